/*
 * Serializes a count-prefixed list of PlayerGoldBuyUnlockInfo records: one count byte, then that
 * many elements packed or unpacked in index order. The constructor allocates all 100 element
 * objects up front so unpack can fill them in place, and both methods refuse counts above 100. The
 * normalised cutVer is handed to each element call.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class PlayerGoldBuyUnlockInfoArray
	{

	//构造初始化
	public TdrError.ErrorType construct()
{
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   return iRet;
}




		public PlayerGoldBuyUnlockInfoArray()
		{
			// The capacity of 100 matches the limit checked in pack and unpack; changing one
			// without the other either rejects valid counts or indexes past the array.
			astPlayerGoldBuyUnlockInfo = new PlayerGoldBuyUnlockInfo[100];
			for (int i = 0; i < 100; i++)
			{
				astPlayerGoldBuyUnlockInfo[i] = new PlayerGoldBuyUnlockInfo();
			}
			
		}

		// 数据成员
		public byte	bPlayerGoldBuyUnlockInfoLen;
		public PlayerGoldBuyUnlockInfo[] astPlayerGoldBuyUnlockInfo;

		public static readonly UInt32 BASEVERSION = 23;
		public static readonly UInt32 CURRVERSION = 23;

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

			iRet = destBuf.writeUInt8(bPlayerGoldBuyUnlockInfoLen);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// A byte count can reach 255, so a value such as 120 is rejected here.
			if (100 < bPlayerGoldBuyUnlockInfoLen)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < bPlayerGoldBuyUnlockInfoLen; i++)
			{
				iRet = astPlayerGoldBuyUnlockInfo[i].pack(ref destBuf, cutVer);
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

			iRet = srcBuf.readUInt8(ref bPlayerGoldBuyUnlockInfoLen);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (100 < bPlayerGoldBuyUnlockInfoLen)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Only the first bPlayerGoldBuyUnlockInfoLen entries are refreshed; entries from that
			// index upward keep whatever values they already held.
			for (int i = 0; i < bPlayerGoldBuyUnlockInfoLen; i++)
			{
				iRet = astPlayerGoldBuyUnlockInfo[i].unpack(ref srcBuf, cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			return iRet;
		}
}
}
