/*
 * Serializes a record whose layout changed between versions 540 and 563. It holds a reset time, a
 * count with up to ten FirePlaceCostOutEntry records, a free count, and three trailing fields that
 * appear only when the resolved cutVer is new enough. pack writes and unpack reads the same
 * sequence. unpack zeroes any trailing field the version leaves out, so a reused object does not
 * keep stale values.
 */
namespace Protocol {
public class FireComCfg{
	public uint dwDayResetTime;	//今日重置时间
	public byte bPlaceNum;	//本次正在刷新数据的位置数
	public FirePlaceCostOutEntry[] astPlaceCostOutArray = new FirePlaceCostOutEntry[10];	//抽取类型数量
	public ushort wFreeGetNum;	//免费探险数
	public ushort wBatchExploreCnt;	//批量抽取每次抽几次
	public uint dwBatchExplorePrice;	//批量抽取价格
	public uint dwVersion;	//版本
	public FireComCfg()
	{
		for (int i = 0; i < 10; i++) {
			astPlaceCostOutArray[i] = new FirePlaceCostOutEntry();
		}
	}
	public static readonly uint BASEVERSION = 540U;
	public static readonly uint CURRVERSION = 563U;
	/// <summary>
	/// These are per-field version thresholds: a field is on the wire only when the clamped cutVer
	/// is at least this value. For example, cutVer 555 passes BASEVERSION 540 but skips all three
	/// trailing fields. cutVer 560 adds the two batch fields and still omits dwVersion.
	/// </summary>
	public static readonly uint VERSION_wBatchExploreCnt = 560U;
	public static readonly uint VERSION_dwBatchExplorePrice = 560U;
	public static readonly uint VERSION_dwVersion = 563U;

	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return _ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType _ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 or 600 becomes 563, and every field is written. A nonzero value below 540
		// fails.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		_ret = destBuf.writeUInt32(dwDayResetTime);	//今日重置时间
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt8(bPlaceNum);	//本次正在刷新数据的位置数
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		if(10 < bPlaceNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bPlaceNum; i++) {
			// Each place entry receives the already-clamped cutVer. That value is between 540 and
			// 563, so it passes the entry's own 540 base check.
			_ret = astPlaceCostOutArray[i].pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		_ret = destBuf.writeUInt16(wFreeGetNum);	//免费探险数
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		// The trailing fields are checked one by one in a fixed order. A reader must use the same
		// cutVer as the writer, or it will read too few or too many fields.
		if (VERSION_wBatchExploreCnt <= cutVer)
		{
			_ret = destBuf.writeUInt16(wBatchExploreCnt);	//批量抽取每次抽几次
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}
		if (VERSION_dwBatchExplorePrice <= cutVer)
		{
			_ret = destBuf.writeUInt32(dwBatchExplorePrice);	//批量抽取价格
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}
		if (VERSION_dwVersion <= cutVer)
		{
			_ret = destBuf.writeUInt32(dwVersion);	//版本
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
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

		_ret =  srcBuf.readUInt32(ref dwDayResetTime);	//今日重置时间
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt8(ref bPlaceNum);	//本次正在刷新数据的位置数
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		if(10 < bPlaceNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bPlaceNum; i++) {
			_ret = astPlaceCostOutArray[i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		_ret =  srcBuf.readUInt16(ref wFreeGetNum);	//免费探险数
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		if (VERSION_wBatchExploreCnt <= cutVer)
		{
			_ret =  srcBuf.readUInt16(ref wBatchExploreCnt);	//批量抽取每次抽几次
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}
		else
		{
			// When the version predates the field, nothing is read from srcBuf and the field is
			// reset to zero.
			wBatchExploreCnt = new ushort();
		}
		if (VERSION_dwBatchExplorePrice <= cutVer)
		{
			_ret =  srcBuf.readUInt32(ref dwBatchExplorePrice);	//批量抽取价格
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}
		else
		{
			dwBatchExplorePrice = new uint();
		}
		if (VERSION_dwVersion <= cutVer)
		{
			_ret =  srcBuf.readUInt32(ref dwVersion);	//版本
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}
		else
		{
			dwVersion = new uint();
		}

		return _ret;
	}
}
}
