/*
 * Converts item, award, weapon, jewel and stone-skill records to and from TDR byte buffers, one
 * field at a time. Each class has a pack method that writes its fields to a TdrWriteBuf and an
 * unpack method that reads them back from a TdrReadBuf in the same order. Both methods first
 * normalize a cutVer argument, which decides whether later-added fields are included. AwardInfo
 * writes a type byte and passes it to AwardContent as the selector for the one member that goes on
 * the wire. JewelInfo and JewelStoneSkillInfo write a count byte followed by that many entries.
 * Every method stops at the first non-success TdrError and returns it.
 */
using tsf4g_tdr_csharp;
using Protocol;

namespace Protocol{
	/// <summary>
	/// An item id paired with a signed value. Both version constants are 1, so every cutVer passed
	/// in is normalized to 1.
	/// </summary>
	public class ItemValue
	{
		public static readonly uint BASEVERSION = 1; 
		public static readonly uint CURRVERSION = 1; 
		public uint dwItemID;
		public int iItemValue;

public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
// A cutVer of 0 means "use the current version", and a request newer than CURRVERSION is lowered
// to it. For example, passing 0 or 500 here both become 1. The BASEVERSION test then rejects any
// cutVer that is still too old; every class in this file uses this same pattern.
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


// The write order and types are the wire layout. unpack must read an unsigned 32-bit value and
// then a signed 32-bit value in this same order, or every later field in the buffer is misread.
_error = destBuf.writeUInt32(this.dwItemID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeInt32(this.iItemValue);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}


return _error;
}
/// <summary>
/// Mirrors pack. If a read fails partway, the fields already read have been overwritten and the
/// remaining fields keep whatever they held before.
/// </summary>
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	_error = srcBuf.readUInt32(ref this.dwItemID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readInt32(ref this.iItemValue);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	
	return _error;
}
}


	/// <summary>
	/// An item record whose last two signed fields exist only from certain versions onward. The
	/// first three fields are always present.
	/// </summary>
	public class ItemValueInfo
	{
		public static readonly uint BASEVERSION = 1; 
		public static readonly uint CURRVERSION = 184; 
		/// <summary>
		/// Each VERSION_ constant is the lowest cutVer at which that field is written and read.
		/// </summary>
		public static readonly uint VERSION_iExtraPara1 = 172; 
		public static readonly uint VERSION_iExtraPara2 = 184; 
		public uint dwItemID;
		public byte bItemType;
		public int iItemValue;
		public int iExtraPara1;
		public int iExtraPara2;

public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


_error = destBuf.writeUInt32(this.dwItemID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt8(this.bItemType);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeInt32(this.iItemValue);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

// Optional fields are gated on the normalized cutVer. With cutVer 180, iExtraPara1 is written (172
// <= 180) but iExtraPara2 is not (184 > 180). With cutVer 0, which becomes 184, both are written.
// With cutVer 100, only the first three fields are written.
if (VERSION_iExtraPara1 <= cutVer)
{
	_error = destBuf.writeInt32(this.iExtraPara1);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}

if (VERSION_iExtraPara2 <= cutVer)
{
	_error = destBuf.writeInt32(this.iExtraPara2);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}


return _error;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	// The buffer holds no version marker, so the reader must pass the same cutVer the writer used.
	// Otherwise the optional fields and everything after them are misaligned.
	_error = srcBuf.readUInt32(ref this.dwItemID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt8(ref this.bItemType);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readInt32(ref this.iItemValue);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	if (VERSION_iExtraPara1 <= cutVer)
	{
		_error = srcBuf.readInt32(ref this.iExtraPara1);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else
	{
		// The field is not in the buffer for this version, so it is set to zero. This keeps a
		// reused instance from carrying over a value from an earlier unpack.
		this.iExtraPara1 = 0;
	}

	if (VERSION_iExtraPara2 <= cutVer)
	{
		_error = srcBuf.readInt32(ref this.iExtraPara2);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else
	{
		// Same rule as iExtraPara1: below version 184 the field is reset to zero instead of being
		// read.
		this.iExtraPara2 = 0;
	}

	
	return _error;
}
}


	/// <summary>
	/// A record in which only one member is encoded at a time, chosen by a caller-supplied
	/// selector. Selectors 0, 1, 3 and 4 map to single unsigned 32-bit counters, and selector 2
	/// maps to a nested ItemValueInfo.
	/// </summary>
	public class AwardContent
	{
		public static readonly uint BASEVERSION = 1; 
		public static readonly uint CURRVERSION = 184; 
		public uint dwTireNum;
		public uint dwGoldNum;
		public ItemValueInfo stItemValue;
		public uint dwExpNum;
		public uint dwTrophyNum;
		/// <summary>
		/// stItemValue starts as null and is created only by construct(2) or unpack(2).
		/// </summary>
		public AwardContent()
		{
			stItemValue = null;
		}

/// <summary>
/// Resets only the member named by the selector. Any other selector value changes nothing and
/// returns success.
/// </summary>
public TdrError.ErrorType construct(long selector)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == selector)
	{
		this.dwTireNum= 0;
	}
	else if (1 == selector)
	{
		this.dwGoldNum= 0;
	}
	else if (2 == selector)
	{
		if (this.stItemValue == null)
		{
			this.stItemValue = new ItemValueInfo();
		}
		_error = this.stItemValue.construct();
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else if (3 == selector)
	{
		this.dwExpNum= 0;
	}
	else if (4 == selector)
	{
		this.dwTrophyNum= 0;
	}
	return _error;
}
/// <summary>
/// A convenience overload for a raw byte array. It wraps the first size bytes in a TdrWriteBuf and
/// calls the buffer-based pack. For example, size 10 with a 16-byte array is accepted, while size
/// 20 or an empty array returns TDR_ERR_INVALID_BUFFER_PARAMETER.
/// </summary>
public TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}

	TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
	TdrError.ErrorType ret = this.pack(selector, ref destBuf, cutVer);
	if (TdrError.ErrorType.TDR_NO_ERROR == ret)
	{
		// buffer and usedSize are updated only when packing succeeded. On failure usedSize keeps
		// its incoming value.
		buffer = destBuf.getBeginPtr();
		usedSize = destBuf.getUsedSize();
	}
	return ret;
}
public TdrError.ErrorType pack(long selector, ref TdrWriteBuf destBuf, uint cutVer)
{
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
// The selector picks one branch. A selector outside 0 to 4 writes nothing and still returns
// TDR_NO_ERROR, so the matching unpack must use the same selector to stay aligned.
if (0 == selector)
{
	_error = destBuf.writeUInt32(this.dwTireNum);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}
else if (1 == selector)
{
	_error = destBuf.writeUInt32(this.dwGoldNum);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}
else if (2 == selector)
{
	// pack does not allocate the nested record. Selector 2 therefore needs stItemValue to be set
	// first, through construct(2), unpack(2) or direct assignment.
	if (this.stItemValue == null)
	{
		return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
	}
	// cutVer reaches this call already clamped to at most 184, which equals
	// ItemValueInfo.CURRVERSION. The nested record is therefore encoded at the same version as
	// this one.
	_error = this.stItemValue.pack( ref destBuf, cutVer);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}
else if (3 == selector)
{
	_error = destBuf.writeUInt32(this.dwExpNum);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}
else if (4 == selector)
{
	_error = destBuf.writeUInt32(this.dwTrophyNum);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}

return _error;
}
public TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
{
	if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	{
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	}

	// usedSize is assigned whether or not unpacking succeeded. After a failure it tells how many
	// bytes were consumed before the error.
	TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
	TdrError.ErrorType ret =  this.unpack(selector, ref srcBuf, cutVer);
	usedSize = srcBuf.getUsedSize();
	return ret;
}
public TdrError.ErrorType unpack(long selector, ref TdrReadBuf srcBuf, uint cutVer)
{
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == selector)
	{
		_error = srcBuf.readUInt32(ref this.dwTireNum);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else if (1 == selector)
	{
		_error = srcBuf.readUInt32(ref this.dwGoldNum);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else if (2 == selector)
	{
		// Unlike pack, unpack creates the nested record on demand, so a newly constructed
		// AwardContent can be decoded into directly.
		if (this.stItemValue == null)
		{
			this.stItemValue = new ItemValueInfo();
		}
		_error = this.stItemValue.unpack( ref srcBuf, cutVer);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else if (3 == selector)
	{
		_error = srcBuf.readUInt32(ref this.dwExpNum);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else if (4 == selector)
	{
		_error = srcBuf.readUInt32(ref this.dwTrophyNum);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}

	return _error;
}
}


	/// <summary>
	/// A tagged award: a one-byte content type followed by the single AwardContent member that the
	/// type selects.
	/// </summary>
	public class AwardInfo
	{
		public static readonly uint BASEVERSION = 1; 
		public static readonly uint CURRVERSION = 184; 
		public byte bContentType;
		public AwardContent stContent;
		public AwardInfo()
		{
			// stContent is created here, so pack and unpack can call it without a null check.
			stContent = new AwardContent();
		}













public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


_error = destBuf.writeUInt8(this.bContentType);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

// The tag byte becomes the union selector. For example, bContentType 2 writes the byte 2 and then
// the ItemValueInfo fields; bContentType 7 writes only the tag byte.
long selector = (long)this.bContentType;
_error = stContent.pack(selector, ref destBuf, cutVer);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}


return _error;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	_error = srcBuf.readUInt8(ref this.bContentType);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	// The tag is read first because AwardContent.unpack needs the selector to know which member
	// follows in the buffer.
	long selector = (long)this.bContentType;
	_error = stContent.unpack(selector, ref srcBuf, cutVer);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	
	return _error;
}
}


	/// <summary>
	/// An award entry whose base and current versions are both 600. Any nonzero cutVer below 600
	/// fails with TDR_ERR_CUTVER_TOO_SMALL; for example, the 184 used by the award classes above
	/// would be rejected, while 0 or anything above 600 becomes 600.
	/// </summary>
	public class AwardItem
	{
		public static readonly uint BASEVERSION = 600; 
		public static readonly uint CURRVERSION = 600; 
		public byte bType;
		public uint dwValue;
		public uint dwItemID;
		public int iPara1;
		public int iPara2;
		public short nWeight;




public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


// Wire layout in order: an unsigned 8-bit type, two unsigned 32-bit values, two signed 32-bit
// parameters, and a signed 16-bit weight. unpack below reads the same sequence.
_error = destBuf.writeUInt8(this.bType);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt32(this.dwValue);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt32(this.dwItemID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeInt32(this.iPara1);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeInt32(this.iPara2);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeInt16(this.nWeight);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}


return _error;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	_error = srcBuf.readUInt8(ref this.bType);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt32(ref this.dwValue);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt32(ref this.dwItemID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readInt32(ref this.iPara1);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readInt32(ref this.iPara2);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readInt16(ref this.nWeight);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	
	return _error;
}
}


	/// <summary>
	/// A weapon id and level with no optional fields. Base and current are both 74, so cutVer
	/// values 1 through 73 are rejected.
	/// </summary>
	public class WeaponInfo
	{
		public static readonly uint BASEVERSION = 74; 
		public static readonly uint CURRVERSION = 74; 
		public uint dwID;
		public byte bLevel;
		public WeaponInfo()
		{
		}












public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


_error = destBuf.writeUInt32(this.dwID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt8(this.bLevel);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}


return _error;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	_error = srcBuf.readUInt32(ref this.dwID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt8(ref this.bLevel);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	
	return _error;
}
}


	/// <summary>
	/// A jewel record that ends in a variable-length list of attribute ids. The list is preceded by
	/// a count byte.
	/// </summary>
	public class JewelInfo
	{
		public static readonly uint BASEVERSION = 170; 
		public static readonly uint CURRVERSION = 170; 
		public ulong ullInstanceID;
		public uint dwJEWELID;
		public ulong ullExp;
		public byte bStoneQuality;
		public uint dwCurVehicleID;
		public byte bAttriNum;
		/// <summary>
		/// This array always has four slots. bAttriNum says how many of them are meaningful and how
		/// many go on the wire.
		/// </summary>
		public uint[] AttributeIDArray; /* size is 4 */
		public JewelInfo()
		{
			AttributeIDArray = new uint[4];
		}

public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


_error = destBuf.writeUInt64(this.ullInstanceID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt32(this.dwJEWELID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt64(this.ullExp);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt8(this.bStoneQuality);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt32(this.dwCurVehicleID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt8(this.bAttriNum);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}
// The count byte has already been written when this check runs. A count above 4 returns
// TDR_ERR_REFER_SURPASS_COUNT instead of indexing past the array. For example, bAttriNum 2 writes
// the byte 2 followed by AttributeIDArray[0] and [1].
if (this.bAttriNum > 4)
{
	return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
}
	for (int i = 0 ; i < this.bAttriNum ; i++)
	{
		_error = destBuf.writeUInt32(this.AttributeIDArray[i]);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}

return _error;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	_error = srcBuf.readUInt64(ref this.ullInstanceID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt32(ref this.dwJEWELID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt64(ref this.ullExp);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt8(ref this.bStoneQuality);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt32(ref this.dwCurVehicleID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt8(ref this.bAttriNum);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
	// The count read from the buffer is checked before the loop, so a value like 9 cannot index
	// past the four slots. Slots at or beyond the count keep their previous contents.
	if (this.bAttriNum > 4)
	{
		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	}
	for (int i = 0 ; i < this.bAttriNum ; i++)
	{
		_error = srcBuf.readUInt32(ref this.AttributeIDArray[i]);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}

	
	return _error;
}
}


	/// <summary>
	/// An instance record made of a 64-bit instance id and two unsigned 32-bit values. It has no
	/// optional fields, and its base and current versions are both 170.
	/// </summary>
	public class InstanceItemInfo
	{
		public static readonly uint BASEVERSION = 170; 
		public static readonly uint CURRVERSION = 170; 
		public ulong ullInstanceID;
		public uint dwObtainTime;
		public uint dwItemID;
		public InstanceItemInfo()
		{
		}








public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


_error = destBuf.writeUInt64(this.ullInstanceID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt32(this.dwObtainTime);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt32(this.dwItemID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}


return _error;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	_error = srcBuf.readUInt64(ref this.ullInstanceID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt32(ref this.dwObtainTime);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt32(ref this.dwItemID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	
	return _error;
}
}


	/// <summary>
	/// A stone skill record whose last two parameters were added at later versions. Valid cutVer
	/// values run from 175 to 208.
	/// </summary>
	public class StoneSkill
	{
		public static readonly uint BASEVERSION = 175; 
		public static readonly uint CURRVERSION = 208; 
		public static readonly uint VERSION_dwPara3 = 197; 
		public static readonly uint VERSION_dwPara4 = 208; 
		public ushort wStoneSkillID;
		public uint dwPara1;
		public uint dwPara2;
		public uint dwPara3;
		public uint dwPara4;
		public StoneSkill()
		{
		}










public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


_error = destBuf.writeUInt16(this.wStoneSkillID);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt32(this.dwPara1);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

_error = destBuf.writeUInt32(this.dwPara2);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}

// With cutVer 200, dwPara3 is written (197 <= 200) and dwPara4 is not (208 > 200). With any cutVer
// from 175 to 196, only the first three fields are written.
if (VERSION_dwPara3 <= cutVer)
{
	_error = destBuf.writeUInt32(this.dwPara3);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}

if (VERSION_dwPara4 <= cutVer)
{
	_error = destBuf.writeUInt32(this.dwPara4);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
}


return _error;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	_error = srcBuf.readUInt16(ref this.wStoneSkillID);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt32(ref this.dwPara1);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	_error = srcBuf.readUInt32(ref this.dwPara2);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}

	if (VERSION_dwPara3 <= cutVer)
	{
		_error = srcBuf.readUInt32(ref this.dwPara3);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else
	{
		// This field is absent at the requested version, so it is zeroed instead of keeping a
		// value from an earlier unpack.
		this.dwPara3 = 0;
	}

	if (VERSION_dwPara4 <= cutVer)
	{
		_error = srcBuf.readUInt32(ref this.dwPara4);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}
	else
	{
		this.dwPara4 = 0;
	}

	
	return _error;
}
}


	/// <summary>
	/// A counted list of up to twenty StoneSkill entries. Its version range matches StoneSkill, so
	/// the normalized cutVer passes straight through to each entry.
	/// </summary>
	public class JewelStoneSkillInfo
	{
		public static readonly uint BASEVERSION = 175; 
		public static readonly uint CURRVERSION = 208; 
		public byte bStoneSkillNum;
		public StoneSkill[] astStoneSkill; /* size is 20 */
		public JewelStoneSkillInfo()
		{
			// All twenty elements are created up front, so unpack can fill any index below the
			// count without a null check.
			astStoneSkill = new StoneSkill[20];
			for (int i = 0; i < 20; i ++)
			{
				astStoneSkill[i] = new StoneSkill();
			}
		}


public TdrError.ErrorType construct()
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	return _error;
}
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
if (0 == cutVer || CURRVERSION < cutVer)
{
	cutVer = CURRVERSION;
}
if (BASEVERSION > cutVer)
{
	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
}


_error = destBuf.writeUInt8(this.bStoneSkillNum);
if (_error != TdrError.ErrorType.TDR_NO_ERROR)
{
	return _error;
}
// The count byte is written first. A count above 20 returns TDR_ERR_REFER_SURPASS_COUNT because
// the array has only twenty slots. Each of the first bStoneSkillNum entries is then packed at the
// same cutVer.
if (this.bStoneSkillNum > 20)
{
	return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
}
	for (int i = 0 ; i < this.bStoneSkillNum ; i++)
	{
		_error = astStoneSkill[i].pack( ref destBuf, cutVer);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}

return _error;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
	TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
	if (0 == cutVer || CURRVERSION < cutVer)
    {
		cutVer = CURRVERSION;
    }
	if (BASEVERSION > cutVer)
	{
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	}

	
	_error = srcBuf.readUInt8(ref this.bStoneSkillNum);
	if (_error != TdrError.ErrorType.TDR_NO_ERROR)
	{
		return _error;
	}
	if (this.bStoneSkillNum > 20)
	{
		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	}
	// Entries are decoded in order into the preallocated slots. Entries at index bStoneSkillNum
	// and above keep what they held before.
	for (int i = 0 ; i < this.bStoneSkillNum ; i++)
	{
		_error = astStoneSkill[i].unpack( ref srcBuf, cutVer);
		if (_error != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return _error;
		}
	}

	
	return _error;
}
}
}
