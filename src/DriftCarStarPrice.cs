/*
 * Carries two byte fields and moves them through a TDR buffer with writeUInt8 and readUInt8. Both
 * pack and unpack handle bStarLevel first and bSellRatio second, and stop at the first non-success
 * code.
 */
namespace Protocol {
public class DriftCarStarPrice {
    public byte bStarLevel;
    public byte bSellRatio;
	public DriftCarStarPrice() {
	}
	/// <summary>
	/// Both constants are 616, so a cut version of 0 or one above 616 becomes 616, and any value
	/// from 1 to 615 returns TDR_ERR_CUTVER_TOO_SMALL.
	/// </summary>
	public static readonly uint BASEVERSION = ((uint)(616));
	public static readonly uint CURRVERSION = ((uint)(616));
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if( ((uint)(0)) == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION; 
		}

		if(BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt8(bStarLevel);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bSellRatio);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

	/// <summary>
	/// Must read in exactly the order pack wrote; otherwise the two bytes swap meaning.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if(((uint)(0)) == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION; 
		}

		if(BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// If reading bSellRatio fails, bStarLevel has already been updated.
		iRet = srcBuf.readUInt8(ref bStarLevel);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bSellRatio);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

} // public class DriftCarStarPrice
} // namespace Protocol
