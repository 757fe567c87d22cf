/*
 * Encodes a report request: a four-byte user id, a one-byte report id and a NUL-terminated message
 * held in a 128-byte array. The message is written with a four-byte length prefix. pack reserves
 * the prefix slot first and patches it once the string is written and its size is known. unpack
 * checks that prefix against the remaining buffer, the array size and the terminator before
 * accepting the text.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSReqReportInfo {
		public CSReqReportInfo() {
			szReportMsg = new byte[128];
		}

		public static readonly uint BASEVERSION = 700;
		public static readonly uint CURRVERSION = 700;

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
			eTdrRet = destBuf.writeUInt32(dwUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt8(bReportID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			// This remembers where the prefix goes, so the length can be patched in after the
			// string bytes that follow it.
			int iOldPos = destBuf.getUsedSize();
			eTdrRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			int iAddLen = destBuf.getUsedSize();
			int cszReportMsglen = TdrTypeUtil.cstrlen(szReportMsg);
			// The text must leave room for the terminator in the 128-byte array, so at most 127
			// characters are allowed.
			if (cszReportMsglen >= 128) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			eTdrRet = destBuf.writeCString(szReportMsg, cszReportMsglen);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt8((byte)0);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			// The prefix counts the text plus the terminator: a message "abc" writes 3 bytes and a
			// 0, giving 4.
			uint u4TempLen = (uint)(destBuf.getUsedSize() - iAddLen);
			eTdrRet = destBuf.writeUInt32(u4TempLen, iOldPos);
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
			eTdrRet = srcBuf.readUInt32(ref dwUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = srcBuf.readUInt8(ref bReportID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			uint RefLen_szReportMsg = 0;
			eTdrRet = srcBuf.readUInt32(ref RefLen_szReportMsg);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			if (RefLen_szReportMsg > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// Together these checks keep the prefix between 1 and 128 and within the unread bytes,
			// so the length passed to readCString fits both szReportMsg and the remaining input.
			if (RefLen_szReportMsg > szReportMsg.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > RefLen_szReportMsg) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			eTdrRet = srcBuf.readCString(ref szReportMsg, (int)RefLen_szReportMsg);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			if (0 != szReportMsg[RefLen_szReportMsg - 1]) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// This rejects an embedded 0 byte: the first terminator must be the last byte counted
			// by the prefix.
			int icszReportMsg = TdrTypeUtil.cstrlen(szReportMsg) + 1;
			if (RefLen_szReportMsg != icszReportMsg) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			return eTdrRet;
		}
		public uint dwUID;
		public byte bReportID;
		public byte[] szReportMsg;
	}
}
