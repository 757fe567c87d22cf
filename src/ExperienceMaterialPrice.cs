/*
 * Pairs two unsigned 32-bit values and moves them to and from a TDR buffer in declaration order,
 * stopping at the first buffer error. JewelMaterialPriceCfg uses this type as the element of its
 * counted list and passes its own cut version down to each element.
 */
namespace Protocol {
public class ExperienceMaterialPrice {
    public uint dwMaterialID;
    public uint dwSellPrice;
	public ExperienceMaterialPrice() {
	}
	/// <summary>
	/// Both versions are 191. A parent that passes 193 has it clamped to 191 here, because 193 is
	/// above CURRVERSION.
	/// </summary>
	public static readonly uint BASEVERSION = ((uint)(191));
	public static readonly uint CURRVERSION = ((uint)(191));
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

		// dwMaterialID always comes first and dwSellPrice second; unpack depends on that order.
		iRet = destBuf.writeUInt32(dwMaterialID);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwSellPrice);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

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

		iRet = srcBuf.readUInt32(ref dwMaterialID);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// If this read fails, dwMaterialID has already been overwritten by the new value.
		iRet = srcBuf.readUInt32(ref dwSellPrice);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

} // public class ExperienceMaterialPrice
} // namespace Protocol
