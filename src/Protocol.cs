/*
 * Defines message records that each write themselves field by field into a TdrWriteBuf and read
 * themselves back from a TdrReadBuf. pack and unpack walk the fields in the same fixed order, so
 * the output of one is the input of the other. Each record clamps the requested cut version into
 * its own BASEVERSION to CURRVERSION range, uses it to decide whether later-version fields are
 * written or read, and passes the clamped value on to nested records. Variable-length arrays
 * follow a one-byte count checked against the array's capacity. C-style strings carry a four-byte
 * length that pack back-patches after writing the bytes. Each write or read returns its first
 * failing error at once, leaving the buffer and the object partly processed.
 */
using System;

namespace Protocol
{
	/// <summary>
	/// Record holding an ID, a name string, several numeric fields, up to five awards and, from
	/// version 240, a category string. The constructor sizes both strings at 36 bytes and creates
	/// all five award slots, so the loops in pack and unpack can call into any slot below the
	/// count.
	/// </summary>
	public class PVPMatchInfo 
	{
        public uint dwID;
        /// <summary>
        /// Zero-terminated name in a 36-byte buffer. pack accepts at most 35 bytes before the
        /// terminator, and unpack rejects a length prefix larger than the array.
        /// </summary>
        public byte[] szName;
        public byte bGamePlay;
        public uint dwGoldToll;
        public uint dwTrophyToll;
        /// <summary>
        /// Number of leading astAwardInfo entries that go on the wire; pack and unpack both reject
        /// values above 5.
        /// </summary>
        public byte bAwardNum;
        public AwardInfo[] astAwardInfo;
        /// <summary>
        /// Written and read only when the effective cut version is at least VERSION_szCategory.
        /// </summary>
        public byte[] szCategory;

		public PVPMatchInfo()
		{
			szName = new byte[36];
			astAwardInfo = new AwardInfo[5];
			for(int i=0;i<5;i++){
				astAwardInfo[i] = new AwardInfo();
			}
			szCategory = new byte[36];
		}


    /// <summary>
    /// BASEVERSION is the lowest cut version this record accepts. CURRVERSION is used when the
    /// caller passes 0 or anything larger.
    /// </summary>
    public static readonly uint BASEVERSION = 42u;
    public static readonly uint CURRVERSION = 240u;

    /// <summary>
    /// This equals CURRVERSION, so the default cut version always includes the category string,
    /// while any cut version from 42 to 239 leaves it out.
    /// </summary>
    public static readonly uint VERSION_szCategory = 240u;

    /// <summary>
    /// Sets no fields and always reports success; the constructor has already allocated the arrays.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    /// <summary>
    /// Writes dwID, the length-prefixed name, bGamePlay, both toll values, the award count and that
    /// many awards, then the category if the version allows it. For example, cutVer 300 becomes 240
    /// and includes the category, cutVer 100 stays 100 and omits it, and cutVer 30 fails before
    /// anything is written.
    /// </summary>
    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || PVPMatchInfo.CURRVERSION < cutVer)
        {
            cutVer = PVPMatchInfo.CURRVERSION;
        }

        // This check runs after clamping, so only a nonzero cutVer below 42 reaches this error.
        if (PVPMatchInfo.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        _error = destBuf.writeUInt32(this.dwID);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // The name's byte count is known only after it is written. The current offset is therefore
        // remembered, and four bytes are reserved so the length can be written into them
        // afterwards.
        int iBeginPos1_szName = destBuf.getUsedSize();
        _error = destBuf.reserve(4);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // The length is counted from this point, so it excludes the four-byte prefix itself.
        int iBeginPos2_szName = destBuf.getUsedSize();
    {
        // cstrlen counts bytes up to the first zero. A length of 36 or more would leave no room
        // for the terminator in a 36-byte field, so it is refused.
        int iLength_szName = global::tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName);
        if (iLength_szName >= 36)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        _error = destBuf.writeCString(this.szName, iLength_szName);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        // The terminator is written explicitly, so the stored length is the string length plus
        // one; for "abc" the prefix becomes 4.
        _error = destBuf.writeUInt8((byte)(0));
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

    }
        int iCurUsedSize_szName = destBuf.getUsedSize() - iBeginPos2_szName;
        // Overwrites the reserved four bytes at the remembered offset instead of appending, so the
        // length ends up in front of the string.
        _error = destBuf.writeUInt32((UInt32)iCurUsedSize_szName, iBeginPos1_szName);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt8(this.bGamePlay);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt32(this.dwGoldToll);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt32(this.dwTrophyToll);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt8(this.bAwardNum);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // The count byte is checked only after it is written, so a failure here leaves that byte
        // and every earlier field in destBuf.
        if (5 < this.bAwardNum)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

