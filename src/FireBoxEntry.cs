/*
 * Carries one box record: a signed ID byte, a count with up to fifteen AwardInfo items, and a
 * 16-bit count. pack and unpack walk these fields in the same order. A change to one must be
 * mirrored in the other, or every later field in the stream will be misread.
 */
namespace Protocol {
public class FireBoxEntry{
	public sbyte chBoxID;	//盒子ID
	public byte bShowAwardNum;	//显示需要的奖励数量
	/// <summary>
	/// Fifteen AwardInfo objects are created up front. Only the first bShowAwardNum are written or
	/// read, and each receives the cutVer this entry resolved.
	/// </summary>
	public AwardInfo[] astShowAwardArray = new AwardInfo[15];	//显示需要的奖励数组
	public ushort wExploreCnt;	//探险几次才出盒子
	public FireBoxEntry()
	{
		for (int i = 0; i < 15; i++) {
			astShowAwardArray[i] = new AwardInfo();
		}
	}
	public static readonly uint BASEVERSION = 563U;
	public static readonly uint CURRVERSION = 563U;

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

		// The ID is written as a signed byte, so its range is -128 to 127.
		_ret = destBuf.writeInt8(chBoxID);	//盒子ID
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt8(bShowAwardNum);	//显示需要的奖励数量
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		// Counts from 16 to 255 fit in the byte but exceed the array. Packing then stops with
		// TDR_ERR_REFER_SURPASS_COUNT, and wExploreCnt is not written.
		if(15 < bShowAwardNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bShowAwardNum; i++) {
			_ret = astShowAwardArray[i].pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		_ret = destBuf.writeUInt16(wExploreCnt);	//探险几次才出盒子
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

		_ret =  srcBuf.readInt8(ref chBoxID);	//盒子ID
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt8(ref bShowAwardNum);	//显示需要的奖励数量
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		if(15 < bShowAwardNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bShowAwardNum; i++) {
			_ret = astShowAwardArray[i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		// wExploreCnt comes after the variable-length award list, so its position in the stream
		// depends on bShowAwardNum and on how much each AwardInfo reads.
		_ret =  srcBuf.readUInt16(ref wExploreCnt);	//探险几次才出盒子
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		return _ret;
	}
}
}
