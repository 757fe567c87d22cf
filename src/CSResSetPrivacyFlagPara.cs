/*
 * Carries only a PromptInfo result. pack and unpack normalize cutVer and then delegate the whole
 * wire format to stResultInfo, returning whatever error code it produces.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class CSResSetPrivacyFlagPara {
	public PromptInfo stResultInfo;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public CSResSetPrivacyFlagPara () {
		this.stResultInfo = new PromptInfo();
	}
	public TdrError.ErrorType construct() {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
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
		// A cutVer of 0 or greater than 1 is replaced by CURRVERSION (1), so the BASEVERSION check
		// below always sees 1.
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