    // Only the first bAwardNum slots are written; with a count of 2, slots 2 to 4 are skipped
    // whatever they hold. Each AwardInfo receives the clamped cutVer, not the caller's original
    // value.
    for (int i=0; i<this.bAwardNum; i++)
    {
        _error = ((AwardInfo)this.astAwardInfo[i]).pack(ref destBuf, cutVer);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    }
        // Uses the same reserve, write and back-patch sequence as the name, but only from version
        // 240 on.
        if (PVPMatchInfo.VERSION_szCategory <= cutVer)
        {
            int iBeginPos1_szCategory = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            int iBeginPos2_szCategory = destBuf.getUsedSize();
        {
            // The category has the same 35-byte limit as the name, because its buffer is also 36
            // bytes.
            int iLength_szCategory = global::tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szCategory);
            if (iLength_szCategory >= 36)
            {
                return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            _error = destBuf.writeCString(this.szCategory, iLength_szCategory);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }

            _error = destBuf.writeUInt8((byte)(0));
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }

        }
            // The category length is written back at its own reserved offset, which lies after all
            // the award data.
            int iCurUsedSize_szCategory = destBuf.getUsedSize() - iBeginPos2_szCategory;
            _error = destBuf.writeUInt32((UInt32)iCurUsedSize_szCategory, iBeginPos1_szCategory);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
        }

        return _error;
	}

	
    /// <summary>
    /// Reads the fields in exactly the order pack writes them, with the same cut-version clamping.
    /// Both sides must therefore use the same effective cutVer, or the category bytes are misread
    /// or left unread. Values are stored straight into this object, so after an error return the
    /// earlier fields already hold new data.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || PVPMatchInfo.CURRVERSION < cutVer)
        {
            cutVer = PVPMatchInfo.CURRVERSION;
        }

        if (PVPMatchInfo.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt32(ref this.dwID);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // The length prefix is validated before reading: it must fit in the remaining input, fit
        // in the 36-byte array, and be at least 1 to hold the terminator.
        UInt32 uiSize1_szName = 0;
        _error = srcBuf.readUInt32(ref uiSize1_szName);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        if ((long)uiSize1_szName > srcBuf.getLeftSize())
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)uiSize1_szName > this.szName.GetLength(0))
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > uiSize1_szName)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        _error = srcBuf.readCString(ref this.szName, (int)uiSize1_szName);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    // In a valid string the first zero is the last byte read. With a prefix of 4, the bytes
    // 'a','b','c',0 give cstrlen 3 + 1 = 4 and pass, while 'a',0,'c',0 give 2 and are rejected as
    // a length conflict.
    int iSizes_szName = global::tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName) + 1;
    if (uiSize1_szName != iSizes_szName)
    {
        return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
        // Requires the byte at index length-1 to be zero, matching the terminator that pack
        // writes.
        if (this.szName[uiSize1_szName-1] != 0)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The remaining fixed-size fields follow the name in the same order pack uses.
        _error = srcBuf.readUInt8(ref this.bGamePlay);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = srcBuf.readUInt32(ref this.dwGoldToll);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = srcBuf.readUInt32(ref this.dwTrophyToll);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // The count is stored in the field before the range check, so a rejected value above 5
        // stays in bAwardNum after the error return.
        _error = srcBuf.readUInt8(ref this.bAwardNum);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        if (5 < this.bAwardNum)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

    // Refills only the first bAwardNum award slots in place; later slots keep whatever they held
    // before this call.
    for (int i=0; i<this.bAwardNum; i++)
    {
        _error = ((AwardInfo)this.astAwardInfo[i]).unpack(ref srcBuf, cutVer);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    }
        // With a cutVer below 240, nothing is read for the category and szCategory keeps its
        // previous contents.
        if (PVPMatchInfo.VERSION_szCategory <= cutVer)
        {
            // Applies the same three length checks as for the name, this time against szCategory's
            // 36-byte array.
            UInt32 uiSize1_szCategory = 0;
            _error = srcBuf.readUInt32(ref uiSize1_szCategory);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            if ((long)uiSize1_szCategory > srcBuf.getLeftSize())
            {
                return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)uiSize1_szCategory > this.szCategory.GetLength(0))
            {
                return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > uiSize1_szCategory)
            {
                return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            _error = srcBuf.readCString(ref this.szCategory, (int)uiSize1_szCategory);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
        int iSizes_szCategory = global::tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szCategory) + 1;
        // Rejects a zero before the last byte, as for the name.
        if (uiSize1_szCategory != iSizes_szCategory)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
            if (this.szCategory[uiSize1_szCategory-1] != 0)
            {
                return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
        }

        return _error;
    }
    }
	
	/// <summary>
	/// Single-byte record; at its only version, 110, it packs to exactly one byte.
	/// </summary>
	public class LogicDumb 
	{
		 public byte bDumb; 

		public LogicDumb()
		{

		}


    /// <summary>
    /// BASEVERSION equals CURRVERSION, so any nonzero cut version below 110 fails and every other
    /// value is treated as 110.
    /// </summary>
    public static readonly uint BASEVERSION = 110u;
    public static readonly uint CURRVERSION = 110u;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    /// <summary>
    /// Writes bDumb as one unsigned byte after the usual cut-version clamp.
    /// </summary>
    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || LogicDumb.CURRVERSION < cutVer)
        {
            cutVer = LogicDumb.CURRVERSION;
        }

        if (LogicDumb.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        _error = destBuf.writeUInt8(this.bDumb);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
	}

	
    /// <summary>
    /// Reads back the single byte that pack writes, after the same clamp and base-version check.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || LogicDumb.CURRVERSION < cutVer)
        {
            cutVer = LogicDumb.CURRVERSION;
        }

        if (LogicDumb.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt8(ref this.bDumb);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
    }
    }
	
	/// <summary>
	/// Two 32-bit values written and read in declaration order, eight bytes on the wire.
	/// </summary>
	public class LogicFastBurn 
	{
		 public uint dwFastRatio; 
		 public uint dwRefuelRatio; 

		public LogicFastBurn()
		{

		}


    public static readonly uint BASEVERSION = 110u;
    public static readonly uint CURRVERSION = 110u;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || LogicFastBurn.CURRVERSION < cutVer)
        {
            cutVer = LogicFastBurn.CURRVERSION;
        }

        if (LogicFastBurn.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        // dwFastRatio goes before dwRefuelRatio, and unpack relies on this order.
        _error = destBuf.writeUInt32(this.dwFastRatio);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt32(this.dwRefuelRatio);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
	}

	
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || LogicFastBurn.CURRVERSION < cutVer)
        {
            cutVer = LogicFastBurn.CURRVERSION;
        }

        if (LogicFastBurn.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt32(ref this.dwFastRatio);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // If this second read fails, dwFastRatio has already been overwritten by the first.
        _error = srcBuf.readUInt32(ref this.dwRefuelRatio);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
    }
    }
	
	/// <summary>
	/// One-byte record at version 110, laid out like LogicDumb but holding bGhostTime.
	/// </summary>
	public class LogicContCombo 
	{
		 public byte bGhostTime; 

		public LogicContCombo()
		{

		}


    public static readonly uint BASEVERSION = 110u;
    public static readonly uint CURRVERSION = 110u;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || LogicContCombo.CURRVERSION < cutVer)
        {
            cutVer = LogicContCombo.CURRVERSION;
        }

        if (LogicContCombo.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        _error = destBuf.writeUInt8(this.bGhostTime);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
	}

	
    /// <summary>
    /// Mirror of pack: one byte is read into bGhostTime after the version clamp.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || LogicContCombo.CURRVERSION < cutVer)
        {
            cutVer = LogicContCombo.CURRVERSION;
        }

        if (LogicContCombo.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt8(ref this.bGhostTime);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
    }
    }
	
	/// <summary>
	/// Holds up to eight 32-bit positions plus one trailing value. The wire form is the count byte,
	/// bCPNum positions, then dwTipPos, so with bCPNum 3 it takes 1 + 12 + 4 = 17 bytes.
	/// </summary>
	public class LogicCPSpeed 
	{
		 public byte bCPNum; 
		/// <summary>
		/// The constructor gives this array a fixed capacity of 8; only the first bCPNum entries
		/// are serialized.
		/// </summary>
		public uint[] CPPos;
		 public uint dwTipPos; 

		public LogicCPSpeed()
		{
			CPPos = new uint[8];
		}


    public static readonly uint BASEVERSION = 110u;
    public static readonly uint CURRVERSION = 110u;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || LogicCPSpeed.CURRVERSION < cutVer)
        {
            cutVer = LogicCPSpeed.CURRVERSION;
        }

        if (LogicCPSpeed.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        _error = destBuf.writeUInt8(this.bCPNum);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // This check runs after the count byte is written, so a count above 8 returns
        // TDR_ERR_REFER_SURPASS_COUNT with that byte already in destBuf.
        if (8 < this.bCPNum)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

    for (int i=0; i<this.bCPNum; i++)
    {
        _error = destBuf.writeUInt32(this.CPPos[i]);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    }
        // dwTipPos follows the variable-length list, so its offset depends on bCPNum.
        _error = destBuf.writeUInt32(this.dwTipPos);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
	}

	
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || LogicCPSpeed.CURRVERSION < cutVer)
        {
            cutVer = LogicCPSpeed.CURRVERSION;
        }

        if (LogicCPSpeed.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt8(ref this.bCPNum);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // Returns before the loop so the 8-element array is never indexed past its end; bCPNum
        // keeps the rejected value.
        if (8 < this.bCPNum)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

    for (int i=0; i<this.bCPNum; i++)
    {
        // Each position is read by reference straight into its array slot; entries from bCPNum to
        // 7 are left as they were.
        _error = srcBuf.readUInt32(ref this.CPPos[i]);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    }
        // Read after the list, so its value is correct only if bCPNum and every position before it
        // were read correctly.
        _error = srcBuf.readUInt32(ref this.dwTipPos);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
    }
    }
	
	/// <summary>
	/// Two 32-bit values present since version 110 and two 16-bit speeds added at 119. Packing at
	/// versions 110 to 118 yields 8 bytes, and at 119 yields 12.
	/// </summary>
	public class LogicNitro 
	{
		 public uint dwNitroSpeedUp; 
		 public uint dwCollisionLose; 
		 public ushort wMaxSpeed; 
		 public ushort wCollisionLoseSpeed; 

		public LogicNitro()
		{

		}


    public static readonly uint BASEVERSION = 110u;
    public static readonly uint CURRVERSION = 119u;

    /// <summary>
    /// Both 16-bit fields share version 119, which is also CURRVERSION, so the default cut version
    /// includes them.
    /// </summary>
    public static readonly uint VERSION_wMaxSpeed = 119u;
    public static readonly uint VERSION_wCollisionLoseSpeed = 119u;

    /// <summary>
    /// Unlike the other records here, construct sets explicit defaults: 0 for both 32-bit values,
    /// 200 for wMaxSpeed and 50 for wCollisionLoseSpeed. The C# constructor does not call it, so a
    /// newly constructed object holds zeros until construct runs.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    this.dwNitroSpeedUp = (uint)(0);
    this.dwCollisionLose = (uint)(0);
    this.wMaxSpeed = (ushort)(200);
    this.wCollisionLoseSpeed = (ushort)(50);

        return _error;
    }

    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || LogicNitro.CURRVERSION < cutVer)
        {
            cutVer = LogicNitro.CURRVERSION;
        }

        if (LogicNitro.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        _error = destBuf.writeUInt32(this.dwNitroSpeedUp);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt32(this.dwCollisionLose);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // Omitted when the effective version is below 119. The reader must use the same version so
        // that whatever follows starts at the right offset.
        if (LogicNitro.VERSION_wMaxSpeed <= cutVer)
        {
            _error = destBuf.writeUInt16(this.wMaxSpeed);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
        }
        if (LogicNitro.VERSION_wCollisionLoseSpeed <= cutVer)
        {
            _error = destBuf.writeUInt16(this.wCollisionLoseSpeed);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
        }

        return _error;
	}

	
    /// <summary>
    /// Reads the two 32-bit fields, then reads each 16-bit field or, for a cut version from 110 to
    /// 118, assigns the same default that construct uses.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || LogicNitro.CURRVERSION < cutVer)
        {
            cutVer = LogicNitro.CURRVERSION;
        }

        if (LogicNitro.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt32(ref this.dwNitroSpeedUp);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = srcBuf.readUInt32(ref this.dwCollisionLose);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        if (LogicNitro.VERSION_wMaxSpeed <= cutVer)
        {
            _error = srcBuf.readUInt16(ref this.wMaxSpeed);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
        }
        else
        {
        // Older data has no speed field, so the default 200 is assigned rather than leaving a
        // stale value.
        this.wMaxSpeed = (ushort)(200);
        }
        if (LogicNitro.VERSION_wCollisionLoseSpeed <= cutVer)
        {
            _error = srcBuf.readUInt16(ref this.wCollisionLoseSpeed);
            if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
        }
        else
        {
        // Default of 50 for data packed before version 119, matching construct.
        this.wCollisionLoseSpeed = (ushort)(50);
        }

        return _error;
    }
    }
	
	/// <summary>
	/// Single 32-bit field, four bytes on the wire at version 110.
	/// </summary>
	public class LogicGetGem 
	{
		 public uint dwCollisionLose; 

		public LogicGetGem()
		{

		}


    public static readonly uint BASEVERSION = 110u;
    public static readonly uint CURRVERSION = 110u;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || LogicGetGem.CURRVERSION < cutVer)
        {
            cutVer = LogicGetGem.CURRVERSION;
        }

        if (LogicGetGem.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        _error = destBuf.writeUInt32(this.dwCollisionLose);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
	}

	
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || LogicGetGem.CURRVERSION < cutVer)
        {
            cutVer = LogicGetGem.CURRVERSION;
        }

        if (LogicGetGem.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt32(ref this.dwCollisionLose);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
    }
    }
	
	/// <summary>
	/// Fixed-size condition made of two bytes and three 32-bit values, 14 bytes per entry, with no
	/// count or string fields.
	/// </summary>
	public class JudgeCond 
	{
		 public byte bParamType; 
		 public byte bParamOp; 
		 public uint dwParamValue; 
		 public uint dwParamHint; 
		 public uint dwParamExtra; 

		public JudgeCond()
		{

		}


    public static readonly uint BASEVERSION = 110u;
    public static readonly uint CURRVERSION = 110u;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || JudgeCond.CURRVERSION < cutVer)
        {
            cutVer = JudgeCond.CURRVERSION;
        }

        if (JudgeCond.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        // The order of these five writes is the wire layout, and unpack reads them in the same
        // sequence.
        _error = destBuf.writeUInt8(this.bParamType);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt8(this.bParamOp);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt32(this.dwParamValue);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt32(this.dwParamHint);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt32(this.dwParamExtra);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
	}

	
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || JudgeCond.CURRVERSION < cutVer)
        {
            cutVer = JudgeCond.CURRVERSION;
        }

        if (JudgeCond.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt8(ref this.bParamType);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = srcBuf.readUInt8(ref this.bParamOp);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = srcBuf.readUInt32(ref this.dwParamValue);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = srcBuf.readUInt32(ref this.dwParamHint);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = srcBuf.readUInt32(ref this.dwParamExtra);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }

        return _error;
    }
    }
	
	/// <summary>
	/// Groups up to six JudgeCond entries under a join-type byte. The wire form is bJoinType,
	/// bCondNum, then bCondNum entries of 14 bytes each, so three conditions take 2 + 42 = 44
	/// bytes.
	/// </summary>
	public class JudgeConds 
	{
		 public byte bJoinType; 
		 public byte bCondNum; 
		public JudgeCond[] astConds;

		public JudgeConds()
		{
			// All six slots are created up front so unpack can fill any of them in place.
			astConds = new JudgeCond[6];
			for(int i=0;i<6;i++){
				astConds[i] = new JudgeCond();
			}
		}


    public static readonly uint BASEVERSION = 110u;
    public static readonly uint CURRVERSION = 110u;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || JudgeConds.CURRVERSION < cutVer)
        {
            cutVer = JudgeConds.CURRVERSION;
        }

        if (JudgeConds.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        _error = destBuf.writeUInt8(this.bJoinType);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = destBuf.writeUInt8(this.bCondNum);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // The limit matches the six-element array allocated in the constructor; the count byte is
        // already written when this check fails.
        if (6 < this.bCondNum)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

    // Each entry is packed with the clamped cutVer, which here is always 110.
    for (int i=0; i<this.bCondNum; i++)
    {
        _error = ((JudgeCond)this.astConds[i]).pack(ref destBuf, cutVer);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    }

        return _error;
	}

	
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || JudgeConds.CURRVERSION < cutVer)
        {
            cutVer = JudgeConds.CURRVERSION;
        }

        if (JudgeConds.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt8(ref this.bJoinType);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        _error = srcBuf.readUInt8(ref this.bCondNum);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // Counts above 6 are rejected before any indexing; bCondNum keeps the rejected value on
        // return.
        if (6 < this.bCondNum)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

    // Overwrites the first bCondNum entries in place; entries past that index keep their old
    // contents.
    for (int i=0; i<this.bCondNum; i++)
    {
        _error = ((JudgeCond)this.astConds[i]).unpack(ref srcBuf, cutVer);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    }

        return _error;
    }
    }
	
	/// <summary>
	/// List of up to six AwardInfo entries behind a one-byte count. It has no version-gated fields
	/// of its own, but its CURRVERSION of 184 caps the cut version passed to each AwardInfo,
	/// whereas PVPMatchInfo passes up to 240.
	/// </summary>
	public class StationAwards 
	{
		 public byte bAwardNum; 
		public AwardInfo[] astAwards;

		public StationAwards()
		{
			astAwards = new AwardInfo[6];
			for(int i=0;i<6;i++){
				astAwards[i] = new AwardInfo();
			}
		}


    public static readonly uint BASEVERSION = 110u;
    /// <summary>
    /// With a base of 110 and a current version of 184, a cutVer of 0 or above 184 becomes 184, and
    /// a nonzero one below 110 fails.
    /// </summary>
    public static readonly uint CURRVERSION = 184u;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        return _error;
    }

    public  tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      
        
        if (cutVer == 0 || StationAwards.CURRVERSION < cutVer)
        {
            cutVer = StationAwards.CURRVERSION;
        }

        if (StationAwards.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        _error = destBuf.writeUInt8(this.bAwardNum);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        // The capacity check runs after the count is written, so more than 6 fails with the count
        // byte already in destBuf.
        if (6 < this.bAwardNum)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

    // Only the first bAwardNum entries are packed, in index order.
    for (int i=0; i<this.bAwardNum; i++)
    {
        _error = ((AwardInfo)this.astAwards[i]).pack(ref destBuf, cutVer);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    }

        return _error;
	}

	
    /// <summary>
    /// Reads the count, checks it against the six slots, then unpacks that many awards in place
    /// using the clamped cutVer.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        global::tsf4g_tdr_csharp.TdrError.ErrorType _error = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;      

        if (cutVer == 0 || StationAwards.CURRVERSION < cutVer)
        {
            cutVer = StationAwards.CURRVERSION;
        }

        if (StationAwards.BASEVERSION > cutVer)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }        
        
        _error = srcBuf.readUInt8(ref this.bAwardNum);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
        if (6 < this.bAwardNum)
        {
            return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

    // Slots from bAwardNum to 5 are not touched, so values from an earlier unpack can remain
    // there.
    for (int i=0; i<this.bAwardNum; i++)
    {
        _error = ((AwardInfo)this.astAwards[i]).unpack(ref srcBuf, cutVer);
        if (_error != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return _error;
        }
    }

        return _error;
    }
    }

}
