/*
 * Packs and unpacks two 32-bit values, price first and then point value, with no counts or
 * optional fields.
 */
namespace Protocol {
public class PhysicalPointPrice{
	public uint dwPrice;
	public uint dwPhysicalPointValue;
	public PhysicalPointPrice()
	{
	}
	/// <summary>
	/// Only version 604 exists, so a cutVer of 0 or above 604 is treated as 604. Any nonzero value
	/// below 604 is refused before anything is read or written.
	/// </summary>
	public static readonly uint BASEVERSION = 604U;
	public static readonly uint CURRVERSION = 604U;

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

		_ret = destBuf.writeUInt32(dwPrice);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		// This order must match unpack. Both fields are 32-bit, so swapping the order would
		// exchange the two values on the other side without any error.
		_ret = destBuf.writeUInt32(dwPhysicalPointValue);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		return _ret;
		
	}

	/// <summary>
	/// Returns the first non-success code from srcBuf. If only the second read fails, dwPrice
	/// already holds its new value.
	/// </summary>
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

		_ret =  srcBuf.readUInt32(ref dwPrice);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		_ret =  srcBuf.readUInt32(ref dwPhysicalPointValue);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != _ret)
		{
			return _ret;
		}

		return _ret;
	}
}
}
