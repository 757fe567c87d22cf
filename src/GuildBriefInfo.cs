/*
 * Encodes and decodes a guild summary whose name travels as a length-prefixed, zero-terminated
 * string between fixed integer fields. dwGuildRank is added at version 535 and bJoinFalg at 554.
 * pack reserves a 4-byte slot for the string length, writes the string and its terminator, then
 * fills the slot with the number of bytes that followed it. unpack reads that prefix and checks it
 * against the bytes left, the 26-byte name buffer and the position of the first zero, so a
 * malformed name stops decoding. Both methods need the same cutVer for the gated fields to line
 * up.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class GuildBriefInfo
	{
		public static readonly uint BASEVERSION = 500;
		public static readonly uint CURRVERSION = 554;
		public static readonly uint VERSION_dwGuildRank = 535;
		public static readonly uint VERSION_bJoinFalg = 554;
		public uint dwGuildID;
		public byte bGuildIconID;
		public byte[] szGuildName;
		public uint dwCaptainID;
		public byte bLevel;
		public uint dwVitality;
		public byte bMemberNum;
		public byte bMemberMax;
		public uint dwGuildRank;
		public byte bJoinFalg;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public GuildBriefInfo()
		{
			// 26 bytes bounds the name including its terminator, and both pack and unpack check
			// lengths against this size.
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
			iRet = destBuf.writeUInt8(this.bGuildIconID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// posIdx_1 marks the reserved length slot and headPos_1 the first string byte. Their
			// later difference from the current position gives the prefix value.
			int posIdx_1 = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int headPos_1 = destBuf.getUsedSize();
			int strLen_1 = TdrTypeUtil.cstrlen(this.szGuildName);
			// At most 25 content bytes are allowed, so the terminator written next still fits the
			// 26-byte buffer when decoded.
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
			// For a 3-byte name, 3 string bytes plus the terminator give nSize_1 = 4. That value
			// goes into the slot reserved at posIdx_1 rather than at the current end.
			uint nSize_1 = (uint)(nCurBufPos_1 - headPos_1);
			iRet = destBuf.writeUInt32(nSize_1, posIdx_1);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwCaptainID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwVitality);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bMemberNum);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bMemberMax);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(cutVer >= 535)
			{
				iRet = destBuf.writeUInt32(this.dwGuildRank);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 554)
			{
				iRet = destBuf.writeUInt8(this.bJoinFalg);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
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
			iRet = srcBuf.readUInt8(ref this.bGuildIconID);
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
			// The remaining-size check runs before the (int) casts that follow.
			if( (long)nUsedSize_1 > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if( (int)nUsedSize_1 > this.szGuildName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// A length of at least 1 is required, because the last declared byte must be the
			// terminator checked below.
			if( 1 > nUsedSize_1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref this.szGuildName,(int)nUsedSize_1);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The final byte within the declared length must be zero.
			if (szGuildName[(int)nUsedSize_1 - 1] != 0)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			// The declared length must also end exactly at the first zero. "ab" followed by two
			// zeros with prefix 4 fails, because cstrlen gives 2 and 2 + 1 is not 4.
			int cstrlen_1 = TdrTypeUtil.cstrlen(this.szGuildName) + 1;
			if ((uint)cstrlen_1 != nUsedSize_1)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			iRet = srcBuf.readUInt32(ref this.dwCaptainID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwVitality);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bMemberNum);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bMemberMax);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// From here the read mirrors pack's gates. A field missing at this cutVer is set to 0
			// so a reused object does not keep an older value.
			if(cutVer >= 535)
			{
				iRet = srcBuf.readUInt32(ref this.dwGuildRank);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwGuildRank = 0;
			}
			if(cutVer >= 554)
			{
				iRet = srcBuf.readUInt8(ref this.bJoinFalg);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.bJoinFalg = 0;
			}
			return iRet;
		}
	}
}
