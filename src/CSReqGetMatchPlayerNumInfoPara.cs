/*
 * Packs and unpacks a request whose whole body is the single byte bDummy, so the packed size is
 * always exactly one byte. Base and current version are both 53, so a cut version of 0 or above 53
 * is treated as 53 and any other nonzero value below 53 fails with TDR_ERR_CUTVER_TOO_SMALL.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqGetMatchPlayerNumInfoPara
	{
		public byte bDummy;
		public static readonly uint BASEVERSION = 53;
		public static readonly uint CURRVERSION = 53;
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
			// The one byte is written even if its value is 0, because the reader expects it.
			nRet = destBuf.writeUInt8(bDummy);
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
			nRet = srcBuf.readUInt8(ref bDummy);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			return nRet;
		}
	}
}
