/*
 * Moves a tech point settings record to and from a TDR buffer: three scalar fields, then a counted
 * list of up to 20 DriftTechPointBuyCfg entries, each a byte and a 32-bit value. Both classes fix
 * BASEVERSION and CURRVERSION at 634 and have no version-gated fields, so the cut version only
 * decides whether a call proceeds. TechPointCfg handles its scalars, then the count byte, then
 * gives each used entry the same cut version, in order.
 */
namespace Protocol {
public class DriftTechPointBuyCfg {
    public byte bTechPointValue;
    public uint dwRedTrophy;
	public DriftTechPointBuyCfg() {
	}
	/// <summary>
	/// With both constants at 634, a cut version of 0 or anything above 634 becomes 634, and any
	/// value from 1 to 633 returns TDR_ERR_CUTVER_TOO_SMALL.
	/// </summary>
	public static readonly uint BASEVERSION = ((uint)(634));
	public static readonly uint CURRVERSION = ((uint)(634));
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

		// Mixed widths, one byte then a 32-bit value; unpack reads the same widths in the same
		// order.
		iRet = destBuf.writeUInt8(bTechPointValue);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwRedTrophy);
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

		iRet = srcBuf.readUInt8(ref bTechPointValue);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// If this read fails, bTechPointValue has already taken its new value.
		iRet = srcBuf.readUInt32(ref dwRedTrophy);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

} // public class DriftTechPointBuyCfg
public class TechPointCfg {
    public byte bTechnologyPointLimit;
    public uint dwRecoveryTime;
    public byte bDailyBuyNumForNormalPlayer;
    public byte bNum;
    public DriftTechPointBuyCfg[] astDriftTechPointBuyCfg;
	public TechPointCfg() {
		// Twenty entries are created up front so unpack can fill them by index. Slots at or beyond
		// bNum are neither packed nor unpacked and keep their contents.
		astDriftTechPointBuyCfg = new DriftTechPointBuyCfg[20];
		for( int i=0; i<20; ++i)
		{
			astDriftTechPointBuyCfg[i] = new DriftTechPointBuyCfg();
		}
	}

	public static readonly uint BASEVERSION = ((uint)(634));
	public static readonly uint CURRVERSION = ((uint)(634));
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

		// Three scalars come before the count, each at its own width: a byte, a 32-bit value, then
		// another byte.
		iRet = destBuf.writeUInt8(bTechnologyPointLimit);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwRecoveryTime);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bDailyBuyNumForNormalPlayer);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// bNum is already in the buffer when a value over 20 is rejected with
		// TDR_ERR_REFER_SURPASS_COUNT.
		if(bNum > 20)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bNum; ++i)
		{
			iRet = astDriftTechPointBuyCfg[i].pack(ref destBuf, cutVer);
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

		iRet = srcBuf.readUInt8(ref bTechnologyPointLimit);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwRecoveryTime);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bDailyBuyNumForNormalPlayer);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bNum);
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Checked before the loop so that a count such as 25 from the stream is refused instead of
		// indexing past the 20 slots.
		if(bNum > 20)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for(int i=0; i<(int)bNum; ++i)
		{
			// A failing entry returns its error at once; entries read before it already hold their
			// new values.
			iRet = astDriftTechPointBuyCfg[i].unpack(ref srcBuf, cutVer);
			if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}

		return iRet;
	}

} // public class TechPointCfg
} // namespace Protocol
