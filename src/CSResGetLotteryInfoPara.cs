/*
 * Serializes the lottery info response: a result block, the server's data version, open and update
 * flags, then up to three lists of pool entries. Each list is sent as a 1-byte count followed by
 * that many nested LotteryInfo records. Later additions (VIP discount, boost value, jewel pool,
 * drift pool) are appended after the original fields and handled only when cutVer reaches their
 * VERSION_ threshold. Each list lives in a fixed 10-slot array filled in the constructor, so
 * unpack decodes into existing objects. A count above 10 is rejected with
 * TDR_ERR_REFER_SURPASS_COUNT.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResGetLotteryInfoPara
{
	public PromptInfo stResultInfo;	/*错误信息*/
	public uint dwCurVersion;	/*服务器最新的界面数据版本*/
	public byte bIsOpen;	/*抽奖奖池是否开放*/
	public byte bNeedUpdate;	/*界面数据是否要更新*/
	/// <summary>
	/// Number of astLotteryInfo entries actually sent; slots past this count are neither packed nor
	/// read.
	/// </summary>
	public byte bLotteryInfoNum;
	public LotteryInfo[] astLotteryInfo = new LotteryInfo[10];	/*抽奖奖池的物品情况*/
	public byte bIsVipDisCount;	/*当前用户是开启vip享受打折*/
	public byte bNeedBoostNum;	/*  需要增加的抽奖概率 */
	public byte bJewelLotteryInfoNum;
	public LotteryInfo[] astJewelLotteryInfo = new LotteryInfo[10];	/*拳皇抽奖奖池的物品情况*/
	public byte bDriftLotteryInfoNum;
	public LotteryInfo[] astDriftLotteryInfo = new LotteryInfo[10];	/*漂移抽奖奖池的物品情况*/
	
	public CSResGetLotteryInfoPara()
	{
		stResultInfo = new PromptInfo();
		// Every slot is preallocated so the pack and unpack loops can index any position below 10
		// without creating objects.
		for (int i=0; i<10; ++i)
		{
			astLotteryInfo[i] = new LotteryInfo();
		}
		for (int i=0; i<10; ++i)
		{
			astJewelLotteryInfo[i] = new LotteryInfo();
		}
		for (int i=0; i<10; ++i)
		{
			astDriftLotteryInfo[i] = new LotteryInfo();
		}
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 692;
	public static readonly uint VERSION_bIsVipDisCount = 9;
	public static readonly uint VERSION_bNeedBoostNum = 184;
	/// <summary>
	/// The jewel count and its list share version 220, as do the drift count and list at 601, so
	/// each count travels with its entries.
	/// </summary>
	public static readonly uint VERSION_bJewelLotteryInfoNum = 220;
	public static readonly uint VERSION_astJewelLotteryInfo = 220;
	public static readonly uint VERSION_bDriftLotteryInfoNum = 601;
	public static readonly uint VERSION_astDriftLotteryInfo = 601;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = destBuf.writeUInt32(dwCurVersion);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = destBuf.writeUInt8(bIsOpen);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = destBuf.writeUInt8(bNeedUpdate);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt8(bLotteryInfoNum);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		// The count is written before it is checked; a count over 10 stops packing here because
		// only 10 slots exist.
		if (10 < bLotteryInfoNum)
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		
		for (int i0=0; i0<bLotteryInfoNum; ++i0)
		{
			iRet = astLotteryInfo[i0].pack(ref destBuf, cutVer);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		if (VERSION_bIsVipDisCount <= cutVer)
		{
		
			iRet = destBuf.writeUInt8(bIsVipDisCount);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		if (VERSION_bNeedBoostNum <= cutVer)
		{
		
			iRet = destBuf.writeUInt8(bNeedBoostNum);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		if (VERSION_bJewelLotteryInfoNum <= cutVer)
		{
		
			iRet = destBuf.writeUInt8(bJewelLotteryInfoNum);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		// Example: cutVer 220 writes the VIP flag, boost value, jewel count and jewel entries,
		// then skips both drift fields, whose threshold is 601.
		if (VERSION_astJewelLotteryInfo <= cutVer)
		{
			if (10 < bJewelLotteryInfoNum)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			
			for (int i0=0; i0<bJewelLotteryInfoNum; ++i0)
			{
				iRet = astJewelLotteryInfo[i0].pack(ref destBuf, cutVer);
		
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		if (VERSION_bDriftLotteryInfoNum <= cutVer)
		{
		
			iRet = destBuf.writeUInt8(bDriftLotteryInfoNum);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		if (VERSION_astDriftLotteryInfo <= cutVer)
		{
			if (10 < bDriftLotteryInfoNum)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			
			for (int i0=0; i0<bDriftLotteryInfoNum; ++i0)
			{
				iRet = astDriftLotteryInfo[i0].pack(ref destBuf, cutVer);
		
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.unpack(ref srcBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = srcBuf.readUInt32(ref dwCurVersion);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = srcBuf.readUInt8(ref bIsOpen);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = srcBuf.readUInt8(ref bNeedUpdate);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt8(ref bLotteryInfoNum);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		// The bound is checked before the loop, so a count from the wire cannot index past the
		// 10-slot array.
		if (10 < bLotteryInfoNum)
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		
		for (int i0=0; i0<bLotteryInfoNum; ++i0)
		{
			iRet = astLotteryInfo[i0].unpack(ref srcBuf, cutVer);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		// Fields beyond cutVer are reset to 0 rather than left holding values from a previous
		// decode.
		if (VERSION_bIsVipDisCount <= cutVer)
		{
		
			iRet = srcBuf.readUInt8(ref bIsVipDisCount);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		 	bIsVipDisCount = 0;
		if (VERSION_bNeedBoostNum <= cutVer)
		{
		
			iRet = srcBuf.readUInt8(ref bNeedBoostNum);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		 	bNeedBoostNum = 0;
		if (VERSION_bJewelLotteryInfoNum <= cutVer)
		{
		
			iRet = srcBuf.readUInt8(ref bJewelLotteryInfoNum);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		 	bJewelLotteryInfoNum = 0;
		if (VERSION_astJewelLotteryInfo <= cutVer)
		{
			if (10 < bJewelLotteryInfoNum)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			
			for (int i0=0; i0<bJewelLotteryInfoNum; ++i0)
			{
				iRet = astJewelLotteryInfo[i0].unpack(ref srcBuf, cutVer);
		
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		else
		{
			// Reached only when cutVer is below 220, where the jewel count was just set to 0, so
			// this check passes and the construct loop runs no iterations.
			if (10 < bJewelLotteryInfoNum)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			
			for (int i0=0; i0<bJewelLotteryInfoNum; ++i0)
			{
				iRet = astJewelLotteryInfo[i0].construct();
		
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		if (VERSION_bDriftLotteryInfoNum <= cutVer)
		{
		
			iRet = srcBuf.readUInt8(ref bDriftLotteryInfoNum);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		 	bDriftLotteryInfoNum = 0;
		// Example: with cutVer 601 or higher, a drift count of 3 reads three LotteryInfo records
		// into slots 0 to 2, leaving slots 3 to 9 as they were.
		if (VERSION_astDriftLotteryInfo <= cutVer)
		{
			if (10 < bDriftLotteryInfoNum)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			
			for (int i0=0; i0<bDriftLotteryInfoNum; ++i0)
			{
				iRet = astDriftLotteryInfo[i0].unpack(ref srcBuf, cutVer);
		
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		else
		{
			// As with the jewel branch, below version 601 the drift count is 0 here, so no entry
			// is constructed.
			if (10 < bDriftLotteryInfoNum)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			
			for (int i0=0; i0<bDriftLotteryInfoNum; ++i0)
			{
				iRet = astDriftLotteryInfo[i0].construct();
		
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		
		return iRet;
	}
}
}
