/*
 * Defines serializable message parameter classes that write their public fields to a TDR write
 * buffer and read them back in the same order. Every pack and unpack first normalizes cutVer: 0 or
 * anything above the class's CURRVERSION becomes CURRVERSION, and a value below BASEVERSION is
 * refused with TDR_ERR_CUTVER_TOO_SMALL. Fields newer than cutVer are left off the wire, so a
 * reader must use the same cutVer as the writer, or every later field is misread. Nested
 * structures are delegated to with the already-normalized cutVer. Counted arrays are bounded by
 * fixed capacities, and strings travel as a length prefix plus null-terminated bytes. The first
 * failing step returns its error at once, leaving the buffer or object partly processed.
 */
namespace Protocol {
/// <summary>
/// Wraps one nested PromptInfo. Its wire form is just that structure's packed bytes, and the
/// message needs a cutVer of at least 273.
/// </summary>
public class CSResMulUDPHelloPara
{
	public PromptInfo	stResultInfo;
	
		public CSResMulUDPHelloPara()
	{
		// Allocated up front so pack and unpack can call into the nested structure without a null
		// check; unpack fills this same instance.
		stResultInfo = new PromptInfo();
	}

	
	
	/// <summary>
	/// BASEVERSION is the lowest accepted cutVer and CURRVERSION the highest this layout knows.
	/// Both are 273 here, so every accepted cutVer yields the same layout.
	/// </summary>
	public static readonly uint BASEVERSION = 273;
	
	public static readonly uint CURRVERSION = 273;
	
	/// <summary>
	/// Reports success without touching any field; stResultInfo keeps whatever the constructor or
	/// an earlier unpack left in it.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		// A cutVer of 0 means the newest layout. For example, 0 or 300 both become 273 here, while
		// 273 stays as it is.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		// A cutVer below 273, such as 265, is refused before anything is written.
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// The clamped cutVer is passed down so the nested structure applies its own version range
		// to the same effective version.
		iRet = stResultInfo.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// Must mirror pack exactly. The caller has to pass the cutVer that was used to pack, or
		// the read drifts out of step with the bytes.
		iRet = stResultInfo.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
}


/// <summary>
/// Carries a single unsigned 32-bit value. At the only accepted cutVer, 265, its wire form is
/// exactly that one 4-byte field.
/// </summary>
public class CSNtyMulBeginCountDownPara
{
	public uint	dwCountDownTime;
	
		public CSNtyMulBeginCountDownPara()
	{
	}

	
	
	public static readonly uint BASEVERSION = 265;
	
	public static readonly uint CURRVERSION = 265;
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = destBuf.writeUInt32(dwCountDownTime);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// Callers must check the returned code before relying on dwCountDownTime.
		iRet = srcBuf.readUInt32(ref dwCountDownTime);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
}


/// <summary>
/// Variable-length message: a 32-bit player count with up to 4 IDs, then, from version 283, a
/// one-byte prop count with up to 30 nested PropParam entries.
/// </summary>
public class CSNtyMulStartGamePara
{
	public uint	dwPlayerNum;
	public uint[] PlayerUID;
	public byte	bPropNum;
	public PropParam[] astPropParam;
	
		public CSNtyMulStartGamePara()
	{
		// The capacities 4 and 30 are the limits that pack and unpack check counts against. The
		// arrays are allocated once and filled in place.
		PlayerUID = new uint[4];
		astPropParam = new PropParam[30];
		// Every slot gets an instance so unpack and construct can be called on astPropParam[i]
		// without a null check.
		for (int i = 0; i < 30; i++)
		{
			astPropParam[i] = new PropParam();
		}


	}

	
	
	public static readonly uint BASEVERSION = 265;
	
	public static readonly uint CURRVERSION = 283;
	
	/// <summary>
	/// Per-field version gates: a field is on the wire only when the normalized cutVer is at least
	/// its VERSION_ value.
	/// </summary>
	public static readonly uint VERSION_bPropNum=283;
	
