/*
 * Writes and reads a guild application entry as a fixed run of integers in declaration order.
 * dwSeq is present from version 501 and ullScore64 from 694. pack and unpack share the same cutVer
 * clamping and gates, so both sides must use the same cutVer for the bytes to line up.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class GuildApplyItem
	{
		public static readonly uint BASEVERSION = 500;
		public static readonly uint CURRVERSION = 694;
		public static readonly uint VERSION_dwSeq = 501;
		public static readonly uint VERSION_ullScore64 = 694;
		public uint dwUID;
		public uint dwTime;
		public uint dwScore;
		public byte bLevel;
		public uint dwSeq;
		public ulong ullScore64;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above 694, selects 694. A value below 500 fails before
			// anything is written.
			if( 0==cutVer || CURRVERSION<cutVer)
			{
			    cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The first four fields are always present. That gives 13 bytes at cutVer 500, 17 once
			// dwSeq is included from 501, and 25 with the 8-byte ullScore64 from 694.
			iRet = destBuf.writeUInt32(this.dwUID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwScore);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(cutVer >= 501)
			{
				iRet = destBuf.writeUInt32(this.dwSeq);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// This is the last field, so leaving it off for older layouts only shortens the record
			// and moves no earlier offset.
			if(cutVer >= 694)
			{
				iRet = destBuf.writeUInt64(this.ullScore64);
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
			iRet = srcBuf.readUInt32(ref this.dwUID);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwTime);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwScore);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if(cutVer >= 501)
			{
				iRet = srcBuf.readUInt32(ref this.dwSeq);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				// Zeroed when the layout predates the field, so a reused object does not keep a
				// value from an earlier decode.
				this.dwSeq = 0;
			}
			if(cutVer >= 694)
			{
				iRet = srcBuf.readUInt64(ref this.ullScore64);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				this.ullScore64 = 0;
			}
			return iRet;
		}
	}
}
