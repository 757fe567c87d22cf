/*
 * Serializes a purchase table: a version word, a daily limit byte, a count with up to fifty
 * TCarPartOneBuyCfg rows, and two boost bytes that exist only from version 573. The resolved
 * cutVer is passed to every row. unpack zeroes the boost bytes when the version leaves them out.
 */
namespace Protocol {
public class STTCarPartCfg{
	public uint dwVersion;	
	public byte bDailyCanBuyNum;
	public byte bNum;	
	/// <summary>
	/// Fifty rows are allocated up front, so the count byte alone decides how many are serialized.
	/// </summary>
	public TCarPartOneBuyCfg[] astTCarPartOneBuyCfg = new TCarPartOneBuyCfg[50];	//抽取类型数量
	public byte bBigBoostValue;	//接一次拿到多少点提升值
	public byte bSmallBoostValue;	//一次拿到多少点小提升值
	public STTCarPartCfg()
	{
		for (int i = 0; i < 50; i++) {
			astTCarPartOneBuyCfg[i] = new TCarPartOneBuyCfg();
		}
	}
	public static readonly uint BASEVERSION = 563U;
	/// <summary>
	/// The base is 563 and the current version is 573. A cutVer of 0 or above 573 becomes 573.
	/// Values from 563 to 572 are accepted but drop both boost bytes.
	/// </summary>
	public static readonly uint CURRVERSION = 573U;
	public static readonly uint VERSION_bBigBoostValue = 573U;
	public static readonly uint VERSION_bSmallBoostValue = 573U;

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

		_ret = destBuf.writeUInt32(dwVersion);	
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt8(bDailyCanBuyNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt8(bNum);	
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		// A count from 51 to 255 stops with TDR_ERR_REFER_SURPASS_COUNT before any row is written.
		if(50 < bNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bNum; i++) {
			// Rows receive this object's cutVer, which may be up to 573. Each row clamps it to its
			// own 563, so the row layout is the same for every accepted cutVer.
			_ret = astTCarPartOneBuyCfg[i].pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		// Both boost bytes share the threshold 573, so they are either both present or both
		// absent.
		if (VERSION_bBigBoostValue <= cutVer)
		{
			_ret = destBuf.writeUInt8(bBigBoostValue);	//接一次拿到多少点提升值
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}
		if (VERSION_bSmallBoostValue <= cutVer)
		{
			_ret = destBuf.writeUInt8(bSmallBoostValue);	//一次拿到多少点小提升值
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

		_ret =  srcBuf.readUInt32(ref dwVersion);	
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt8(ref bDailyCanBuyNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt8(ref bNum);	
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		if(50 < bNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bNum; i++) {
			_ret = astTCarPartOneBuyCfg[i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		if (VERSION_bBigBoostValue <= cutVer)
		{
			_ret =  srcBuf.readUInt8(ref bBigBoostValue);	//接一次拿到多少点提升值
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}
		else
		{
			// Resetting to zero keeps a reused object from carrying boost values over from an
			// earlier, newer message.
			bBigBoostValue = new byte();
		}
		if (VERSION_bSmallBoostValue <= cutVer)
		{
			_ret =  srcBuf.readUInt8(ref bSmallBoostValue);	//一次拿到多少点小提升值
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}
		else
		{
			bSmallBoostValue = new byte();
		}

		return _ret;
	}
}
}
