/*
 * Encodes and decodes a record of a guild ID, a length-prefixed zero-terminated guild name and a
 * time value, with no version-gated fields. On write, the name's length slot is reserved first and
 * filled after the string is written. On read, the prefix is checked against the bytes left, the
 * buffer size and the terminator position before dwTime is read.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class MyApplyItem
	{
		public static readonly uint BASEVERSION = 500;
		/// <summary>
		/// BASEVERSION equals CURRVERSION, so only one layout exists. A cutVer of 0 or above 500
		/// becomes 500, and any nonzero value below 500 fails with TDR_ERR_CUTVER_TOO_SMALL.
		/// </summary>
		public static readonly uint CURRVERSION = 500;
		public uint dwGuildID;
		public byte[] szGuildName;
		public uint dwTime;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public MyApplyItem()
		{
			// Holds up to 25 name bytes plus the terminator, the limit both pack and unpack
			// enforce.
			this.szGuildName = new byte[26];
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0==cutVer || CURRVERSION<cutVer)
			{
			    cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt32(this.dwGuildID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int posIdx_1 = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int headPos_1 = destBuf.getUsedSize();
			int strLen_1 = TdrTypeUtil.cstrlen(this.szGuildName);
			// Lengths of 26 or more are rejected, so content plus the zero written below never
			// exceeds the 26-byte buffer.
			if( strLen_1  >= 26 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			iRet = destBuf.writeCString(this.szGuildName,strLen_1);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(0);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int nCurBufPos_1 = destBuf.getUsedSize();
			// nSize_1 counts the string bytes plus the trailing zero, so a 5-byte name gives 6. It
			// is stored in the slot reserved at posIdx_1.
			uint nSize_1 = (uint)(nCurBufPos_1 - headPos_1);
			iRet = destBuf.writeUInt32(nSize_1, posIdx_1);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0==cutVer || CURRVERSION<cutVer)
			{
			    cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt32(ref this.dwGuildID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			uint nUsedSize_1 = 0;
			iRet = srcBuf.readUInt32(ref nUsedSize_1);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The remaining-size check comes first, then the buffer-size bound, then the minimum
			// of 1 needed for a terminator.
			if( (long)nUsedSize_1 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if( (int)nUsedSize_1 > this.szGuildName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if( 1 > nUsedSize_1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szGuildName,(int)nUsedSize_1);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The declared length must end in a zero byte.
			if (szGuildName[(int)nUsedSize_1 - 1] != 0)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			// The first zero must be that final byte. A prefix of 6 over "ab" followed by four
			// zeros fails, because cstrlen gives 2 and 2 + 1 is not 6.
			int cstrlen_1 = TdrTypeUtil.cstrlen(this.szGuildName) + 1;
			if ((uint)cstrlen_1 != nUsedSize_1)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			iRet = srcBuf.readUInt32(ref this.dwTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
	}
}
