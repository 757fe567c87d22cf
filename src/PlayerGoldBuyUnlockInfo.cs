/*
 * Serializes three unsigned 32-bit fields to and from TDR buffers, and serves as the element type
 * of PlayerGoldBuyUnlockInfoArray, which passes its own normalised cutVer down to each element.
 * pack and unpack check the version the same way and then handle the fields in one matching order.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class PlayerGoldBuyUnlockInfo
	{

	//构造初始化
	public TdrError.ErrorType construct()
{
   // Returns TDR_NO_ERROR without changing any field.
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   return iRet;
}



		public PlayerGoldBuyUnlockInfo()
		{
			
		}

		// 数据成员
		public UInt32	dwCommodityID;	/* 特权类商品id */
		public UInt32	dwGoldRefreshSingleGameVersion;	/* 哪个版本号内进行金币刷新过 */
		public UInt32	dwRefreshCurSingleGameNum;	/* 当前版本内已经刷新的次数 */

		public static readonly UInt32 BASEVERSION = 23;
		public static readonly UInt32 CURRVERSION = 23;

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Only cutVer 23 survives normalisation: 0 or any value above 23 becomes 23, and 1 to
			// 22 return TDR_ERR_CUTVER_TOO_SMALL.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt32(dwCommodityID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwGoldRefreshSingleGameVersion);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = destBuf.writeUInt32(dwRefreshCurSingleGameNum);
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

			// Reads mirror the write order in pack, and the first failing read ends the method
			// with its error.
			iRet = srcBuf.readUInt32(ref dwCommodityID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwGoldRefreshSingleGameVersion);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			iRet = srcBuf.readUInt32(ref dwRefreshCurSingleGameNum);
			return iRet;
		}
}
}
