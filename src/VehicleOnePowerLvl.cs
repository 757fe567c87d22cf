/*
 * Writes and reads one power-level entry as five unsigned 32-bit values, a time value followed by
 * four cost values, in a fixed order. Both version constants are 23, so no field is version-gated,
 * and any clamped cutVer below 23 fails before anything is written or read.
 * VehicleChangePowerArray fills these entries in place through its preallocated array.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class VehicleOnePowerLvl
	{
		public VehicleOnePowerLvl ()
		{
		}
		public static readonly UInt32 BASEVERSION = 23;
		public static readonly UInt32 CURRVERSION = 23;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			return terr;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// For example, cutVer 0 or 40 becomes 23; a nonzero value below 23 returns
			// TDR_ERR_CUTVER_TOO_SMALL.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = destBuf.writeUInt32(dwNeedTime);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt32(dwSlowPaidGold);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt32(dwSlowPaidTrophy);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt32(dwFastPaidGold);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt32(dwFastPaidTrophy);
			if (terr != 0)
			{
				return terr;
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
		
			// Each read stops at the first failure, so fields read before the error are
			// overwritten and the fields after it keep their old values.
			terr = srcBuf.readUInt32(ref dwNeedTime);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt32(ref dwSlowPaidGold);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt32(ref dwSlowPaidTrophy);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt32(ref dwFastPaidGold);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt32(ref dwFastPaidTrophy);
			if (terr != 0)
			{
				return terr;
			}
		
			return terr;
		}
		public UInt32 dwNeedTime;
		public UInt32 dwSlowPaidGold;
		public UInt32 dwSlowPaidTrophy;
		public UInt32 dwFastPaidGold;
		public UInt32 dwFastPaidTrophy;
	}
}
