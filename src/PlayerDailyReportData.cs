/*
 * Serializes seventeen unsigned 32-bit fields to and from TDR buffers, with no optional members.
 * pack and unpack both normalise cutVer against BASEVERSION and CURRVERSION, which are equal here,
 * so every accepted cutVer gives the same layout. The field order in pack must match unpack
 * exactly, because inserting or reordering a field in one method without the other shifts every
 * later value. Both methods return the first error the buffer reports and do no further work.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class PlayerDailyReportData
	{

	//构造初始化
	public TdrError.ErrorType construct()
{
   // Touches no field and returns TDR_NO_ERROR; a new instance holds zero in every field from the
   // C# defaults.
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   return iRet;
}



		public PlayerDailyReportData()
		{
			
		}

		// 数据成员
		public UInt32	dwLastUpdateTime;	/* 数据上次更新的时间 */
		public UInt32	dwHighestScore;
		public UInt32	dwTotalPickGoldCount;
		public UInt32	dwFinlishTaskCount;	/* 日常任务完成个数 */
		public UInt32	dwSendHeartCount;	/* 赠送心数 */
		public UInt32	dwRecvHeartCount;	/* 收到的心数 */
		public UInt32	dwRefitVehicleCount;
		public UInt32	dwUpgradeRacerCount;	/* 提升的等级数 */
		public UInt32	dwDefeatFriendCount;	/* 击败好友次数 */
		public UInt32	dwPKFriendCount;	/* 和好友PK次数 */
		public UInt32	dwWinFriendCount;	/* 赢得的PK次数 */
		public UInt32	dwBePKCount;
		public UInt32	dwPassedCarCount;
		public UInt32	dwDestroyCarCount;
		public UInt32	dwDestroyedHelicopterCount;
		public UInt32	dwTotalMileageCount;
		public UInt32	dwContinueComboMaxNum;

		/// <summary>
		/// With BASEVERSION equal to CURRVERSION, cutVer 0 and every value from 7 upward resolve to
		/// 7, and 1 through 6 are rejected as too small.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 7;
		public static readonly UInt32 CURRVERSION = 7;

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// After this check cutVer is not read again, since no field in this record is tied to
			// a version.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// An error from any write returns at once, so the fields before it are already in
			// destBuf and the fields after it are not.
			iRet = destBuf.writeUInt32(dwLastUpdateTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwHighestScore);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwTotalPickGoldCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwFinlishTaskCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwSendHeartCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwRecvHeartCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwRefitVehicleCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwUpgradeRacerCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwDefeatFriendCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwPKFriendCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwWinFriendCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwBePKCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwPassedCarCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwDestroyCarCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwDestroyedHelicopterCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwTotalMileageCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// The last result is returned directly, so TDR_NO_ERROR here means all seventeen
			// fields were written.
			iRet = destBuf.writeUInt32(dwContinueComboMaxNum);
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

			// Each read overwrites its field in place; if a read fails, the fields before it hold
			// new values and the fields after it keep their old ones.
			iRet = srcBuf.readUInt32(ref dwLastUpdateTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwHighestScore);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwTotalPickGoldCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwFinlishTaskCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwSendHeartCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwRecvHeartCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwRefitVehicleCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwUpgradeRacerCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwDefeatFriendCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwPKFriendCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwWinFriendCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwBePKCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwPassedCarCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwDestroyCarCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwDestroyedHelicopterCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwTotalMileageCount);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// The order and widths here mirror pack one for one, so a new field must go into both
			// methods at the same position.
			iRet = srcBuf.readUInt32(ref dwContinueComboMaxNum);
			return iRet;
		}
}
}
