/*
 * Packs and unpacks the reply to a racer skill upgrade: a result block, a 1-byte presence flag,
 * the racer info only when that flag is 1, then the gold spent and gold now held as 4-byte values.
 * No field here is version gated; cutVer is only clamped and passed on to the nested PromptInfo
 * and RacerInfo.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResUpgradeRacerSkillPara
{
	public PromptInfo stResultInfo;	/*错误信息*/
	public byte bHasInfo;	/*当前技能信息是否存在*/
	public RacerInfo stRacerInfo;	/*当成功升级时返回当前技能信息，必须根据bOnGuardFlag判断是不是当前守护状态的技能！！！*/
	public uint dwConsumedGold;	/*升级消耗的金币，大于0表示本次升级操作成功*/
	public uint dwCurGold;	/*当前拥有的金币*/
	
	public CSResUpgradeRacerSkillPara()
	{
		stResultInfo = new PromptInfo();
		stRacerInfo = new RacerInfo();
	}
	
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 508;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// 0, or anything above 508, is treated as 508.
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;
		if (BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = destBuf.writeUInt8(bHasInfo);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// Only the exact value 1 includes stRacerInfo; 0 or any other byte, such as 2, leaves it
		// out of the stream.
		if (bHasInfo==1)
		{
		
			iRet = stRacerInfo.pack(ref destBuf, cutVer);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		iRet = destBuf.writeUInt32(dwConsumedGold);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = destBuf.writeUInt32(dwCurGold);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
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
		
		iRet = srcBuf.readUInt8(ref bHasInfo);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// The same test must gate reading, or the gold fields would be taken from racer bytes;
		// when skipped, stRacerInfo keeps whatever it held before.
		if (bHasInfo==1)
		{
		
			iRet = stRacerInfo.unpack(ref srcBuf, cutVer);
		
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwConsumedGold);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		iRet = srcBuf.readUInt32(ref dwCurGold);
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		
		return iRet;
	}
}
}
