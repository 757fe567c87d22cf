/*
 * Serializes one vehicle ID together with up to ten VehicleSkill records to and from a TDR buffer.
 * pack writes the 32-bit ID, then a one-byte count, then that many skill records; unpack reads
 * them back in the same order into the preallocated array. Both methods clamp cutVer and pass the
 * clamped value to every nested skill, so each skill can drop or zero fields that are newer than
 * that version.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class ActivityVehicleSkillInfo
	{
		public ActivityVehicleSkillInfo ()
		{
			// All ten slots are created up front so unpack can fill astSkill[i] in place without
			// allocating; bSkillNum decides how many slots are used.
			astSkill = new VehicleSkill[10];
			for (int i = 0; i < 10; i++)
			{
				astSkill[i] = new VehicleSkill();
			}
		}
		public static readonly UInt32 BASEVERSION = 7;
		public static readonly UInt32 CURRVERSION = 114;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			return terr;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, means the newest layout. For example, 0 or
			// 200 becomes 114 and 50 stays 50, while 5 fails the BASEVERSION check of 7.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = destBuf.writeUInt32(dwVehicleID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt8(bSkillNum);
			if (terr != 0)
			{
				return terr;
			}
			// Counts above the array length of 10 return an error here instead of indexing past
			// astSkill; the count byte has already been written by then.
			if (10 < bSkillNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < bSkillNum; i++)
			{
				terr = astSkill[i].pack(ref destBuf, cutVer);
				if (terr != 0)
				{
					return terr;
				}
			}
			return terr;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = srcBuf.readUInt32(ref dwVehicleID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt8(ref bSkillNum);
			if (terr != 0)
			{
				return terr;
			}
			// The same bound applies on read, checked before the loop, so a count byte above 10
			// cannot index past the ten slots.
			if (10 < bSkillNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < bSkillNum; i++)
			{
				terr = astSkill[i].unpack(ref srcBuf, cutVer);
				if (terr != 0)
				{
					return terr;
				}
			}
			return terr;
		}
		public UInt32 dwVehicleID;
		public byte bSkillNum;
		public VehicleSkill[] astSkill;
	}
}
