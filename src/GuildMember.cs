/*
 * Packs and unpacks a guild member record as a fixed sequence of integers in declaration order.
 * The first eight fields belong to every layout. Six later ones each appear only from their own
 * version, between 502 and 694, in ascending version order, so every older layout is a prefix of a
 * newer one. pack and unpack use identical cutVer clamping and gates, which keeps the byte offsets
 * aligned. A reader must therefore use the cutVer the writer used.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class GuildMember
	{
		/// <summary>
		/// Each VERSION_ constant is the first layout containing that field. The gates below repeat
		/// these numbers as literals, so both must change together.
		/// </summary>
		public static readonly uint BASEVERSION = 500;
		public static readonly uint CURRVERSION = 694;
		public static readonly uint VERSION_dwGameSvrID = 502;
		public static readonly uint VERSION_bRaidNum = 521;
		public static readonly uint VERSION_dwMaxScore = 525;
		public static readonly uint VERSION_dwVitalityLW = 533;
		public static readonly uint VERSION_dwJoinTime2 = 538;
		public static readonly uint VERSION_ullMaxScore64 = 694;
		public uint dwUID;
		public byte bTitle;
		public byte bJoinTime;
		public uint dwLastLogin;
		public uint dwVitality;
		public uint dwTotalMilage;
		public uint dwMaxMilage;
		public byte bMsgPushFlag;
		public uint dwGameSvrID;
		public byte bRaidNum;
		public uint dwMaxScore;
		public uint dwVitalityLW;
		public uint dwJoinTime2;
		public ulong ullMaxScore64;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above 694, means the newest layout. Below 500 the call fails
			// with nothing written.
			if( 0==cutVer || CURRVERSION<cutVer)
			{
			    cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The ungated fields take 23 bytes: five 4-byte values and three single bytes.
			iRet = destBuf.writeUInt32(this.dwUID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bTitle);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bJoinTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwLastLogin);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwVitality);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwTotalMilage);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwMaxMilage);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bMsgPushFlag);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Gated fields are appended only when cutVer reaches their version. At cutVer 530,
			// dwGameSvrID, bRaidNum and dwMaxScore are written, giving 32 bytes. At 694,
			// dwVitalityLW, dwJoinTime2 and the 8-byte ullMaxScore64 follow, for 48 bytes.
			if(cutVer >= 502)
			{
				iRet = destBuf.writeUInt32(this.dwGameSvrID);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 521)
			{
				iRet = destBuf.writeUInt8(this.bRaidNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 525)
			{
				iRet = destBuf.writeUInt32(this.dwMaxScore);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 533)
			{
				iRet = destBuf.writeUInt32(this.dwVitalityLW);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if(cutVer >= 538)
			{
				iRet = destBuf.writeUInt32(this.dwJoinTime2);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// ullMaxScore64 is the only 8-byte field and comes last, so older readers that stop
			// before it still see every earlier offset unchanged.
			if(cutVer >= 694)
			{
				iRet = destBuf.writeUInt64(this.ullMaxScore64);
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
			// Reads must follow pack's order exactly, since no field carries a tag or length.
			iRet = srcBuf.readUInt32(ref this.dwUID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bTitle);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bJoinTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwLastLogin);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwVitality);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwTotalMilage);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwMaxMilage);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bMsgPushFlag);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// A field absent at this cutVer is set to 0 instead of keeping a value left by an
			// earlier decode into the same object.
			if(cutVer >= 502)
			{
				iRet = srcBuf.readUInt32(ref this.dwGameSvrID);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwGameSvrID = 0;
			}
			if(cutVer >= 521)
			{
				iRet = srcBuf.readUInt8(ref this.bRaidNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.bRaidNum = 0;
			}
			if(cutVer >= 525)
			{
				iRet = srcBuf.readUInt32(ref this.dwMaxScore);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwMaxScore = 0;
			}
			if(cutVer >= 533)
			{
				iRet = srcBuf.readUInt32(ref this.dwVitalityLW);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwVitalityLW = 0;
			}
			if(cutVer >= 538)
			{
				iRet = srcBuf.readUInt32(ref this.dwJoinTime2);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.dwJoinTime2 = 0;
			}
			// At a cutVer below 694 the record ends after dwJoinTime2 (or earlier), and
			// ullMaxScore64 reads as 0.
			if(cutVer >= 694)
			{
				iRet = srcBuf.readUInt64(ref this.ullMaxScore64);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.ullMaxScore64 = 0;
			}
			return iRet;
		}
	}
}
