/*
 * Packs and unpacks an unlock request whose whole body is the 4-byte dwStationID, so the packed
 * message is always four bytes. Base and current version are both 110: a cut version of 0 or above
 * 110 becomes 110, and a nonzero one below 110 returns TDR_ERR_CUTVER_TOO_SMALL.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqUnlockStation
	{
		public uint dwStationID;
		public static readonly uint BASEVERSION = 110;
		public static readonly uint CURRVERSION = 110;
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
			nRet = destBuf.writeUInt32(dwStationID);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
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
			// On a short buffer the error from readUInt32 is returned as is.
			nRet = srcBuf.readUInt32(ref dwStationID);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			return nRet;
		}
	}
}
