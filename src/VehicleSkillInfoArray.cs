/*
 * Serializes a table of up to 300 ActivityVehicleSkillInfo records behind a 32-bit version value
 * and a nested DataVersion, in the same header layout as VehicleChangePowerArray. BASEVERSION is
 * 18, higher than the 7 of the records it holds, so a cutVer from 7 to 17 fails here even though
 * each record alone would accept it.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class VehicleSkillInfoArray
	{
		public VehicleSkillInfoArray ()
		{
			stClientVersion = new DataVersion();
			// 300 records, each with ten skills, means 3000 VehicleSkill objects are allocated per
			// instance.
			astVehicleSkillInfo = new ActivityVehicleSkillInfo[300];
			for (int i = 0; i < 300; i++)
			{
				astVehicleSkillInfo[i] = new ActivityVehicleSkillInfo();
			}
		}
		public static readonly UInt32 BASEVERSION = 18;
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
		
			terr = destBuf.writeUInt32(dwVersion);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = stClientVersion.pack(ref destBuf, cutVer);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt16(wNum);
			if (terr != 0)
			{
				return terr;
			}
			// wNum is 16-bit, so it can exceed the 300 slots; such counts return
			// TDR_ERR_REFER_SURPASS_COUNT after the header and count are written.
			if (300 < wNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < wNum; i++)
			{
				terr = astVehicleSkillInfo[i].pack(ref destBuf, cutVer);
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
		
			terr = srcBuf.readUInt32(ref dwVersion);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = stClientVersion.unpack(ref srcBuf, cutVer);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt16(ref wNum);
			if (terr != 0)
			{
				return terr;
			}
			// The bound is checked before the loop, so a count read above 300 never indexes past
			// astVehicleSkillInfo.
			if (300 < wNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < wNum; i++)
			{
				terr = astVehicleSkillInfo[i].unpack(ref srcBuf, cutVer);
				if (terr != 0)
				{
					return terr;
				}
			}
			return terr;
		}
		/// <summary>
		/// This is payload data, separate from cutVer, and it does not affect which fields are
		/// serialized.
		/// </summary>
		public UInt32 dwVersion;
		public DataVersion stClientVersion;
		public UInt16 wNum;
		public ActivityVehicleSkillInfo[] astVehicleSkillInfo;
	}
}
