/*
 * Encodes the reply to the hello request: a nested PromptInfo result followed by two two-byte
 * values, wNextHelloInterval and wNextHelloDistance. pack and unpack handle the fields in the same
 * fixed order and stop at the first error the buffer or the nested struct reports.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSResMulHelloCurRacerInfoPara {
		public CSResMulHelloCurRacerInfoPara() {
			stResultInfo = new PromptInfo();
		}

		/// <summary>
		/// Both bounds are 273, so this layout has no version-dependent fields.
		/// </summary>
		public static readonly uint BASEVERSION = 273;
		public static readonly uint CURRVERSION = 273;

		public TdrError.ErrorType construct() {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;

			return eTdrRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The result struct goes first, so its size, set by PromptInfo, decides where the two
			// 16-bit values land.
			eTdrRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt16(wNextHelloInterval);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt16(wNextHelloDistance);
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
			// These are read as unsigned 16-bit values, so each is limited to 0 through 65535.
			eTdrRet = srcBuf.readUInt16(ref wNextHelloInterval);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = srcBuf.readUInt16(ref wNextHelloDistance);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			return eTdrRet;
		}
		public PromptInfo stResultInfo;
		public ushort wNextHelloInterval;
		public ushort wNextHelloDistance;
	}
}
