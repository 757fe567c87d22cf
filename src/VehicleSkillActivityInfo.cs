/*
 * Serializes a time window, given as begin and end 32-bit values, followed by up to 50
 * ActivityVehicleSkillInfo records, each holding up to ten VehicleSkill entries. pack and unpack
 * here handle only the header and the count, then hand each record the same clamped cutVer. Any
 * nonzero error from a nested call is returned at once, leaving the rest unprocessed.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class VehicleSkillActivityInfo
	{
		public VehicleSkillActivityInfo ()
		{
			// Each of the 50 records allocates ten skills in its own constructor, so one instance
			// creates 500 VehicleSkill objects.
			astActivityVehicleSkillInfo = new ActivityVehicleSkillInfo[50];
			for (int i = 0; i < 50; i++)
			{
				astActivityVehicleSkillInfo[i] = new ActivityVehicleSkillInfo();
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
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = destBuf.writeUInt32(dwBeginDateTime);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt32(dwEndDateTime);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt8(bVehicleNum);
			if (terr != 0)
			{
				return terr;
			}
			// bVehicleNum is a byte and can reach 255, but only 50 records exist; larger counts
			// return TDR_ERR_REFER_SURPASS_COUNT after the count byte is written.
			if (50 < bVehicleNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < bVehicleNum; i++)
			{
				terr = astActivityVehicleSkillInfo[i].pack(ref destBuf, cutVer);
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
		
			terr = srcBuf.readUInt32(ref dwBeginDateTime);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt32(ref dwEndDateTime);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt8(ref bVehicleNum);
			if (terr != 0)
			{
				return terr;
			}
			if (50 < bVehicleNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			// Records beyond bVehicleNum are left as they were, so stale data can remain in the
			// unused slots.
			for (int i = 0; i < bVehicleNum; i++)
			{
				terr = astActivityVehicleSkillInfo[i].unpack(ref srcBuf, cutVer);
				if (terr != 0)
				{
					return terr;
				}
			}
			return terr;
		}
		/// <summary>
		/// Both time values are moved as raw unsigned 32-bit numbers; nothing here checks their
		/// order or meaning.
		/// </summary>
		public UInt32 dwBeginDateTime;
		public UInt32 dwEndDateTime;
		public byte bVehicleNum;
		public ActivityVehicleSkillInfo[] astActivityVehicleSkillInfo;
	}
}
