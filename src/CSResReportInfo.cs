/*
 * Encodes the reply to a report request, which consists only of a PromptInfo result. pack and
 * unpack clamp the version and hand the buffer to that nested struct.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSResReportInfo {
		public CSResReportInfo() {
			stResultInfo = new PromptInfo();
		}

		public static readonly uint BASEVERSION = 700;
		public static readonly uint CURRVERSION = 700;

		public TdrError.ErrorType construct() {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;

			return eTdrRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Both bounds are 700: a cutVer of 0 or over 700 becomes 700, and any lower nonzero
			// value returns TDR_ERR_CUTVER_TOO_SMALL without touching the buffer.
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eTdrRet = stResultInfo.pack(ref destBuf, cutVer);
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
			eTdrRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			return eTdrRet;
		}
		/// <summary>
		/// This is created in the constructor, so pack and unpack can call into it directly.
		/// </summary>
		public PromptInfo stResultInfo;
	}
}
