/*
 * Serializes a match record of five 32-bit fields plus one 64-bit field that exists only from
 * layout version 684 on. pack writes the 64-bit field only when the normalised cutVer reaches
 * VERSION_ullEnlareBestScore, and unpack reads it under the same test, so a stream written at an
 * older version round-trips without it. Both methods return at the first buffer error.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class PlayerMatchRecord
	{

	//构造初始化
	public TdrError.ErrorType construct()
{
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   return iRet;
}



		public PlayerMatchRecord()
		{
			
		}

		// 数据成员
		public UInt32	dwMatchID;
		public UInt32	dwRank1Count;
		public UInt32	dwRank2Count;
		public UInt32	dwRank3Count;
		public UInt32	dwBestScore;
		public UInt64	ullEnlareBestScore;

		public static readonly UInt32 BASEVERSION = 23;
		/// <summary>
		/// Accepted cutVer values run from 23 to 684, and the optional field is gated by its own
		/// constant.
		/// </summary>
		public static readonly UInt32 CURRVERSION = 684;
		public static readonly UInt32 VERSION_ullEnlareBestScore = 684;

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt32(dwMatchID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwRank1Count);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwRank2Count);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwRank3Count);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwBestScore);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// Example: cutVer 500 passes the base check but is below 684, so nothing follows
			// dwBestScore; cutVer 0 becomes 684, and the 64-bit value is written.
			if (VERSION_ullEnlareBestScore <= cutVer)
			{
				iRet = destBuf.writeUInt64(ullEnlareBestScore);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref dwMatchID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwRank1Count);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwRank2Count);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwRank3Count);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwBestScore);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (VERSION_ullEnlareBestScore <= cutVer)
			{
				iRet = srcBuf.readUInt64(ref ullEnlareBestScore);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			else
			{
				// Zeroing the field for older layouts stops a value from an earlier unpack of this
				// object from surviving into the result.
				ullEnlareBestScore = 0;
			}
			return iRet;
		}
}
}
