/*
 * Serializes a record of four 32-bit fields, one 16-bit field and two 64-bit fields, where the two
 * 64-bit fields belong only to layout version 687 and later. pack and unpack share the same
 * version normalisation, then handle the fixed fields in order, followed by each optional field
 * under its own version test. unpack zeroes any optional field it does not read, so an object
 * reused across calls never carries a stale value from a newer stream. Each method returns the
 * buffer's first error.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class RelayModeRecord
	{

	//构造初始化
	public TdrError.ErrorType construct()
{
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   return iRet;
}



		public RelayModeRecord()
		{
			
		}

		// 数据成员
		public UInt32	dwMaxScoreVehicleThisWeek;	/* 本周跑三难模式，分数最高的一局的赛车ID。凌晨时清零 */
		public UInt32	dwMaxScoreValueThisWeek;	/* 本周跑三难模式最高分数数据。也会参与输出活动排行，凌晨刷新 */
		public UInt32	dwMaxScoreVehicleLastWeek;	/* 上周接力航行分数最高的一局赛车Id */
		public UInt32	dwMaxScoreValueLastWeek;	/* 上周接力航行最高分。也会参与输出活动排行，凌晨刷新 */
		public UInt16	wRelayModeRankLastWeek;	/* 上周接力航行排行榜排行。凌晨利用离线战报机制进行更新 */
		public UInt64	ullEnlareMaxScoreValueThisWeek;	/* 本周跑三难模式最高分数数据。也会参与输出活动排行，凌晨刷新 */
		public UInt64	ullEnlareMaxScoreValueLastWeek;	/* 上周接力航行最高分。也会参与输出活动排行，凌晨刷新 */

		public static readonly UInt32 BASEVERSION = 252;
		/// <summary>
		/// cutVer from 252 to 687 is accepted, and 0 or any value above 687 means 687.
		/// </summary>
		public static readonly UInt32 CURRVERSION = 687;
		/// <summary>
		/// Both optional fields share the threshold 687, so they are present or absent together;
		/// giving one a different value would change the layout for versions between the two.
		/// </summary>
		public static readonly UInt32 VERSION_ullEnlareMaxScoreValueThisWeek = 687;
		public static readonly UInt32 VERSION_ullEnlareMaxScoreValueLastWeek = 687;

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			// A cutVer of 250 fails here before anything is written.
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
			iRet = destBuf.writeUInt16(wRelayModeRankLastWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// Example: cutVer 300 leaves the stream ending at wRelayModeRankLastWeek, while cutVer
			// 687 appends both 64-bit values after it.
			if (VERSION_ullEnlareMaxScoreValueThisWeek <= cutVer)
			{
				iRet = destBuf.writeUInt64(ullEnlareMaxScoreValueThisWeek);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			if (VERSION_ullEnlareMaxScoreValueLastWeek <= cutVer)
			{
				iRet = destBuf.writeUInt64(ullEnlareMaxScoreValueLastWeek);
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
			iRet = srcBuf.readUInt16(ref wRelayModeRankLastWeek);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// This test mirrors the one in pack; reading at a version different from the one used
			// for writing misaligns the stream from this point on.
			if (VERSION_ullEnlareMaxScoreValueThisWeek <= cutVer)
			{
				iRet = srcBuf.readUInt64(ref ullEnlareMaxScoreValueThisWeek);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			else
			{
				ullEnlareMaxScoreValueThisWeek = 0;
			}
			if (VERSION_ullEnlareMaxScoreValueLastWeek <= cutVer)
			{
				iRet = srcBuf.readUInt64(ref ullEnlareMaxScoreValueLastWeek);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			else
			{
				ullEnlareMaxScoreValueLastWeek = 0;
			}
			return iRet;
		}
}
}
