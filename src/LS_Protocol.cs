/*
 * Writes station records into TDR buffers and reads them back, cutting fields by version. Each
 * class's pack writes its fields in a fixed order, and unpack reads them in that same order. Both
 * skip any field whose VERSION_ constant is above the effective cut version. Every pack, and every
 * unpack except StationArrayHolder's, first turns a cutVer of 0 or above CURRVERSION into
 * CURRVERSION and rejects one below BASEVERSION. It then passes the adjusted value to nested
 * records, and the nested records shown here clamp it again to their own range. Arrays are
 * preallocated at fixed size, and only the first count entries go on the wire. StationArrayHolder
 * stores the effective cut version in the leading word of its encoding so the reader can choose
 * the layout, and any failed write or read ends the call at once with its error code.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// Holds up to 100 station configs plus the version-gated fields added later; on the wire the gated
/// fields follow the station entries in ascending version order.
/// </summary>
public class StationArray 
{
	public StationArray()
	{
		// All 100 slots are allocated up front so unpack can fill entries in place by index;
		// wStationNum, not the array length, says how many are in use.
		astStationCfgs = new SingleStationCfg[100];
		for (int i0=0; i0< 100; ++i0)
		{
			astStationCfgs[i0] = new SingleStationCfg();
		}

		stClientVersion = new DataVersion();

		// CDTime has room for 5 entries, matching the bCDNum limit checked in pack and unpack.
		CDTime = new ushort[5];
	}
	/// <summary>
	/// BASEVERSION is the lowest cut version this record accepts, and CURRVERSION replaces a cutVer
	/// of 0 or anything higher; each VERSION_ value is the lowest cut version at which that field
	/// is written and read.
	/// </summary>
	public static readonly uint BASEVERSION = (uint)110;
	public static readonly uint CURRVERSION = (uint)275;
	public static readonly uint VERSION_stClientVersion = (uint)134;
	public static readonly uint VERSION_dwRefreshTime = (uint)178;
	public static readonly uint VERSION_bBoxRatio1 = (uint)188;
	public static readonly uint VERSION_bBoxRatio2 = (uint)188;
	public static readonly uint VERSION_bCDNum = (uint)226;
	public static readonly uint VERSION_CDTime = (uint)226;
   
	public uint dwVersion;	
	public ushort wStationNum;	
	public SingleStationCfg[] astStationCfgs;	
	public DataVersion stClientVersion;	
	public uint dwRefreshTime;	
	public byte bBoxRatio1;	
	public byte bBoxRatio2;	
	public byte bCDNum;	
	public ushort[] CDTime;	
	/// <summary>
	/// Resets the scalars and constructs each nested record, stopping at the first nested error;
	/// the box ratios default to 1, the same values unpack assigns when those fields are absent,
	/// and CDTime entries are left as they are.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		dwVersion = (uint)0;
		wStationNum = (ushort)0;
		for (int i0 = 0; i0 < 100; ++i0)
		{
			iRet = astStationCfgs[i0].construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		iRet = stClientVersion.construct();
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		dwRefreshTime = (uint)0;
		bBoxRatio1 = (byte)1;
		bBoxRatio2 = (byte)1;
		bCDNum = (byte)0;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Example: a cutVer of 0 or 300 becomes 275, while 100 is below 110 and fails with
		// TDR_ERR_CUTVER_TOO_SMALL.
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = destBuf.writeUInt32(dwVersion);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = destBuf.writeUInt16(wStationNum);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		// Only the first wStationNum entries are written; a count above the 100-slot array returns
		// TDR_ERR_REFER_SURPASS_COUNT before any entry is packed.
		if (100 < wStationNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(int i0 = 0; i0 <wStationNum; ++i0)
		{
			iRet = astStationCfgs[i0].pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		// Worked case: with cutVer 180, stClientVersion (134) and dwRefreshTime (178) are written,
		// but both box ratios (188), bCDNum and CDTime (226) are not, so the reader must use the
		// same cut version to stay aligned.
		if (VERSION_stClientVersion<=cutVer)
		{
			iRet = stClientVersion.pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_dwRefreshTime<=cutVer)
		{
			iRet = destBuf.writeUInt32(dwRefreshTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_bBoxRatio1<=cutVer)
		{
			iRet = destBuf.writeUInt8(bBoxRatio1);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_bBoxRatio2<=cutVer)
		{
			iRet = destBuf.writeUInt8(bBoxRatio2);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_bCDNum<=cutVer)
		{
			iRet = destBuf.writeUInt8(bCDNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		if (VERSION_CDTime<=cutVer)
		{
			// CDTime has 5 slots, so a larger bCDNum is refused instead of indexing past the
			// array.
			if (5 < bCDNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for(int i0 = 0; i0 <bCDNum; ++i0)
			{
				iRet = destBuf.writeUInt16(CDTime[i0]);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
		}

		return iRet;
	}
	
	/// <summary>
	/// The cutVer here must match the one used when packing, because nothing in this record's bytes
	/// tells the reader which optional fields are present.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt32(ref dwVersion);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = srcBuf.readUInt16(ref wStationNum);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		// The count is checked before the loop so that a value above 100 cannot index past the
		// preallocated entries.
		if (100 < wStationNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(int i0 = 0; i0 <wStationNum; ++i0)
		{
			iRet = astStationCfgs[i0].unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		if (VERSION_stClientVersion<=cutVer)
		{
			iRet = stClientVersion.unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			// Fields newer than cutVer are absent from the buffer, so they get the same defaults
			// that construct sets.
			iRet = stClientVersion.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_dwRefreshTime<=cutVer)
		{
			iRet = srcBuf.readUInt32(ref dwRefreshTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			dwRefreshTime = 0x0;
		}
		if (VERSION_bBoxRatio1<=cutVer)
		{
			iRet = srcBuf.readUInt8(ref bBoxRatio1);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			bBoxRatio1 = 0x1;
		}
		if (VERSION_bBoxRatio2<=cutVer)
		{
			iRet = srcBuf.readUInt8(ref bBoxRatio2);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			bBoxRatio2 = 0x1;
		}
		if (VERSION_bCDNum<=cutVer)
		{
			iRet = srcBuf.readUInt8(ref bCDNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			bCDNum = 0;
		}

		if (VERSION_CDTime<=cutVer)
		{
			if (5 < bCDNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for(int i0 = 0; i0 <bCDNum; ++i0)
			{
				// Entries at or beyond bCDNum keep whatever values they held before this call.
				iRet = srcBuf.readUInt16(ref CDTime[i0]);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					return iRet;
			}
		}
		else if (5 < bCDNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		return iRet;
	}

}

/// <summary>
/// Wraps a StationArray in a self-describing envelope whose first 32-bit word is the effective cut
/// version; unpack uses that word in place of its caller's argument.
/// </summary>
public class StationArrayHolder 
{
	public StationArrayHolder()
	{
		stData = new StationArray();
	}
	/// <summary>
	/// Accepts cut versions 119 to 275, a higher lower bound than StationArray's 110.
	/// </summary>
	public static readonly uint BASEVERSION = (uint)119;
	public static readonly uint CURRVERSION = (uint)275;
   
	public uint dwVersion;	
	public StationArray stData;
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		dwVersion = (uint)0;
		iRet = stData.construct();
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Remembers where this record starts so the cut version can be written back over the
		// leading word once the body is packed.
		int iCurBufSize = destBuf.getUsedSize();
		if (BASEVERSION>cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
		}
		iRet = destBuf.writeUInt32(dwVersion);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = stData.pack(ref destBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		// Overwrites the four bytes just written for dwVersion with cutVer; for example, pack with
		// cutVer 0 clamps to 275, so the record begins with 275 whatever dwVersion held.
		iRet = destBuf.writeUInt32(cutVer, iCurBufSize);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}
	
	/// <summary>
	/// The cutVer argument is replaced by the version stored at the start of the record, so its
	/// incoming value has no effect.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		uint tPackVer = 0;
		// Reads the 32-bit value at the current used-size position as the version the writer
		// packed with.
		iRet = srcBuf.readUInt32(ref tPackVer, srcBuf.getUsedSize());
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		// A stored version outside 119..275 stops decoding with TDR_ERR_NET_CUTVER_INVALID before
		// any field is read.
		if (BASEVERSION>tPackVer || tPackVer>CURRVERSION)
		{
			return TdrError.ErrorType.TDR_ERR_NET_CUTVER_INVALID;
		}
		if (BASEVERSION>tPackVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
		}
		// The nested StationArray then decodes with the same layout the writer chose.
		cutVer = tPackVer;
		iRet = srcBuf.readUInt32(ref dwVersion);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = stData.unpack(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		return iRet;
	}

}

/// <summary>
/// Per-station record with a rate byte and a win count, two play counters and a last play time from
/// version 178, and an unlock flag from 182.
/// </summary>
public class OneStationInfo 
{
	public OneStationInfo()
	{
	}
	public static readonly uint BASEVERSION = (uint)110;
	/// <summary>
	/// CURRVERSION is 182, below StationInfo's 226, so when StationInfo passes 226 down, this
	/// record clamps it to 182 and still handles all of its fields.
	/// </summary>
	public static readonly uint CURRVERSION = (uint)182;
	public static readonly uint VERSION_bFreePlayNum = (uint)178;
	public static readonly uint VERSION_bExtraPlayNum = (uint)178;
	public static readonly uint VERSION_dwLastPlayTime = (uint)178;
	public static readonly uint VERSION_bIsUnlocked = (uint)182;
   
	public byte bRateRecord;	
	public uint dwWinNum;	
	public byte bFreePlayNum;	
	public byte bExtraPlayNum;	
	public uint dwLastPlayTime;	
	public byte bIsUnlocked;	
	/// <summary>
	/// Resets nothing; fields keep their current values, which are zero on a new instance.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = destBuf.writeUInt8(bRateRecord);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = destBuf.writeUInt32(dwWinNum);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		if (VERSION_bFreePlayNum<=cutVer)
		{
			iRet = destBuf.writeUInt8(bFreePlayNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_bExtraPlayNum<=cutVer)
		{
			iRet = destBuf.writeUInt8(bExtraPlayNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_dwLastPlayTime<=cutVer)
		{
			iRet = destBuf.writeUInt32(dwLastPlayTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_bIsUnlocked<=cutVer)
		{
			iRet = destBuf.writeUInt8(bIsUnlocked);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt8(ref bRateRecord);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = srcBuf.readUInt32(ref dwWinNum);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		if (VERSION_bFreePlayNum<=cutVer)
		{
			iRet = srcBuf.readUInt8(ref bFreePlayNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			// Absent fields are zeroed so values from an earlier unpack into this object do not
			// remain.
			bFreePlayNum = 0x0;
		}
		if (VERSION_bExtraPlayNum<=cutVer)
		{
			iRet = srcBuf.readUInt8(ref bExtraPlayNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			bExtraPlayNum = 0x0;
		}
		if (VERSION_dwLastPlayTime<=cutVer)
		{
			iRet = srcBuf.readUInt32(ref dwLastPlayTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			dwLastPlayTime = 0x0;
		}
		if (VERSION_bIsUnlocked<=cutVer)
		{
			iRet = srcBuf.readUInt8(ref bIsUnlocked);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			bIsUnlocked = 0x0;
		}

		return iRet;
	}

}

/// <summary>
/// Holds up to 100 OneStationInfo entries followed by version-gated timestamps and a play count;
/// each entry gets this record's adjusted cutVer.
/// </summary>
public class StationInfo 
{
	public StationInfo()
	{
		astStaionInfo = new OneStationInfo[100];
		for (int i0=0; i0< 100; ++i0)
		{
			astStaionInfo[i0] = new OneStationInfo();
		}
	}
	public static readonly uint BASEVERSION = (uint)110;
	public static readonly uint CURRVERSION = (uint)226;
	public static readonly uint VERSION_dwLastUptTime = (uint)178;
	public static readonly uint VERSION_dwLastPlayTime = (uint)219;
	public static readonly uint VERSION_wPlayNum = (uint)226;
   
	public ushort wStationNum;	
	public OneStationInfo[] astStaionInfo;	
	public uint dwLastUptTime;	
	public uint dwLastPlayTime;	
	public ushort wPlayNum;	
	/// <summary>
	/// Leaves every field untouched; a new instance starts with zero values and the 100 entries
	/// created in the constructor.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = destBuf.writeUInt16(wStationNum);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		// Counts above 100 fail with TDR_ERR_REFER_SURPASS_COUNT, and a count of 0 writes no
		// entries and goes straight on to the gated fields.
		if (100 < wStationNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(int i0 = 0; i0 <wStationNum; ++i0)
		{
			iRet = astStaionInfo[i0].pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		if (VERSION_dwLastUptTime<=cutVer)
		{
			iRet = destBuf.writeUInt32(dwLastUptTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		// Example: with cutVer 200, dwLastUptTime (178) is written but dwLastPlayTime (219) and
		// wPlayNum (226) are not.
		if (VERSION_dwLastPlayTime<=cutVer)
		{
			iRet = destBuf.writeUInt32(dwLastPlayTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		if (VERSION_wPlayNum<=cutVer)
		{
			iRet = destBuf.writeUInt16(wPlayNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt16(ref wStationNum);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;

		if (100 < wStationNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(int i0 = 0; i0 <wStationNum; ++i0)
		{
			iRet = astStaionInfo[i0].unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		if (VERSION_dwLastUptTime<=cutVer)
		{
			iRet = srcBuf.readUInt32(ref dwLastUptTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			// Missing fields are zeroed, the same state a newly created instance has.
			dwLastUptTime = 0x0;
		}
		if (VERSION_dwLastPlayTime<=cutVer)
		{
			iRet = srcBuf.readUInt32(ref dwLastPlayTime);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			dwLastPlayTime = 0x0;
		}
		if (VERSION_wPlayNum<=cutVer)
		{
			iRet = srcBuf.readUInt16(ref wPlayNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			wPlayNum = 0;
		}

		return iRet;
	}

}

/// <summary>
/// Holds a start station id, a rate id and a nested game config that are always present, plus a
/// station type byte from version 178.
/// </summary>
public class StationStartParam 
{
	public StationStartParam()
	{
		stSingleStationCfg = new SingleStationGameCfg();
	}
	public static readonly uint BASEVERSION = (uint)110;
	public static readonly uint CURRVERSION = (uint)275;
	public static readonly uint VERSION_bStationType = (uint)178;
   
	public ushort wStartStationID;	
	public byte bStartRateID;	
	public SingleStationGameCfg stSingleStationCfg;	
	public byte bStationType;	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		wStartStationID = (ushort)0;
		bStartRateID = (byte)0;
		iRet = stSingleStationCfg.construct();
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		bStationType = (byte)0;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = destBuf.writeUInt16(wStartStationID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = destBuf.writeUInt8(bStartRateID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		// The nested config receives this record's adjusted cutVer, not the caller's original
		// value.
		iRet = stSingleStationCfg.pack(ref destBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		if (VERSION_bStationType<=cutVer)
		{
			iRet = destBuf.writeUInt8(bStationType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt16(ref wStartStationID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = srcBuf.readUInt8(ref bStartRateID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = stSingleStationCfg.unpack(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		if (VERSION_bStationType<=cutVer)
		{
			iRet = srcBuf.readUInt8(ref bStationType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			// Below version 178 the station type is not on the wire, so it falls back to 0, as in
			// construct.
			bStationType = 0x0;
		}

		return iRet;
	}

}

/// <summary>
/// Holds a score threshold with reach, treasure and vehicle fragment awards; it accepts cut
/// versions 190 to 340, so a caller passing 0 gets the 340 layout.
/// </summary>
public class StarLevelCfg 
{
	public StarLevelCfg()
	{
		stReachAwards = new StationAwards();
		stTreasureAwards = new TreasureAwards();
		stVehicleFragAwards = new TreasureAwards();
	}
	public static readonly uint BASEVERSION = (uint)190;
	public static readonly uint CURRVERSION = (uint)340;
	public static readonly uint VERSION_stVehicleFragAwards = (uint)340;
   
	public uint dwNeedScore;	
	public StationAwards stReachAwards;	
	public TreasureAwards stTreasureAwards;	
	public TreasureAwards stVehicleFragAwards;	
	/// <summary>
	/// Does not touch dwNeedScore or the nested award objects.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = destBuf.writeUInt32(dwNeedScore);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = stReachAwards.pack(ref destBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = stTreasureAwards.pack(ref destBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		// The vehicle fragment awards exist only from 340, which is also CURRVERSION, so any
		// explicit cutVer from 190 to 339 leaves them out.
		if (VERSION_stVehicleFragAwards<=cutVer)
		{
			iRet = stVehicleFragAwards.pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		if (cutVer==0 || CURRVERSION<cutVer) 
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION>cutVer) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt32(ref dwNeedScore);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = stReachAwards.unpack(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		iRet = stTreasureAwards.unpack(ref srcBuf, cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
		if (VERSION_stVehicleFragAwards<=cutVer)
		{
			iRet = stVehicleFragAwards.unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}
		else
		{
			// When the field is not read, the nested awards are set through their construct
			// instead of being decoded.
			iRet = stVehicleFragAwards.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		return iRet;
	}

}

}
