/*
 * Converts a star-mode config reply to and from a TDR buffer: result info, the 4-byte dwID, then
 * szTitle and szURL as length-prefixed, zero-terminated strings. Each string goes out as a 4-byte
 * byte count followed by its characters and a 0 byte. Unpack checks each prefix against the
 * remaining buffer and the 128-byte arrays before copying, then checks that the copied bytes form
 * exactly one terminated string. Base and current version are both 198.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResGetStarModeCfg
	{
		public PromptInfo stResultInfo;
		public uint dwID;
		public byte[] szTitle;
		public byte[] szURL;
		public CSResGetStarModeCfg()
		{
			stResultInfo = new PromptInfo();
			szTitle = new byte[128];
			szURL = new byte[128];
		}
		public static readonly uint BASEVERSION = 198;
		public static readonly uint CURRVERSION = 198;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			return nRet;
		}
		public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			nRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = destBuf.writeUInt32(dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// The length prefix is not known yet, so four bytes are reserved here and filled in
			// after the string is written.
			int iTitleLenPos = destBuf.getUsedSize();
			nRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			int iTitleValuePos = destBuf.getUsedSize();
			int iTitleValueCount = TdrTypeUtil.cstrlen(szTitle);
			// At most 127 characters are allowed, so the text plus its 0 byte fits the 128-byte
			// array on the reading side.
			if (iTitleValueCount >= 128)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			nRet = destBuf.writeCString(szTitle, iTitleValueCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = destBuf.writeUInt8((byte)0);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// Counts characters plus terminator: for "abc", cstrlen is 3, 4 bytes are written, and
			// the prefix becomes 4.
			int iTitleUsedSize = destBuf.getUsedSize() - iTitleValuePos;
			// Back-patches the reserved slot at its saved position without moving the write
			// position.
			nRet = destBuf.writeUInt32((uint)iTitleUsedSize, iTitleLenPos);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// szURL uses the same reserve, write and back-patch steps as szTitle.
			int iURLLenPos = destBuf.getUsedSize();
			nRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			int iURLValuePos = destBuf.getUsedSize();
			int iURLValueCount = TdrTypeUtil.cstrlen(szURL);
			if (iURLValueCount >= 128)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			nRet = destBuf.writeCString(szURL, iURLValueCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = destBuf.writeUInt8((byte)0);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			int iURLUsedSize = destBuf.getUsedSize() - iURLValuePos;
			nRet = destBuf.writeUInt32((uint)iURLUsedSize, iURLLenPos);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			return nRet;
		}
		public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			nRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = srcBuf.readUInt32(ref dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			uint iTitleUsedSize = 0;
			nRet = srcBuf.readUInt32(ref iTitleUsedSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// The prefix is checked against the bytes left before any copy, so a bad length cannot
			// read past the buffer.
			if((long)iTitleUsedSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// A prefix above 128 would overflow szTitle.
			if((int)iTitleUsedSize > szTitle.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// A prefix of 0 is refused, because even an empty string carries its 0 byte.
			if(1 > iTitleUsedSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			nRet = srcBuf.readCString(ref szTitle, (int)iTitleUsedSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// The last byte counted by the prefix must be the terminator.
			if (0 != szTitle[(int)iTitleUsedSize - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Rejects embedded zeros: a prefix of 4 with bytes "ab", 0, 0 ends in 0 but gives
			// cstrlen 2, and 2 + 1 is not 4.
			if (iTitleUsedSize != (TdrTypeUtil.cstrlen(szTitle) + 1))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint iURLUsedSize = 0;
			nRet = srcBuf.readUInt32(ref iURLUsedSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// szURL gets the same bounds, terminator and length checks as szTitle.
			if((long)iURLUsedSize > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if((int)iURLUsedSize > szURL.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(1 > iURLUsedSize)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			nRet = srcBuf.readCString(ref szURL, (int)iURLUsedSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			if (0 != szURL[(int)iURLUsedSize - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			if (iURLUsedSize != (TdrTypeUtil.cstrlen(szURL) + 1))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			return nRet;
		}
	}
}
