/*
 * Encodes a message carrying a sender id, up to four player ids and up to 4000 bytes of payload.
 * pack and unpack walk the same field order: dwSrcUID, the one-byte bPlayerNum, that many
 * four-byte UID entries, the two-byte wDataLen, then that many payload bytes. The wire size
 * therefore varies with the two counts. The constructor sizes the arrays to those limits, and both
 * methods refuse counts above them.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSNtyServerMulTransferPara {
		public CSNtyServerMulTransferPara() {
			// These capacities must match the 4 and 4000 limits checked in pack and unpack, or the
			// loops could index past the arrays.
			UID = new uint[4];
			szTransData = new byte[4000];
		}

		public static readonly uint BASEVERSION = 265;
		public static readonly uint CURRVERSION = 265;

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
			eTdrRet = destBuf.writeUInt32(dwSrcUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt8(bPlayerNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			// Only the first bPlayerNum entries are sent. For example, bPlayerNum 2 and wDataLen 3
			// give 4 + 1 + 8 + 2 + 3 = 18 bytes.
			if (4 < bPlayerNum) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int _iEmUID = 0; _iEmUID < bPlayerNum; ++_iEmUID) {
				eTdrRet = destBuf.writeUInt32(UID[_iEmUID]);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			eTdrRet = destBuf.writeUInt16(wDataLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			if (4000 < wDataLen) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int _iEmszTransData = 0; _iEmszTransData < wDataLen; ++_iEmszTransData) {
				eTdrRet = destBuf.writeUInt8(szTransData[_iEmszTransData]);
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
			eTdrRet = srcBuf.readUInt32(ref dwSrcUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = srcBuf.readUInt8(ref bPlayerNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			if (4 < bPlayerNum) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Entries past bPlayerNum are not touched, so they keep whatever values this object
			// held before.
			for (int _iEmUID = 0; _iEmUID < bPlayerNum; ++_iEmUID) {
				eTdrRet = srcBuf.readUInt32(ref UID[_iEmUID]);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			eTdrRet = srcBuf.readUInt16(ref wDataLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			// This check runs before the loop, so a length over 4000 read off the wire cannot
			// index past szTransData.
			if (4000 < wDataLen) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int _iEmszTransData = 0; _iEmszTransData < wDataLen; ++_iEmszTransData) {
				eTdrRet = srcBuf.readUInt8(ref szTransData[_iEmszTransData]);
				if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
					return eTdrRet;
				}
			}
			return eTdrRet;
		}
		public uint dwSrcUID;
		public byte bPlayerNum;
		public uint[] UID;
		public ushort wDataLen;
		public byte[] szTransData;
	}
}
