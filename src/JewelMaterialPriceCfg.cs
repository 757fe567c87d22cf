/*
 * Moves a price record to and from a TDR buffer. The record ends in a counted list of
 * ExperienceMaterialPrice entries, followed by one field that appears only from cut version 193.
 * pack and unpack walk the same sequence: base price, level ratio, count byte, that many entries,
 * then dwCfgVersion when the cut version allows it. The cut version is clamped here and handed
 * unchanged to each entry, which clamps it again against its own limits.
 */
namespace Protocol {
public class JewelMaterialPriceCfg {
    public uint dwJewelBasePrice;
    public ushort wJewelLevelRatio;
    public byte bMaterialNum;
    public ExperienceMaterialPrice[] astExperienceMaterialPrice;
    public uint dwCfgVersion;
	public JewelMaterialPriceCfg() {
		// All 20 slots are created up front so unpack can read straight into
		// astExperienceMaterialPrice[i]. Only the first bMaterialNum slots are ever packed or
		// unpacked.
		astExperienceMaterialPrice = new ExperienceMaterialPrice[20];
		for( int i=0; i<20; ++i)
		{
			astExperienceMaterialPrice[i] = new ExperienceMaterialPrice();
		}
	}

	public static readonly uint BASEVERSION = ((uint)(191));
	public static readonly uint CURRVERSION = ((uint)(193));
	/// <summary>
	/// dwCfgVersion is on the wire only for cut versions 193 and above.
	/// </summary>
	public static readonly uint VERSION_dwCfgVersion = 193;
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

		iRet = destBuf.writeUInt32(dwJewelBasePrice);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt16(wJewelLevelRatio);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bMaterialNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The count byte is already in the buffer when this check fails. A count of 21 returns
		// TDR_ERR_REFER_SURPASS_COUNT, and no entries are written.
		if(bMaterialNum > 20)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bMaterialNum; ++i)
		{
			iRet = astExperienceMaterialPrice[i].pack(ref destBuf, cutVer);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		// Example: cutVer 192 stays 192 after clamping (the allowed range is 191 to 193), so
		// dwCfgVersion is left out; cutVer 0 becomes 193, so it is written.
		if(cutVer >= VERSION_dwCfgVersion)
		{
			iRet = destBuf.writeUInt32(dwCfgVersion);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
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

		iRet = srcBuf.readUInt32(ref dwJewelBasePrice);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wJewelLevelRatio);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bMaterialNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Checked before the loop so that an incoming count above 20 cannot index past the 20
		// preallocated entries.
		if(bMaterialNum > 20)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bMaterialNum; ++i)
		{
			iRet = astExperienceMaterialPrice[i].unpack(ref srcBuf, cutVer);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		if(cutVer >= VERSION_dwCfgVersion)
		{
			iRet = srcBuf.readUInt32(ref dwCfgVersion);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// A stream cut below 193 carries no dwCfgVersion, so the field is reset to 0 rather
			// than keeping a value from an earlier unpack.
			dwCfgVersion = ((uint)(0));
		}

		return iRet;
	}

} // public class JewelMaterialPriceCfg
} // namespace Protocol
