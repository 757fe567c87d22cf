/*
 * Serializes a list of up to ten box entries with the TDR write and read buffers. pack writes a
 * version word, a count byte and then that many FireBoxEntry records, and unpack reads them back
 * in the same order into the array built by the constructor. Both methods clamp cutVer the same
 * way and pass the result down to each entry.
 */
namespace Protocol {
public class FireBoxCfg{
	public uint dwVersion;	//每位刷新版本
	public byte bBoxNum;	//本次正在刷新数据的位置数
	/// <summary>
	/// The array has ten slots, all created in the constructor, so pack and unpack can index any
	/// slot below bBoxNum without a null check.
	/// </summary>
	public FireBoxEntry[] astFireBoxArray = new FireBoxEntry[10];	//盒子
	public FireBoxCfg()
	{
		for (int i = 0; i < 10; i++) {
			astFireBoxArray[i] = new FireBoxEntry();
		}
	}
	/// <summary>
	/// Both bounds are 563, so a cutVer of 0 or above 563 becomes 563, and any smaller nonzero
	/// value fails with TDR_ERR_CUTVER_TOO_SMALL.
	/// </summary>
	public static readonly uint BASEVERSION = 563U;
	public static readonly uint CURRVERSION = 563U;

	/// <summary>
	/// construct only returns success and changes no field.
	/// </summary>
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

		_ret = destBuf.writeUInt32(dwVersion);	//每位刷新版本
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt8(bBoxNum);	//本次正在刷新数据的位置数
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		if(10 < bBoxNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bBoxNum; i++) {
			_ret = astFireBoxArray[i].pack(ref destBuf, cutVer);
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

		_ret =  srcBuf.readUInt32(ref dwVersion);	//每位刷新版本
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt8(ref bBoxNum);	//本次正在刷新数据的位置数
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}
		// A count above 10 read from the buffer is rejected before the loop, so it can never index
		// past the array. Slots beyond the count keep whatever they held before.
		if(10 < bBoxNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0; i < bBoxNum; i++) {
			_ret = astFireBoxArray[i].unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
			{
				return _ret;
			}
		}

		return _ret;
	}
}
}
