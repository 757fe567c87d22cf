/*
 * Writes a draw request into a TDR buffer and reads it back in a fixed order. The order is a
 * 4-byte dwVersion, a 1-byte bType, the nested stDrawInfo, then up to three trailing fields. Each
 * trailing field is present only when the cut version reaches its threshold. pack and unpack must
 * stay mirror images, because the reader relies on the same order and the same version tests as
 * the writer.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqDrawLotteryPara
{
	public uint dwVersion;	/*客户端本地的界面数据版本*/
	public byte bType;	/*奖池类型*/
	public LotteryDrawInfo stDrawInfo;	/*请求抽奖信息*/
	public byte bVipLevel;	/*当前的vip等级*/
	public byte bIsFreeJewelLottery;	/*  标记当前拳皇池免费 */
	public uint dwClientTotalRedDiamond;	/*  客户端记录的红钻的数量 */
	
	public CSReqDrawLotteryPara()
	{
		// stDrawInfo is created here so pack and unpack can call into it without a null check.
		stDrawInfo = new LotteryDrawInfo();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 604;
	/// <summary>
	/// Each VERSION_ constant is the lowest cut version that carries that field, and the fields
	/// follow in ascending version order.
	/// </summary>
	public static readonly uint VERSION_bVipLevel = 12;
	public static readonly uint VERSION_bIsFreeJewelLottery = 211;
	public static readonly uint VERSION_dwClientTotalRedDiamond = 604;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0, or one above CURRVERSION, selects the newest layout by being clamped to
		// 604.
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = destBuf.writeUInt32(dwVersion);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = destBuf.writeUInt8(bType);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = stDrawInfo.pack(ref destBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// Example: with cutVer 211 the VIP level and the free-pool flag are written, but the
		// 4-byte red diamond count (from 604) is not.
		if (VERSION_bVipLevel <= cutVer)
		{
		
			iRet = destBuf.writeUInt8(bVipLevel);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		if (VERSION_bIsFreeJewelLottery <= cutVer)
		{
		
			iRet = destBuf.writeUInt8(bIsFreeJewelLottery);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		if (VERSION_dwClientTotalRedDiamond <= cutVer)
		{
		
			iRet = destBuf.writeUInt32(dwClientTotalRedDiamond);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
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
		
		iRet = srcBuf.readUInt32(ref dwVersion);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = srcBuf.readUInt8(ref bType);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = stDrawInfo.unpack(ref srcBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// A field beyond cutVer is not read; it is reset to 0 so a reused object carries no value
		// from an earlier message.
		if (VERSION_bVipLevel <= cutVer)
		{
		
			iRet = srcBuf.readUInt8(ref bVipLevel);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		 	bVipLevel = 0;
		if (VERSION_bIsFreeJewelLottery <= cutVer)
		{
		
			iRet = srcBuf.readUInt8(ref bIsFreeJewelLottery);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		 	bIsFreeJewelLottery = 0;
		if (VERSION_dwClientTotalRedDiamond <= cutVer)
		{
		
			iRet = srcBuf.readUInt32(ref dwClientTotalRedDiamond);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		 	dwClientTotalRedDiamond = 0;
		
		return iRet;
	}
}
}
