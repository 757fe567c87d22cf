/*
 * Packs and unpacks request, response and notification bodies through the TDR buffers, one class
 * per message: pack writes the fields to a TdrWriteBuf and unpack reads them from a TdrReadBuf in
 * the same fixed order. Each pack and unpack first normalizes the caller's cut version: zero or
 * anything above CURRVERSION becomes CURRVERSION, and anything below BASEVERSION returns
 * TDR_ERR_CUTVER_TOO_SMALL before the buffer is touched. The first non-success code from any step
 * is returned at once. Response bodies hand nested PromptInfo and MoneyUseInfoArray parts to those
 * types' own pack and unpack, passing the normalized version.
 */
using tsf4g_tdr_csharp;


namespace Protocol 
{
/// <summary>
/// Request body of four 32-bit unsigned values, 16 bytes on the wire, with no fields that depend on
/// the cut version.
/// </summary>
public class CSReqBuyPhysicalPointPara
{
	/// <summary>
	/// BASEVERSION and CURRVERSION are equal, so after normalization only 604 is accepted: cutVer
	/// 600 fails, while 0 or 700 both proceed as 604.
	/// </summary>
	public static readonly uint BASEVERSION = (604);
	public static readonly uint CURRVERSION = (604);

	/// <summary>
	/// Packed as an ordinary data value; nothing in this class compares it with BASEVERSION,
	/// CURRVERSION or cutVer.
	/// </summary>
	public uint dwVersion;
	public uint dwReqTrophyNum;
	public uint dwTrophyNum;
	public uint dwBuyNum;
	
