/*
 * Reads and writes one item record made of a 32-bit ID and two 16-bit counts, always in the order
 * ID, low, high. It has no optional fields, so cutVer 0 or any value from 540 up gives the same
 * layout.
 */
namespace Protocol {
public class FireFragOutEntry{
	public uint dwFragID;	//道具ID
	public ushort wLowNum;	//道具数量
	public ushort wHighNum;	//道具数量
	public FireFragOutEntry()
	{
	}
	/// <summary>
	/// Both bounds are 540, so a parent passing 563 is clamped down to 540. A nonzero value below
	/// 540 fails with TDR_ERR_CUTVER_TOO_SMALL.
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

		_ret = destBuf.writeUInt32(dwFragID);	//道具ID
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		// wLowNum is written before wHighNum. Nothing here checks that low is at most high, so
		// both values pass through as they are.
		_ret = destBuf.writeUInt16(wLowNum);	//道具数量
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret = destBuf.writeUInt16(wHighNum);	//道具数量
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

		_ret =  srcBuf.readUInt32(ref dwFragID);	//道具ID
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt16(ref wLowNum);	//道具数量
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt16(ref wHighNum);	//道具数量
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		return _ret;
	}
}
}
