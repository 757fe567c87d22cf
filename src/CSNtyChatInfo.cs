/*
 * Wraps one NtyChatInfo in a versioned message: pack and unpack clamp the requested version and
 * then hand the whole wire encoding to the nested struct. Its version window is the single value
 * 700, so any nonzero cutVer below 700 is refused.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSNtyChatInfo {
		public CSNtyChatInfo() {
			stNtyChatInfo = new NtyChatInfo();
		}

		public static readonly uint BASEVERSION = 700;
		public static readonly uint CURRVERSION = 700;

		public TdrError.ErrorType construct() {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;

			return eTdrRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above 700 is treated as 700. With both bounds equal, only 0, 700
			// and values over 700 pass the next check.
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eTdrRet = stNtyChatInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			return eTdrRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eTdrRet = stNtyChatInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			return eTdrRet;
		}
		public NtyChatInfo stNtyChatInfo;
	}
}