	/// <summary>
	/// Returns success without touching any field, so fields keep their current values, which are
	/// zero on a new instance.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Zero means the newest layout, and a version newer than this class knows is clamped down,
		// so cutVer 0 and 900 both continue as 604.
		if(0 == cutVer || CSReqBuyPhysicalPointPara.CURRVERSION < cutVer)
			cutVer = CSReqBuyPhysicalPointPara.CURRVERSION;
		// Checked after clamping, so only a nonzero cutVer below 604 reaches this return, and
		// nothing has been written by then.
		if(CSReqBuyPhysicalPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Each write result is checked before the next write; on failure the remaining fields are
		// skipped and the buffer's error code is returned unchanged.
		iRet = destBuf.writeUInt32(dwVersion);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwReqTrophyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwTrophyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	/// <summary>
	/// Reads the four values in the order pack writes them; if the two orders differ, every later
	/// field is read from the wrong offset.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqBuyPhysicalPointPara.CURRVERSION < cutVer)
			cutVer = CSReqBuyPhysicalPointPara.CURRVERSION;
		if(CSReqBuyPhysicalPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Fields are filled through ref as they are read, so if a later read fails, the earlier
		// fields already hold new data and the fields after the failing one are not read.
		iRet = srcBuf.readUInt32(ref dwVersion);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwReqTrophyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwTrophyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// Response body laid out as a nested PromptInfo, a 32-bit value, one byte, then a nested
/// MoneyUseInfoArray; its total size depends on what the two nested types write.
/// </summary>
public class CSResBuyPhysicalPointPara
{
	public static readonly uint BASEVERSION = (604);
	public static readonly uint CURRVERSION = (604);

	public PromptInfo stResultInfo;
	public uint dwCurPhysicalPoint;
	public byte bTodayPhysicalPointBuyNum;
	public MoneyUseInfoArray stMoneyUseInfoArray;
	
	/// <summary>
	/// Creates both nested objects because pack and unpack call their methods directly; if either
	/// field is later set to null, those calls throw NullReferenceException.
	/// </summary>
	public CSResBuyPhysicalPointPara()
	{
		stResultInfo = new PromptInfo();
		stMoneyUseInfoArray = new MoneyUseInfoArray();
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResBuyPhysicalPointPara.CURRVERSION < cutVer)
			cutVer = CSResBuyPhysicalPointPara.CURRVERSION;
		if(CSResBuyPhysicalPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Passes the normalized cutVer rather than the caller's value, so the nested type receives
		// 604 even when 0 or a larger number was requested.
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwCurPhysicalPoint);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// Written with writeUInt8, so this count takes one byte on the wire and can carry only 0
		// to 255.
		iRet = destBuf.writeUInt8(bTodayPhysicalPointBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResBuyPhysicalPointPara.CURRVERSION < cutVer)
			cutVer = CSResBuyPhysicalPointPara.CURRVERSION;
		if(CSResBuyPhysicalPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Mirrors pack's order: nested result first, then the 32-bit value, the byte and the
		// nested array.
		iRet = stResultInfo.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwCurPhysicalPoint);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt8(ref bTodayPhysicalPointBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// Notification body of a 16-bit value, a 64-bit value, another 16-bit value and a 32-bit value: 2
/// + 8 + 2 + 4 = 16 bytes, accepted only at cut version 609.
/// </summary>
public class CSNtyDriftLevelUpPara
{
	/// <summary>
	/// Version 609 is independent of the 604 used by the classes above; each class checks only
	/// against its own constants.
	/// </summary>
	public static readonly uint BASEVERSION = (609);
	public static readonly uint CURRVERSION = (609);

	public ushort wLevel;
	public ulong ullExp;
	public ushort wPreLevel;
	public uint dwCurPhysicalPoint;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSNtyDriftLevelUpPara.CURRVERSION < cutVer)
			cutVer = CSNtyDriftLevelUpPara.CURRVERSION;
		if(CSNtyDriftLevelUpPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Wire order is wLevel, ullExp, wPreLevel, dwCurPhysicalPoint, matching declaration order;
		// unpack below must use the same sequence.
		iRet = destBuf.writeUInt16(wLevel);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt64(ullExp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt16(wPreLevel);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwCurPhysicalPoint);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSNtyDriftLevelUpPara.CURRVERSION < cutVer)
			cutVer = CSNtyDriftLevelUpPara.CURRVERSION;
		if(CSNtyDriftLevelUpPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt16(ref wLevel);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt64(ref ullExp);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt16(ref wPreLevel);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwCurPhysicalPoint);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// Request body whose whole payload is a single byte, so a successful pack writes exactly one byte.
/// </summary>
public class CSReqRechargeTechnologyPointPara
{
	public static readonly uint BASEVERSION = (626);
	public static readonly uint CURRVERSION = (626);

	/// <summary>
	/// The only field this class writes and reads, so the body still takes one byte on the wire.
	/// </summary>
	public byte bDummy;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqRechargeTechnologyPointPara.CURRVERSION < cutVer)
			cutVer = CSReqRechargeTechnologyPointPara.CURRVERSION;
		if(CSReqRechargeTechnologyPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = destBuf.writeUInt8(bDummy);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqRechargeTechnologyPointPara.CURRVERSION < cutVer)
			cutVer = CSReqRechargeTechnologyPointPara.CURRVERSION;
		if(CSReqRechargeTechnologyPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt8(ref bDummy);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// Response body of a nested PromptInfo followed by a 32-bit value and a 64-bit value.
/// </summary>
public class CSResRechargeTechnologyPointPara
{
	public static readonly uint BASEVERSION = (626);
	public static readonly uint CURRVERSION = (626);

	public PromptInfo stResultInfo;
	public uint dwCurTechnologyPoint;
	public ulong ullNextChargeTime;
	
	/// <summary>
	/// Creates the nested PromptInfo because pack and unpack call into it without a null check.
	/// </summary>
	public CSResRechargeTechnologyPointPara()
	{
		stResultInfo = new PromptInfo();
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResRechargeTechnologyPointPara.CURRVERSION < cutVer)
			cutVer = CSResRechargeTechnologyPointPara.CURRVERSION;
		if(CSResRechargeTechnologyPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwCurTechnologyPoint);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// Written as an unsigned 64-bit value; this class does not interpret its unit or range.
		iRet = destBuf.writeUInt64(ullNextChargeTime);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResRechargeTechnologyPointPara.CURRVERSION < cutVer)
			cutVer = CSResRechargeTechnologyPointPara.CURRVERSION;
		if(CSResRechargeTechnologyPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwCurTechnologyPoint);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt64(ref ullNextChargeTime);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// Same layout as CSReqBuyPhysicalPointPara (four 32-bit values, 16 bytes) but checked against
/// version 638 instead of 604.
/// </summary>
public class CSReqBuyTechnologyPointPara
{
	public static readonly uint BASEVERSION = (638);
	public static readonly uint CURRVERSION = (638);

	public uint dwVersion;
	/// <summary>
	/// Packed second, between dwVersion and dwTrophyNum; unpack reads it from the same position.
	/// </summary>
	public uint dwRedTrophyNum;
	public uint dwTrophyNum;
	public uint dwBuyNum;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqBuyTechnologyPointPara.CURRVERSION < cutVer)
			cutVer = CSReqBuyTechnologyPointPara.CURRVERSION;
		if(CSReqBuyTechnologyPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = destBuf.writeUInt32(dwVersion);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwRedTrophyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwTrophyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqBuyTechnologyPointPara.CURRVERSION < cutVer)
			cutVer = CSReqBuyTechnologyPointPara.CURRVERSION;
		if(CSReqBuyTechnologyPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt32(ref dwVersion);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwRedTrophyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwTrophyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// Same layout as CSResBuyPhysicalPointPara (nested result, 32-bit value, one byte, nested money
/// array) fixed at version 638.
/// </summary>
public class CSResBuyTechnologyPointPara
{
	public static readonly uint BASEVERSION = (638);
	public static readonly uint CURRVERSION = (638);

	public PromptInfo stResultInfo;
	public uint dwCurTechnologyPoint;
	public byte bTodayTechnologyPointBuyNum;
	public MoneyUseInfoArray stMoneyUseInfoArray;
	
	public CSResBuyTechnologyPointPara()
	{
		stResultInfo = new PromptInfo();
		stMoneyUseInfoArray = new MoneyUseInfoArray();
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResBuyTechnologyPointPara.CURRVERSION < cutVer)
			cutVer = CSResBuyTechnologyPointPara.CURRVERSION;
		if(CSResBuyTechnologyPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// The nested result is packed first, so a failure there returns before any of this class's
		// own fields are written.
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwCurTechnologyPoint);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt8(bTodayTechnologyPointBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResBuyTechnologyPointPara.CURRVERSION < cutVer)
			cutVer = CSResBuyTechnologyPointPara.CURRVERSION;
		if(CSResBuyTechnologyPointPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwCurTechnologyPoint);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt8(ref bTodayTechnologyPointBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// Request body of a byte, three 32-bit values and a closing byte: 1 + 4 + 4 + 4 + 1 = 14 bytes at
/// version 645.
/// </summary>
public class CSReqExchangeSilverCoinPara
{
	public static readonly uint BASEVERSION = (645);
	public static readonly uint CURRVERSION = (645);

	public byte bExchangeType;
	public uint dwUseGoldValue;
	public uint dwUseRedTrophyValue;
	public uint dwUseTrophyValue;
	public byte bTodayBuyNum;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqExchangeSilverCoinPara.CURRVERSION < cutVer)
			cutVer = CSReqExchangeSilverCoinPara.CURRVERSION;
		if(CSReqExchangeSilverCoinPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// Written first and not range-checked here; any byte value from 0 to 255 is packed as it
		// is.
		iRet = destBuf.writeUInt8(bExchangeType);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwUseGoldValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwUseRedTrophyValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwUseTrophyValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// Stored in one byte, so only 0 to 255 can be sent.
		iRet = destBuf.writeUInt8(bTodayBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqExchangeSilverCoinPara.CURRVERSION < cutVer)
			cutVer = CSReqExchangeSilverCoinPara.CURRVERSION;
		if(CSReqExchangeSilverCoinPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt8(ref bExchangeType);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwUseGoldValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwUseRedTrophyValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwUseTrophyValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt8(ref bTodayBuyNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// The only class in this namespace whose fields change with version: BASEVERSION 645 and
/// CURRVERSION 658 allow a range, and the trailing bTodayExchangeByGoldNum byte appears only from
/// 658 on.
/// </summary>
public class CSResExchangeSilverCoinPara
{
	public static readonly uint BASEVERSION = (645);
	public static readonly uint CURRVERSION = (658);
	/// <summary>
	/// First cut version that includes bTodayExchangeByGoldNum; the gates use &lt;=, so 658 itself
	/// includes it.
	/// </summary>
	public static readonly uint VERSION_bTodayExchangeByGoldNum = (658);

	public PromptInfo stResultInfo;
	public uint dwCurSilverCoinNum;
	public byte bBoostType;
	public uint dwAddSilverValue;
	public byte bTodayExchangeNum;
	public MoneyUseInfoArray stMoneyUseInfoArray;
	/// <summary>
	/// Placed last, so this class writes the fields before it the same way at 645 and at 658.
	/// </summary>
	public byte bTodayExchangeByGoldNum;
	
	public CSResExchangeSilverCoinPara()
	{
		stResultInfo = new PromptInfo();
		stMoneyUseInfoArray = new MoneyUseInfoArray();
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Example: cutVer 0 becomes 658 and the trailing byte is written; 650 stays 650, passes
		// the 645 check and omits it; 640 fails.
		if(0 == cutVer || CSResExchangeSilverCoinPara.CURRVERSION < cutVer)
			cutVer = CSResExchangeSilverCoinPara.CURRVERSION;
		if(CSResExchangeSilverCoinPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwCurSilverCoinNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt8(bBoostType);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwAddSilverValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt8(bTodayExchangeNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// Gated on the normalized cutVer; below 658 this class's encoding ends after the nested
		// money array.
		if(CSResExchangeSilverCoinPara.VERSION_bTodayExchangeByGoldNum <= cutVer)
		{
			iRet = destBuf.writeUInt8(bTodayExchangeByGoldNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResExchangeSilverCoinPara.CURRVERSION < cutVer)
			cutVer = CSResExchangeSilverCoinPara.CURRVERSION;
		if(CSResExchangeSilverCoinPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwCurSilverCoinNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt8(ref bBoostType);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwAddSilverValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt8(ref bTodayExchangeNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// Must use the same gate as pack; otherwise a reader at 650 would take a byte the writer
		// never produced, or a reader at 658 would leave one unread.
		if(CSResExchangeSilverCoinPara.VERSION_bTodayExchangeByGoldNum <= cutVer)
		{
			iRet = srcBuf.readUInt8(ref bTodayExchangeByGoldNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		{
			// Reset so that a reused instance does not keep a count from an earlier unpack at 658
			// when it decodes an older layout.
			bTodayExchangeByGoldNum = 0;
		}
		return iRet;
	}
}

/// <summary>
/// Request body carrying a single 32-bit value at version 654, four bytes when packed.
/// </summary>
public class CSReqTrigglerTaskProcessPara
{
	public static readonly uint BASEVERSION = (654);
	public static readonly uint CURRVERSION = (654);

	public uint dwTaskID;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqTrigglerTaskProcessPara.CURRVERSION < cutVer)
			cutVer = CSReqTrigglerTaskProcessPara.CURRVERSION;
		if(CSReqTrigglerTaskProcessPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		// The only value written, so a failure here means nothing from this class reached the
		// buffer.
		iRet = destBuf.writeUInt32(dwTaskID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSReqTrigglerTaskProcessPara.CURRVERSION < cutVer)
			cutVer = CSReqTrigglerTaskProcessPara.CURRVERSION;
		if(CSReqTrigglerTaskProcessPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = srcBuf.readUInt32(ref dwTaskID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}

/// <summary>
/// Response body of a nested PromptInfo, a 32-bit dwTaskID and a one-byte bTaskStatus.
/// </summary>
public class CSResTrigglerTaskProcessPara
{
	public static readonly uint BASEVERSION = (654);
	public static readonly uint CURRVERSION = (654);

	public PromptInfo stResultInfo;
	public uint dwTaskID;
	public byte bTaskStatus;
	
	/// <summary>
	/// As in the other responses, the nested PromptInfo is created here because pack and unpack
	/// call into it without a null check.
	/// </summary>
	public CSResTrigglerTaskProcessPara()
	{
		stResultInfo = new PromptInfo();
	}
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResTrigglerTaskProcessPara.CURRVERSION < cutVer)
			cutVer = CSResTrigglerTaskProcessPara.CURRVERSION;
		if(CSResTrigglerTaskProcessPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = destBuf.writeUInt32(dwTaskID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		// One byte on the wire, so the status is limited to 0 to 255; nothing in this class checks
		// its range.
		iRet = destBuf.writeUInt8(bTaskStatus);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
	/// <summary>
	/// Decodes in pack's order and returns the first error, leaving the fields after the failing
	/// read not read.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if(0 == cutVer || CSResTrigglerTaskProcessPara.CURRVERSION < cutVer)
			cutVer = CSResTrigglerTaskProcessPara.CURRVERSION;
		if(CSResTrigglerTaskProcessPara.BASEVERSION > cutVer)
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		
		iRet = stResultInfo.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwTaskID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		iRet = srcBuf.readUInt8(ref bTaskStatus);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}
}
}
