/*
 * Converts a station config request to and from a TDR buffer in a fixed order: the 4-byte
 * dwVersion, the nested stClientVersion, then the 1-byte bStationType. The cut version is clamped
 * to 110 through 182, with 0 meaning 182. The nested structure gets the same cut version, so its
 * own layout can also vary by version.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqGetStationCfg
	{
		public uint dwVersion;
		public DataVersion stClientVersion;
		public byte bStationType;
		public CSReqGetStationCfg()
		{
			stClientVersion = new DataVersion();
		}
		public static readonly uint BASEVERSION = 110;
		public static readonly uint CURRVERSION = 182;
		/// <summary>
		/// bStationType is only on the wire when the cut version is 182 or higher; at version 150,
		/// for example, the message ends after stClientVersion.
		/// </summary>
		public static readonly uint VERSION_bStationType = 182;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			return nRet;
		}
		public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			nRet = destBuf.writeUInt32(dwVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = stClientVersion.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// Skipping this write keeps the output readable by a peer that unpacks with an older
			// cut version.
			if (VERSION_bStationType <= cutVer)
			{
				nRet = destBuf.writeUInt8(bStationType);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			return nRet;
		}
		public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			nRet = srcBuf.readUInt32(ref dwVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = stClientVersion.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			if (VERSION_bStationType <= cutVer)
			{
				nRet = srcBuf.readUInt8(ref bStationType);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			else
			{
				// Without the byte on the wire, the field is set to 0 so no stale value from an
				// earlier unpack is kept.
				bStationType = 0;
			}
			return nRet;
		}
	}
}
