/*
 * Serializes a power-level table: a 32-bit version value, a nested DataVersion, a 16-bit entry
 * count and up to 200 VehicleOnePowerLvl entries. pack and unpack walk these fields in the same
 * order and stop at the first nonzero error code. The clamped cutVer is passed to the DataVersion
 * and to each entry, so every nested type applies its own version rules.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class VehicleChangePowerArray
	{
		public VehicleChangePowerArray ()
		{
			stClientVersion = new DataVersion();
			// All 200 entries are allocated here so unpack can fill them in place; wPowerLvlNum
			// marks how many are meaningful.
			astVehiclePowerLvlCfg = new VehicleOnePowerLvl[200];
			for (int i = 0; i < 200; i++)
			{
				astVehiclePowerLvlCfg[i] = new VehicleOnePowerLvl();
			}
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
		
			terr = destBuf.writeUInt16(wPowerLvlNum);
			if (terr != 0)
			{
				return terr;
			}
			// wPowerLvlNum is 16-bit and can hold up to 65535, but anything above the 200
			// preallocated entries returns TDR_ERR_REFER_SURPASS_COUNT. For example, 201 fails
			// after the header and count are already written.
			if (200 < wPowerLvlNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < wPowerLvlNum; i++)
			{
				terr = astVehiclePowerLvlCfg[i].pack(ref destBuf, cutVer);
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
		
			terr = srcBuf.readUInt16(ref wPowerLvlNum);
			if (terr != 0)
			{
				return terr;
			}
			// The same bound applies on read. Entries at index wPowerLvlNum and above are not
			// touched, so they keep whatever values they held before.
			if (200 < wPowerLvlNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			for (int i = 0; i < wPowerLvlNum; i++)
			{
				terr = astVehiclePowerLvlCfg[i].unpack(ref srcBuf, cutVer);
				if (terr != 0)
				{
					return terr;
				}
			}
			return terr;
		}
		/// <summary>
		/// Carried as plain data; it is not the cutVer and does not select which fields are
		/// serialized.
		/// </summary>
		public UInt32 dwVersion;
		public DataVersion stClientVersion;
		public UInt16 wPowerLvlNum;
		public VehicleOnePowerLvl[] astVehiclePowerLvlCfg;
	}
}
