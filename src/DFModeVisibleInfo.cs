/*
 * Serializes a record of four numeric fields to and from TDR buffers. pack and unpack run the same
 * version check and then write or read the fields in one fixed order, so a change to one method
 * must be matched in the other or the stream falls out of step. Each method stops at the first
 * non-success result from the buffer and returns it.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class DFModeVisibleInfo
	{

	//构造初始化
	public TdrError.ErrorType construct()
{
   // Leaves every field untouched and returns TDR_NO_ERROR.
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   return iRet;
}



		public DFModeVisibleInfo()
		{
			
		}

		// 数据成员
		public UInt32	dwCarID;
		public UInt32	dwMainWeaponID;	/* 主武器ID */
		public UInt16	wMainWeaponLvl;	/* 主武器等级 */
		public UInt32	dwMainWeaponHighScore;	/* 主武器该局最高分 */

		public static readonly UInt32 BASEVERSION = 70;
		public static readonly UInt32 CURRVERSION = 70;

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, means the current layout: 0 and 100 both
			// become 70, while 50 stays 50 and is rejected just below.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt32(dwCarID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwMainWeaponID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt16(wMainWeaponLvl);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwMainWeaponHighScore);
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

			// Reads follow the order pack writes in; if a read fails partway, the earlier fields
			// already hold their new values.
			iRet = srcBuf.readUInt32(ref dwCarID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwMainWeaponID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt16(ref wMainWeaponLvl);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwMainWeaponHighScore);
			return iRet;
		}
}
}
