/*
 * Packs and unpacks a station info request made of the single byte bStationType. Base and current
 * version are both 110, so a cut version of 0 or above 110 becomes 110, and a nonzero one below
 * 110 returns TDR_ERR_CUTVER_TOO_SMALL without touching the buffer.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqGetStationInfo
	{
		public byte bStationType;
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
			nRet = destBuf.writeUInt8(bStationType);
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
			// Reads exactly one byte; the caller's cut version cannot change this layout.
			nRet = srcBuf.readUInt8(ref bStationType);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			return nRet;
		}
	}
}
