/*
 * Packs and unpacks a request holding only the client's 4-byte dwVersion. BASEVERSION and
 * CURRVERSION are both 1, so every cut version is clamped to 1 and the layout never varies.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqGetLotteryInfoPara
{
	public uint dwVersion;	/*客户端本地的界面数据版本*/
	
	public CSReqGetLotteryInfoPara()
	{
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Zero, or any value above 1, becomes 1, so callers may pass 0 for the current layout.
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = destBuf.writeUInt32(dwVersion);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt32(ref dwVersion);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		return iRet;
	}
}
}
