/*
 * Serialises a login reward status reply in one fixed order: a nested result block, status bytes,
 * a counted list of daily gold amounts, then totals. The count byte bDayNum decides how many
 * entries of the seven-slot DayAwardGold array go on the wire. Both pack and unpack refuse counts
 * above seven. Only version 1 exists, so no field is version-gated, and the nested block always
 * receives cut version 1.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class CSResGetAccLoginTaskInfoPara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 1u;

	public PromptInfo     stResultInfo;    //DR_IGNORE  /*结果信息*/
	public byte     bAlreadyTakenAwardToday;    /*玩家今天是否已领取奖励*/
	public byte     bDayNum;    /*已登录天数*/
	/// <summary>
	/// The constructor fixes this at seven slots. After unpack only the first bDayNum slots are
	/// meaningful, and later slots keep whatever they held before.
	/// </summary>
	public uint[]  	DayAwardGold;    /*每天对应的金币奖励，参考bDayNum:0*/
	public byte     bCurAwardIdx;    /*当前累计天数对应的奖励索引，如果bDayNum为0，则无效*/
	public uint     dwAwardGold;    /*当前领取的累计天数对应的奖励，未领取、没有、领取失败则为0*/
	public uint     dwCurTotalGold;
	public byte     bQQVipGlodAward;    /*互联专属活动范围内奖励标志:0:无，1:可领，2:经验卡奖励已领取*/
	
	public CSResGetAccLoginTaskInfoPara()
	{
		stResultInfo= new  PromptInfo();	
		DayAwardGold = new uint[7];
	}


	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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
	

		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeUInt8(bAlreadyTakenAwardToday);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeUInt8(bDayNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// The count byte is written before this limit is checked. A value of 8 or more returns
		// TDR_ERR_REFER_SURPASS_COUNT before any element is touched, which keeps the loop inside
		// the seven-element array.
		if (7 < bDayNum)
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		// Example: bDayNum 3 writes DayAwardGold[0] to DayAwardGold[2] as three 32-bit values, 12
		// bytes in all, while bDayNum 0 writes none.
		for(int i0 = 0; i0 <bDayNum; i0++)
		{
			iRet = destBuf.writeUInt32(DayAwardGold[i0]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		iRet = destBuf.writeUInt8(bCurAwardIdx);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeUInt32(dwAwardGold);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeUInt32(dwCurTotalGold);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeUInt8(bQQVipGlodAward);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;



		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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
	

		iRet = stResultInfo.unpack(ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;


		iRet = srcBuf.readUInt8( ref bAlreadyTakenAwardToday );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readUInt8( ref bDayNum );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
				
		// Checking before the loop stops a received count above seven from indexing past the
		// array.
		if (7 < bDayNum)
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

		for(int i0 = 0; i0 <bDayNum; i0++)
		{		
			// Each value is read straight into its array slot, in the same order pack wrote them.
			iRet = srcBuf.readUInt32( ref DayAwardGold[i0] );
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		iRet = srcBuf.readUInt8( ref bCurAwardIdx );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readUInt32( ref dwAwardGold );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readUInt32( ref dwCurTotalGold );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = srcBuf.readUInt8( ref bQQVipGlodAward );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;



		return iRet;
	}

};
}
