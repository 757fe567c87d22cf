/*
 * Encodes a request that carries a CurRacerInfo and, from version 293, an optional STAntiMultiData
 * block. A one-byte flag precedes the block, and the block is written or read only when that flag
 * equals 1. The reader learns from the flag whether the next bytes belong to the block. The nested
 * structs are packed and unpacked with the same clamped cutVer.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSReqMulHelloCurRacerInfoPara {
		public CSReqMulHelloCurRacerInfoPara() {
			stCurRacerInfo = new CurRacerInfo();
			stAntiEndMultiData = new STAntiMultiData();
		}

		public static readonly uint BASEVERSION = 273;
		public static readonly uint CURRVERSION = 345;

		/// <summary>
		/// Both fields appeared at 293. A cutVer between 273 and 292 yields just the CurRacerInfo
		/// bytes.
		/// </summary>
		public static readonly uint VERSION_bHasEndAntiMulData = 293;
		public static readonly uint VERSION_stAntiEndMultiData = 293;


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
			eTdrRet = stCurRacerInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			if (VERSION_bHasEndAntiMulData <= cutVer) {
				eTdrRet = destBuf.writeUInt8(bHasEndAntiMulData);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			// Any flag value other than 1 leaves the block out, even though the flag byte itself
			// was written.
			if (VERSION_stAntiEndMultiData <= cutVer && bHasEndAntiMulData == (byte)1) {
				eTdrRet = stAntiEndMultiData.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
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
			eTdrRet = stCurRacerInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			if (VERSION_bHasEndAntiMulData <= cutVer) {
				eTdrRet = srcBuf.readUInt8(ref bHasEndAntiMulData);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			} else {
				// Older layouts carry no flag, so it is reset to 0 rather than left over from a
				// previous unpack. The block then stays unread.
				bHasEndAntiMulData = 0;
			}
			if (VERSION_stAntiEndMultiData <= cutVer) {
				if (bHasEndAntiMulData == (byte)1) {
					eTdrRet = stAntiEndMultiData.unpack(ref srcBuf, cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
						return eTdrRet;
					}
				}
			} else if (bHasEndAntiMulData == (byte)1) {
				eTdrRet = stAntiEndMultiData.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			return eTdrRet;
		}
		public CurRacerInfo stCurRacerInfo;
		public byte bHasEndAntiMulData;
		public STAntiMultiData stAntiEndMultiData;
	}
}
