/*
 * Wraps a single PromptInfo result for TDR transport. pack and unpack clamp cutVer, then pass the
 * buffer and version to stResultInfo's own pack or unpack and return its code unchanged.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class CSResSetOptionFlagPara {
	public PromptInfo stResultInfo;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public CSResSetOptionFlagPara () {
		this.stResultInfo = new PromptInfo();
	}
	public TdrError.ErrorType construct() {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// With CURRVERSION equal to 1, a cutVer of 0 and any value above 1 both become 1, so every
		// call proceeds at version 1.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION> cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = this.stResultInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION> cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		return iRet;
	}
}
}
