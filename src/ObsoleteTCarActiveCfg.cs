/*
 * Three nested records are moved through TDR buffers here. STTCarActiveCfg holds a version and up
 * to 20 TCarActiveCfg entries. Each TCarActiveCfg holds three 32-bit values and up to 5
 * TCarActiveCondCfg entries, and each condition holds up to 5 car IDs plus fields that exist only
 * from later cut versions. Every pack or unpack clamps the cut version, handles its own fields,
 * then calls the same method on the first count entries of its array with that cut version. All
 * three types share BASEVERSION 540 and CURRVERSION 568, so the conditions receive the same value
 * the outer call settled on.
 */
namespace Protocol {
public class TCarActiveCondCfg {
    public byte bLimitCarNum;
    /// <summary>
    /// Fixed capacity of 5, set in the constructor; only the first bLimitCarNum entries travel on
    /// the wire.
    /// </summary>
    public uint[] LimitCarIDArray;
    public uint dwRateFlag;
    public byte bLevel;
    /// <summary>
    /// When present on the wire, this is always exactly 20 signed bytes whatever they contain; no
    /// length or terminator is written with it.
    /// </summary>
    public sbyte[] szRateString;
    public uint dwJumpCarID;
    public byte bTransformerComponent;
	public TCarActiveCondCfg() {
		LimitCarIDArray = new uint[5];
		szRateString = new sbyte[20];
	}

	public static readonly uint BASEVERSION = ((uint)(540));
	public static readonly uint CURRVERSION = ((uint)(568));
	/// <summary>
	/// Gates for fields added after the base layout. Cut versions 540 to 557 carry none of them,
	/// 558 to 567 add szRateString, and 568 also adds dwJumpCarID and bTransformerComponent.
	/// </summary>
	public static readonly uint VERSION_szRateString = 558;
	public static readonly uint VERSION_dwJumpCarID = 568;
	public static readonly uint VERSION_bTransformerComponent = 568;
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

		iRet = destBuf.writeUInt8(bLimitCarNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The count byte has already been written when a value above 5 triggers
		// TDR_ERR_REFER_SURPASS_COUNT.
		if(bLimitCarNum > 5)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bLimitCarNum; ++i)
		{
			iRet = destBuf.writeUInt32(LimitCarIDArray[i]);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		iRet = destBuf.writeUInt32(dwRateFlag);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bLevel);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Example: cutVer 560 writes bLimitCarNum, the IDs, dwRateFlag, bLevel and the 20 rate
		// bytes, then skips both fields gated at 568.
		if(cutVer >= VERSION_szRateString)
		{
			for(int i=0; i<20; ++i)
			{
				iRet = destBuf.writeInt8(szRateString[i]);
				if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
		}

		if(cutVer >= VERSION_dwJumpCarID)
		{
			iRet = destBuf.writeUInt32(dwJumpCarID);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		if(cutVer >= VERSION_bTransformerComponent)
		{
			iRet = destBuf.writeUInt8(bTransformerComponent);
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

		iRet = srcBuf.readUInt8(ref bLimitCarNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Guards the loop below, because LimitCarIDArray has only 5 slots.
		if(bLimitCarNum > 5)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bLimitCarNum; ++i)
		{
			iRet = srcBuf.readUInt32(ref LimitCarIDArray[i]);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		iRet = srcBuf.readUInt32(ref dwRateFlag);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bLevel);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// There is no else branch here. Below 558, szRateString is not cleared and keeps whatever
		// it held before this call, unlike the two fields below, which are zeroed.
		if(cutVer >= VERSION_szRateString)
		{
			for(int i=0; i<20; ++i)
			{
				iRet = srcBuf.readInt8(ref szRateString[i]);
				if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
		}

		if(cutVer >= VERSION_dwJumpCarID)
		{
			iRet = srcBuf.readUInt32(ref dwJumpCarID);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// Streams cut before 568 do not carry this field, so zero is stored instead of a value
			// left over from an earlier unpack.
			dwJumpCarID = ((uint)(0));
		}

		if(cutVer >= VERSION_bTransformerComponent)
		{
			iRet = srcBuf.readUInt8(ref bTransformerComponent);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// Zeroed for the same reason as dwJumpCarID, since both fields share the 568 gate.
			bTransformerComponent = ((byte)(0));
		}

		return iRet;
	}

} // public class TCarActiveCondCfg
public class TCarActiveCfg {
    public uint dwTCarID;
    public uint dwConsumeTrophy;
    public uint dwConsumeGold;
    public byte bCondNum;
    public TCarActiveCondCfg[] astTCarActiveCondCfg;
	public TCarActiveCfg() {
		// Five conditions are preallocated, matching the bound checked on bCondNum.
		astTCarActiveCondCfg = new TCarActiveCondCfg[5];
		for( int i=0; i<5; ++i)
		{
			astTCarActiveCondCfg[i] = new TCarActiveCondCfg();
		}
	}

	public static readonly uint BASEVERSION = ((uint)(540));
	public static readonly uint CURRVERSION = ((uint)(568));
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

		iRet = destBuf.writeUInt32(dwTCarID);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwConsumeTrophy);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwConsumeGold);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bCondNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The limit of 5 matches the length of astTCarActiveCondCfg. The count byte is written
		// before this check runs.
		if(bCondNum > 5)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bCondNum; ++i)
		{
			// The already clamped cutVer is passed down, so every condition in one message uses
			// the same layout.
			iRet = astTCarActiveCondCfg[i].pack(ref destBuf, cutVer);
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

		iRet = srcBuf.readUInt32(ref dwTCarID);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwConsumeTrophy);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwConsumeGold);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bCondNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if(bCondNum > 5)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bCondNum; ++i)
		{
			// How many bytes a condition takes depends on its own bLimitCarNum and on the cut
			// version, so conditions must be read one after another, in order.
			iRet = astTCarActiveCondCfg[i].unpack(ref srcBuf, cutVer);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		return iRet;
	}

} // public class TCarActiveCfg
public class STTCarActiveCfg {
    /// <summary>
    /// Written first and read back as a plain 32-bit value; neither method compares it with the cut
    /// version.
    /// </summary>
    public uint dwVersion;
    public byte bTCarNum;
    public TCarActiveCfg[] astTCarActiveCfgArray;
	public STTCarActiveCfg() {
		astTCarActiveCfgArray = new TCarActiveCfg[20];
		for( int i=0; i<20; ++i)
		{
			astTCarActiveCfgArray[i] = new TCarActiveCfg();
		}
	}

	public static readonly uint BASEVERSION = ((uint)(540));
	public static readonly uint CURRVERSION = ((uint)(568));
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

		iRet = destBuf.writeUInt32(dwVersion);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bTCarNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Allows up to 20 entries, matching the preallocated astTCarActiveCfgArray.
		if(bTCarNum > 20)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bTCarNum; ++i)
		{
			iRet = astTCarActiveCfgArray[i].pack(ref destBuf, cutVer);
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

		iRet = srcBuf.readUInt32(ref dwVersion);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bTCarNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		if(bTCarNum > 20)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bTCarNum; ++i)
		{
			// An error from any nested entry or condition is returned here at once. Earlier
			// entries stay filled and later ones are left untouched.
			iRet = astTCarActiveCfgArray[i].unpack(ref srcBuf, cutVer);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		return iRet;
	}

} // public class STTCarActiveCfg
} // namespace Protocol