	public static readonly uint VERSION_astPropParam=283;
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		// Traces: a cutVer of 0 or above 283 gives the full layout; 270 keeps only the player
		// count and IDs; 260 fails the base check below.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// The count precedes the IDs so the reader knows how many values follow.
		iRet = destBuf.writeUInt32(dwPlayerNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		// Counts above the 4-slot capacity are refused; otherwise the loop would index past the
		// end of PlayerUID.
		if(dwPlayerNum > 4)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		// Only the first dwPlayerNum entries are written. With 2 players this part is 4 + 2*4 = 12
		// bytes, and PlayerUID[2] and PlayerUID[3] are ignored.
		for (int i = 0; i < dwPlayerNum; i++)
		{
		iRet = destBuf.writeUInt32(PlayerUID[i]);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		}
// Skipped for cutVer below 283, so an older reader sees the message end right after the IDs.
if (VERSION_bPropNum <= cutVer)
{
		
		iRet = destBuf.writeUInt8(bPropNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
}
	
if (VERSION_astPropParam <= cutVer)
{
		
		// bPropNum is a byte and can be as large as 255, so it is checked against the 30-slot
		// array before the loop.
		if(bPropNum > 30)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		for (int i = 0; i < bPropNum; i++)
		{
		// Each entry is packed with the same effective cutVer as the enclosing message.
		iRet = astPropParam[i].pack(ref destBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		}
}
	
		
		return iRet;
	}
	
	/// <summary>
	/// Reads fields in the same order and under the same version gates as pack, filling the
	/// preallocated arrays in place.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = srcBuf.readUInt32(ref dwPlayerNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		// Checked immediately after reading, so a corrupt count from the stream cannot index past
		// the 4-slot array.
		if(dwPlayerNum > 4)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		for (int i = 0; i < dwPlayerNum; i++)
		{
		// Only indexes below dwPlayerNum are read; higher slots keep their earlier values.
		iRet = srcBuf.readUInt32(ref PlayerUID[ i]);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		}

if (VERSION_bPropNum <= cutVer)
{
		
		iRet = srcBuf.readUInt8(ref bPropNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
}
else
{
 // Streams older than 283 carry no prop count, so it is set to 0 rather than kept from an earlier
 // unpack. The branches below then see a count of 0.
 bPropNum = 0;
}	

if (VERSION_astPropParam <= cutVer)
{
		
		// Same 30-slot bound as in pack, applied to a count taken from the stream.
		if(bPropNum > 30)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		for (int i = 0; i < bPropNum; i++)
		{
		iRet = astPropParam[i].unpack(ref srcBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		}


}
else
{
		// Used when cutVer is below 283. With no prop data on the wire, the first bPropNum entries
		// are reset through construct instead of being read.
		if(bPropNum > 30)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		for (int i = 0; i < bPropNum; i++)
		{
		iRet = astPropParam[i].construct();
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		}
}	

		
		return iRet;
	}
	
}


/// <summary>
/// Four 32-bit fields, then a one-byte field from version 300. That is 17 bytes at cutVer 300 and
/// 16 bytes for any cutVer from 265 to 299.
/// </summary>
public class CSReqMulMatchingPara
{
	public uint	dwUID;
	public uint	dwVehicleID;
	public uint	dwRacerID;
	public uint	dwRivalNum;
	public byte	bClientNetworkType;
	
		public CSReqMulMatchingPara()
	{
	}

	
	
	public static readonly uint BASEVERSION = 265;
	
	public static readonly uint CURRVERSION = 300;
	
	/// <summary>
	/// Gate for the trailing byte; CURRVERSION equals it, so the newest layout always includes the
	/// byte.
	/// </summary>
	public static readonly uint VERSION_bClientNetworkType=300;
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// Written in a fixed order that unpack reads back identically; reordering either side
		// breaks the other.
		iRet = destBuf.writeUInt32(dwUID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt32(dwVehicleID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt32(dwRacerID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt32(dwRivalNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
// Omitted for cutVer 265 through 299, so an older stream ends after dwRivalNum.
if (VERSION_bClientNetworkType <= cutVer)
{
		
		iRet = destBuf.writeUInt8(bClientNetworkType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
}
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = srcBuf.readUInt32(ref dwUID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwVehicleID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwRacerID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwRivalNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		

if (VERSION_bClientNetworkType <= cutVer)
{
		
		iRet = srcBuf.readUInt8(ref bClientNetworkType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
}
else
{
 // Zeroed on older streams so the field never holds a value from an earlier message.
 bClientNetworkType = 0;
}	

		
		return iRet;
	}
	
}


/// <summary>
/// Two nested structures back to back, PromptInfo then DataVersion, both packed at the same cutVer.
/// </summary>
public class CSResMulMatchingPara
{
	public PromptInfo	stResultInfo;
	public DataVersion	stReqVersion;
	
		public CSResMulMatchingPara()
	{
		stResultInfo = new PromptInfo();
		stReqVersion = new DataVersion();
	}

	
	
	public static readonly uint BASEVERSION = 265;
	
	public static readonly uint CURRVERSION = 265;
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// The order PromptInfo first, then DataVersion, is the wire order; unpack depends on it.
		iRet = stResultInfo.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = stReqVersion.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// Reads in the same order pack wrote. A failure in the first structure returns before the
		// second is touched.
		iRet = stResultInfo.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = stReqVersion.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
}


/// <summary>
/// Holds a single nested DataVersion; its wire form is exactly that structure at cutVer 265.
/// </summary>
public class CSNtyMulMatchingReadyPara
{
	public DataVersion	stReqVersion;
	
		public CSNtyMulMatchingReadyPara()
	{
		stReqVersion = new DataVersion();
	}

	
	
	public static readonly uint BASEVERSION = 265;
	
	public static readonly uint CURRVERSION = 265;
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = stReqVersion.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// The nested structure receives the clamped cutVer, so a caller passing 0 gets version 265
		// here.
		iRet = stReqVersion.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
}


/// <summary>
/// Has the same wire layout as the class above: one DataVersion at cutVer 265.
/// </summary>
public class CSReqGetMulMatchingResultPara
{
	public DataVersion	stReqVersion;
	
		public CSReqGetMulMatchingResultPara()
	{
		stReqVersion = new DataVersion();
	}

	
	
	public static readonly uint BASEVERSION = 265;
	
	public static readonly uint CURRVERSION = 265;
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = stReqVersion.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// A failed read returns the nested structure's error unchanged.
		iRet = stReqVersion.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
}


/// <summary>
/// Largest layout here: three nested headers, a rival count with up to 4 entries, a room ID, a
/// length-prefixed string, two 16-bit values, a 32-bit value, a separate STPVPPlayerGameData, and,
/// from version 314, a second length-prefixed string.
/// </summary>
public class CSResGetMulMatchingResultPara
{
	public PromptInfo	stResultInfo;
	public DataVersion	stReqVersion;
	public DataVersion	stMatchVersion;
	public uint	dwRivalNum;
	public STPVPPlayerGameData[] astSTPVPPlayerGameData;
	public uint	dwRoomID;
	public byte[] szPvpGamesvrIP;
	public ushort	wTcpPort;
	public ushort	wUdpPort;
	public uint	dwAccessCode;
	public STPVPPlayerGameData	stMyPVPGameData;
	public byte[] szPvpGamesvrUDPIP;
	
		public CSResGetMulMatchingResultPara()
	{
		stResultInfo = new PromptInfo();
		stReqVersion = new DataVersion();
		stMatchVersion = new DataVersion();
		// Four rival slots, matching the bound applied to dwRivalNum; each is instantiated so
		// unpack can fill it in place.
		astSTPVPPlayerGameData = new STPVPPlayerGameData[4];
		for (int i = 0; i < 4; i++)
		{
			astSTPVPPlayerGameData[i] = new STPVPPlayerGameData();
		}


		// Both strings live in fixed 50-byte arrays of null-terminated bytes. Pack needs the text
		// to be under 50 bytes so the terminator fits.
		szPvpGamesvrIP = new byte[50];
		stMyPVPGameData = new STPVPPlayerGameData();
		szPvpGamesvrUDPIP = new byte[50];
	}

	
	
	public static readonly uint BASEVERSION = 265;
	
	public static readonly uint CURRVERSION = 328;
	
	/// <summary>
	/// CURRVERSION 328 lies above this gate, so every cutVer from 314 to 328 includes the second
	/// string, and 265 to 313 leaves it out.
	/// </summary>
	public static readonly uint VERSION_szPvpGamesvrUDPIP=314;
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = stResultInfo.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = stReqVersion.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = stMatchVersion.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt32(dwRivalNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		// Rival counts above the 4-slot capacity are refused before any entry is packed.
		if(dwRivalNum > 4)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		for (int i = 0; i < dwRivalNum; i++)
		{
		iRet = astSTPVPPlayerGameData[i].pack(ref destBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		}
		
		iRet = destBuf.writeUInt32(dwRoomID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
{
		// The string is written as a 4-byte length followed by its bytes and a zero byte. Because
		// the length is known only after writing, its position is remembered and 4 bytes are
		// reserved first.
		int tdr_count_pos_szPvpGamesvrIP = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Start of the string bytes. The prefix counts from here, so it does not include its own 4
		// bytes.
		int tdr_count_expr_szPvpGamesvrIP = destBuf.getUsedSize();
		int tdr_cur_len_szPvpGamesvrIP = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPvpGamesvrIP);
		// cstrlen counts bytes up to the first zero. A result of 50 or more leaves no room for a
		// terminator in a 50-byte array.
		if ( tdr_cur_len_szPvpGamesvrIP >= 50)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		
		iRet = destBuf.writeCString(szPvpGamesvrIP,tdr_cur_len_szPvpGamesvrIP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// Explicit terminator; it is part of the count written into the prefix.
		iRet = destBuf.writeUInt8(0);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		        // Back-patches the prefix. For a 9-byte string, 9 bytes plus the zero give 10,
		        // which is written into the reserved slot at the remembered position.
		        int tdr_count_bytes_szPvpGamesvrIP = destBuf.getUsedSize() - tdr_count_expr_szPvpGamesvrIP;
		iRet = destBuf.writeUInt32((uint)tdr_count_bytes_szPvpGamesvrIP, tdr_count_pos_szPvpGamesvrIP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
}
		
		iRet = destBuf.writeUInt16(wTcpPort);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt16(wUdpPort);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt32(dwAccessCode);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = stMyPVPGameData.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
// Skipped below 314. When present, it uses the same reserve-then-back-patch scheme as the first
// string.
if (VERSION_szPvpGamesvrUDPIP <= cutVer)
{
		
{
		int tdr_count_pos_szPvpGamesvrUDPIP = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int tdr_count_expr_szPvpGamesvrUDPIP = destBuf.getUsedSize();
		int tdr_cur_len_szPvpGamesvrUDPIP = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPvpGamesvrUDPIP);
		if ( tdr_cur_len_szPvpGamesvrUDPIP >= 50)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		
		iRet = destBuf.writeCString(szPvpGamesvrUDPIP,tdr_cur_len_szPvpGamesvrUDPIP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeUInt8(0);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		        int tdr_count_bytes_szPvpGamesvrUDPIP = destBuf.getUsedSize() - tdr_count_expr_szPvpGamesvrUDPIP;
		iRet = destBuf.writeUInt32((uint)tdr_count_bytes_szPvpGamesvrUDPIP, tdr_count_pos_szPvpGamesvrUDPIP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
}
	
}
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = stResultInfo.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = stReqVersion.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = stMatchVersion.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwRivalNum);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		// Checked right after reading, so a corrupt count cannot index past the 4-slot rival
		// array.
		if(dwRivalNum > 4)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		for (int i = 0; i < dwRivalNum; i++)
		{
		iRet = astSTPVPPlayerGameData[i].unpack(ref srcBuf, cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		}
		
		iRet = srcBuf.readUInt32(ref dwRoomID);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
{
		// Reads the 4-byte length L and validates it before touching the array. L larger than the
		// bytes left fails as a short buffer, L over 50 as too big, and L of 0 as too small.
		uint tdr_tmp_szPvpGamesvrIP = 0;

		iRet = srcBuf.readUInt32(ref tdr_tmp_szPvpGamesvrIP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		if ((long)tdr_tmp_szPvpGamesvrIP > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if ((int)tdr_tmp_szPvpGamesvrIP > szPvpGamesvrIP.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (tdr_tmp_szPvpGamesvrIP < 1)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		// Reads the L bytes counted by the prefix into szPvpGamesvrIP.
		iRet = srcBuf.readCString(ref szPvpGamesvrIP, (int)tdr_tmp_szPvpGamesvrIP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// The last byte read must be zero, and cstrlen plus 1 must equal L, which rejects a zero
		// earlier in the data. For example, L = 10 with the first zero at index 9 passes, while a
		// zero at index 4 gives 5, not 10, and fails.
		if (szPvpGamesvrIP[tdr_tmp_szPvpGamesvrIP-1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		else
		{
			int tdr_num_handel = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPvpGamesvrIP) + 1;
			if (tdr_tmp_szPvpGamesvrIP != tdr_num_handel)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
}
		
		iRet = srcBuf.readUInt16(ref wTcpPort);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt16(ref wUdpPort);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readUInt32(ref dwAccessCode);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = stMyPVPGameData.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		

// For cutVer below 314 nothing is read, and szPvpGamesvrUDPIP keeps its previous contents.
if (VERSION_szPvpGamesvrUDPIP <= cutVer)
{
		
{
		uint tdr_tmp_szPvpGamesvrUDPIP = 0;

		iRet = srcBuf.readUInt32(ref tdr_tmp_szPvpGamesvrUDPIP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// Same checks as for the first string: the length must fit both the remaining input and
		// the 50-byte array, and it must be at least 1.
		if ((long)tdr_tmp_szPvpGamesvrUDPIP > srcBuf.getLeftSize())
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if ((int)tdr_tmp_szPvpGamesvrUDPIP > szPvpGamesvrUDPIP.GetLength(0))
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (tdr_tmp_szPvpGamesvrUDPIP < 1)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		iRet = srcBuf.readCString(ref szPvpGamesvrUDPIP, (int)tdr_tmp_szPvpGamesvrUDPIP);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// Same terminator and length agreement check as for the first string, so a length prefix
		// that disagrees with the string's actual end is rejected.
		if (szPvpGamesvrUDPIP[tdr_tmp_szPvpGamesvrUDPIP-1] != 0)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		else
		{
			int tdr_num_handel = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPvpGamesvrUDPIP) + 1;
			if (tdr_tmp_szPvpGamesvrUDPIP != tdr_num_handel)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
}
	
}
		
		return iRet;
	}
	
}


/// <summary>
/// A DataVersion followed, from version 317, by one flag byte. The message needs a cutVer of at
/// least 273.
/// </summary>
public class CSNtyMulMatchingTimeoutPara
{
	public DataVersion	stReqVersion;
	public byte	bIsNewVersion;
	
		public CSNtyMulMatchingTimeoutPara()
	{
		stReqVersion = new DataVersion();
	}

	
	
	public static readonly uint BASEVERSION = 273;
	
	public static readonly uint CURRVERSION = 317;
	
	public static readonly uint VERSION_bIsNewVersion=317;
	
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = stReqVersion.pack(ref destBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
// The flag byte is written only for cutVer 317 or higher; from 273 to 316 the message ends after
// the DataVersion.
if (VERSION_bIsNewVersion <= cutVer)
{
		
		iRet = destBuf.writeUInt8(bIsNewVersion);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
}
		
		return iRet;
	}
	
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		
		if (BASEVERSION > cutVer)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = stReqVersion.unpack(ref srcBuf,cutVer);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		

if (VERSION_bIsNewVersion <= cutVer)
{
		
		iRet = srcBuf.readUInt8(ref bIsNewVersion);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	
}
else
{
 // Zeroed on older streams so a stale value from an earlier message is not carried over.
 bIsNewVersion = 0;
}	

		
		return iRet;
	}
	
}


}
