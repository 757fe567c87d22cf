/*
 * Encodes the login reply, whose layout grows with the negotiated version. A PromptInfo result and
 * dwFlag are always present, two four-byte keys and a length-prefixed string key are added from
 * 313, and two four-byte timeouts from 322. pack writes a field only when cutVer reaches that
 * field's version, and unpack reads exactly the same set, so both sides must agree on cutVer.
 * Fields absent from an older layout are zeroed on unpack, except the string key, which is left as
 * it was.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSResMulLoginPara {
		public CSResMulLoginPara() {
			stResultInfo = new PromptInfo();
			// These 64 bytes hold the string key with its terminator; pack and unpack both check
			// against this size.
			szStringKey = new byte[64];
		}

		public static readonly uint BASEVERSION = 265;
		public static readonly uint CURRVERSION = 322;

		/// <summary>
		/// Fields are gated by these thresholds: cutVer 300 gives only the result and dwFlag, 313
		/// adds both keys and the string, and 322 adds the timeouts.
		/// </summary>
		public static readonly uint VERSION_dwNumberKey1 = 313;
		public static readonly uint VERSION_dwNumberKey2 = 313;
		public static readonly uint VERSION_szStringKey = 313;
		public static readonly uint VERSION_dwNotifyLoginTimeout = 322;
		public static readonly uint VERSION_dwNotifyStartTimeout = 322;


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
			eTdrRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt32(dwFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			if (VERSION_dwNumberKey1 <= cutVer) {
				eTdrRet = destBuf.writeUInt32(dwNumberKey1);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			if (VERSION_dwNumberKey2 <= cutVer) {
				eTdrRet = destBuf.writeUInt32(dwNumberKey2);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			if (VERSION_szStringKey <= cutVer) {
				// The four-byte length slot is reserved now and filled after the string is
				// written, once its size is known.
				int iOldPos = destBuf.getUsedSize();
				eTdrRet = destBuf.reserve(4);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
				int iValuePos = destBuf.getUsedSize();
				int cszStringKeylen = TdrTypeUtil.cstrlen(szStringKey);
				// At most 63 characters are allowed, so the text plus its terminator fits the
				// 64-byte array that unpack checks against.
				if (cszStringKeylen >= 64) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				eTdrRet = destBuf.writeCString(szStringKey, cszStringKeylen);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
				eTdrRet = destBuf.writeUInt8((byte)0);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
				// The length counts the terminator: key "ab" writes 2 bytes and a 0, so the slot
				// gets 3.
				uint u4TempLen = (uint)(destBuf.getUsedSize() - iValuePos);
				eTdrRet = destBuf.writeUInt32(u4TempLen, iOldPos);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			if (VERSION_dwNotifyLoginTimeout <= cutVer) {
				eTdrRet = destBuf.writeUInt32(dwNotifyLoginTimeout);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			if (VERSION_dwNotifyStartTimeout <= cutVer) {
				eTdrRet = destBuf.writeUInt32(dwNotifyStartTimeout);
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
			eTdrRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = srcBuf.readUInt32(ref dwFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			if (VERSION_dwNumberKey1 <= cutVer) {
				eTdrRet = srcBuf.readUInt32(ref dwNumberKey1);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			} else {
				// This is zeroed so a reply in an older layout does not carry a key over from an
				// earlier unpack into this object.
				dwNumberKey1 = 0;
			}
			if (VERSION_dwNumberKey2 <= cutVer) {
				eTdrRet = srcBuf.readUInt32(ref dwNumberKey2);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			} else {
				dwNumberKey2 = 0;
			}
			if (VERSION_szStringKey <= cutVer) {
				uint RefLen_szStringKey = 0;
				eTdrRet = srcBuf.readUInt32(ref RefLen_szStringKey);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
				// Before anything is copied, the prefix must fit the unread bytes and the 64-byte
				// array, and must be at least 1 to hold the terminator.
				if (RefLen_szStringKey > srcBuf.getLeftSize()) {
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (RefLen_szStringKey > szStringKey.GetLength(0)) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > RefLen_szStringKey) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				eTdrRet = srcBuf.readCString(ref szStringKey, (int)RefLen_szStringKey);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
				if (0 != szStringKey[RefLen_szStringKey - 1]) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				// The first 0 byte must be the last counted byte, so a string with an embedded
				// terminator is refused.
				int icszStringKey = TdrTypeUtil.cstrlen(szStringKey) + 1;
				if (RefLen_szStringKey != icszStringKey) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			} else {
			}
			if (VERSION_dwNotifyLoginTimeout <= cutVer) {
				eTdrRet = srcBuf.readUInt32(ref dwNotifyLoginTimeout);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			} else {
				// Replies packed below 322 have no timeout fields, so both become 0.
				dwNotifyLoginTimeout = 0;
			}
			if (VERSION_dwNotifyStartTimeout <= cutVer) {
				eTdrRet = srcBuf.readUInt32(ref dwNotifyStartTimeout);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			} else {
				dwNotifyStartTimeout = 0;
			}
			return eTdrRet;
		}
		public PromptInfo stResultInfo;
		public uint dwFlag;
		public uint dwNumberKey1;
		public uint dwNumberKey2;
		public byte[] szStringKey;
		public uint dwNotifyLoginTimeout;
		public uint dwNotifyStartTimeout;
	}
}
