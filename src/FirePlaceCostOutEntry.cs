/*
 * Serializes one place's cost and output: an ID byte, a point cost, a count with up to seven
 * FireFragOutEntry items, and two 16-bit ratios. pack and unpack handle the fields in the same
 * order. Each nested item is processed with the cutVer resolved here, so the ratios follow a
 * variable number of item records.
 */
namespace Protocol {
public class FirePlaceCostOutEntry{
	public byte bPlaceID;	//位置编号（物品编号）
	public uint dwPointCost;	//抽取扣除积分要求
	public byte bFragOutEntryNum;	//本次出物品的组成物数量
	/// <summary>
	/// Seven items are allocated at construction. The count byte decides how many are used, and
	/// unpack leaves slots past that count untouched.
	/// </summary>
	public FireFragOutEntry[] astFragOutEntryArray = new FireFragOutEntry[7];	//本次出物品的组成物品信息数组
	public ushort wCritRatio;	//开出红包的概率，用于播放大礼炮
	public ushort wCritUpGradeRatio;	//成功升级的概率，用于发大礼炮
	public FirePlaceCostOutEntry()
	{
		for (int i = 0; i < 7; i++) {
			astFragOutEntryArray[i] = new FireFragOutEntry();
		}
	}
	/// <summary>
	/// Both versions are 540, so a FireComCfg passing 563 is clamped here to 540 before the nested
	/// items see it.
	/// </summary>
	public static readonly uint BASEVERSION = 540U;
	public static readonly uint CURRVERSION = 540U;

	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return _ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		_ret = destBuf.writeUInt8(bPlaceID);	//位置编号（物品编号）
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt32(dwPointCost);	//抽取扣除积分要求
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt8(bFragOutEntryNum);	//本次出物品的组成物数量
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		// The count is a byte, so values from 8 to 255 can appear. They are rejected with
		// TDR_ERR_REFER_SURPASS_COUNT, and the two ratios are not processed.
		if(7 < bFragOutEntryNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bFragOutEntryNum; i++) {
			_ret = astFragOutEntryArray[i].pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		// The ratios are raw 16-bit values with no range check here, so any value from 0 to 65535
		// is written or read unchanged.
		_ret = destBuf.writeUInt16(wCritRatio);	//开出红包的概率，用于播放大礼炮
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt16(wCritUpGradeRatio);	//成功升级的概率，用于发大礼炮
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		return _ret;
		
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		_ret =  srcBuf.readUInt8(ref bPlaceID);	//位置编号（物品编号）
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt32(ref dwPointCost);	//抽取扣除积分要求
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt8(ref bFragOutEntryNum);	//本次出物品的组成物数量
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		// On read the check comes before the loop, so a count above seven cannot index past the
		// seventh slot.
		if(7 < bFragOutEntryNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bFragOutEntryNum; i++) {
			_ret = astFragOutEntryArray[i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		_ret =  srcBuf.readUInt16(ref wCritRatio);	//开出红包的概率，用于播放大礼炮
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt16(ref wCritUpGradeRatio);	//成功升级的概率，用于发大礼炮
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		return _ret;
	}
}
}
