/*
 * Encodes a registration request made of two four-byte fields, dwRoomID then dwAccessCode, for a
 * fixed 8-byte body. pack and unpack must keep that order to stay compatible.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSReqMulUdpRegisterPara {
		/// <summary>
		/// No field needs allocation, so construction leaves both values at 0.
		/// </summary>
		public CSReqMulUdpRegisterPara() {
		}

		public static readonly uint BASEVERSION = 265;
		public static readonly uint CURRVERSION = 265;

		public TdrError.ErrorType construct() {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;

			return eTdrRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Version 265 is both bounds, so only 0, 265 and higher values are accepted, and all
			// of them are treated as 265.
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eTdrRet = destBuf.writeUInt32(dwRoomID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt32(dwAccessCode);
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
			// If the buffer runs out after dwRoomID, the error is returned with dwRoomID already
			// overwritten.
			eTdrRet = srcBuf.readUInt32(ref dwRoomID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = srcBuf.readUInt32(ref dwAccessCode);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			return eTdrRet;
		}
		public uint dwRoomID;
		public uint dwAccessCode;
	}
}
