/*
 * Serializes a record whose fields arrived over three layout versions: five 32-bit fields present
 * from version 201, a 16-bit rank from 209, and two single-byte fields from 214. Each optional
 * field is written and read only when the normalised cutVer reaches its threshold, in declaration
 * order, and unpack sets any field it skips to zero. pack and unpack must keep the same order and
 * thresholds, and both return the buffer's first error.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class StarModeRecord
	{

	//构造初始化
	public TdrError.ErrorType construct()
{
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   return iRet;
}



		public StarModeRecord()
		{
			
		}

		// 数据成员
		public UInt32	dwMaxScoreVehicleThisWeek;	/* 本周跑星模式，分数最高的一局的赛车ID。凌晨时清零 */
		public UInt32	dwMaxScoreValueThisWeek;	/* 本周跑星模式最高分数数据。也会参与输出活动排行，凌晨刷新 */
		public UInt32	dwMaxScoreVehicleLastWeek;	/* 上周璀璨征程分数最高的一局赛车Id */
		public UInt32	dwMaxScoreValueLastWeek;	/* 上周璀璨征程最高分。也会参与输出活动排行，凌晨刷新 */
		public UInt32	dwUpdateTime;	/* 用于标记该档位上次跳转的时间，用于生疏难度跳转逻辑的判定。 */
		public UInt16	wStarRankLastWeek;	/* 璀璨航道，上周排行榜排行。凌晨利用离线战报机制进行更新 */
		public byte	bScoreTypeThisWeek;
		public byte	bScoreTypeLastWeek;	/* 用来区分本周分数，上周分数是原始分数还是换算分数 */

		public static readonly UInt32 BASEVERSION = 201;
		/// <summary>
		/// Accepted cutVer runs from 201 to 214, and 0 or any value above 214 resolves to 214.
		/// </summary>
		public static readonly UInt32 CURRVERSION = 214;
		public static readonly UInt32 VERSION_wStarRankLastWeek = 209;
		public static readonly UInt32 VERSION_bScoreTypeThisWeek = 214;
		public static readonly UInt32 VERSION_bScoreTypeLastWeek = 214;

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

			iRet = destBuf.writeUInt32(dwMaxScoreVehicleThisWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwMaxScoreValueThisWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwMaxScoreVehicleLastWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwMaxScoreValueLastWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwUpdateTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// Example: cutVer 210 writes the rank but neither score-type byte, cutVer 205 stops
			// after dwUpdateTime, and cutVer 214 writes all three.
			if (VERSION_wStarRankLastWeek <= cutVer)
			{
				iRet = destBuf.writeUInt16(wStarRankLastWeek);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			// Thresholds rise in field order, so each older layout is a prefix of the newer one.
			if (VERSION_bScoreTypeThisWeek <= cutVer)
			{
				iRet = destBuf.writeUInt8(bScoreTypeThisWeek);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			if (VERSION_bScoreTypeLastWeek <= cutVer)
			{
				iRet = destBuf.writeUInt8(bScoreTypeLastWeek);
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

			iRet = srcBuf.readUInt32(ref dwMaxScoreVehicleThisWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwMaxScoreValueThisWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwMaxScoreVehicleLastWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwMaxScoreValueLastWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwUpdateTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (VERSION_wStarRankLastWeek <= cutVer)
			{
				iRet = srcBuf.readUInt16(ref wStarRankLastWeek);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			else
			{
				// Zeroing here and in the two branches below keeps values from an earlier unpack
				// of this object out of an older-layout result.
				wStarRankLastWeek = 0;
			}
			if (VERSION_bScoreTypeThisWeek <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref bScoreTypeThisWeek);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			else
			{
				bScoreTypeThisWeek = 0;
			}
			if (VERSION_bScoreTypeLastWeek <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref bScoreTypeLastWeek);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			else
			{
				bScoreTypeLastWeek = 0;
			}
			return iRet;
		}
}
}
