/*
 * Packs and unpacks a request whose body is the single byte bDummy, one byte on the wire. Base and
 * current version are both 198, so a cut version of 0 or above 198 becomes 198 and a nonzero value
 * below 198 fails with TDR_ERR_CUTVER_TOO_SMALL before anything is written or read.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqGetStarModeCfg
	{
		public byte bDummy;
		public static readonly uint BASEVERSION = 198;
		public static readonly uint CURRVERSION = 198;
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
			// Fails if the buffer has no byte left; bDummy may already hold an old value then.
			nRet = srcBuf.readUInt8(ref bDummy);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			return nRet;
		}
	}
}
