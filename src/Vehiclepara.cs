/*
 * Request and response records for several vehicle-related messages, each serialized field by
 * field into a TdrWriteBuf by pack and read back from a TdrReadBuf by unpack. Every pack and
 * unpack first normalizes the caller's cut version against the class's BASEVERSION and
 * CURRVERSION. It then processes the fields in declaration order, passing the normalized version
 * down to any nested record, and returns the first error code it meets. Some records carry a count
 * byte followed by that many preallocated entries, capped at 16. Others carry a flag byte that
 * decides whether a nested array follows. Pack and unpack of each class must keep exactly the same
 * order and conditions, because nothing else in the stream marks where one field ends and the next
 * begins.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
//====================================CSReqRefitVehiclePara====================================
public class CSReqRefitVehiclePara
{
    /// <summary>
    /// With BASEVERSION and CURRVERSION both at 1, normalization turns every cutVer into 1, so the
    /// too-small check in pack and unpack can never fire for this class.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Wire order is declaration order: a 32-bit dwVehicleID, the single byte bRefitType, then the
    /// 32-bit dwVehicleParamVersion.
    /// </summary>
    public uint dwVehicleID;
    public byte bRefitType;
    public uint dwVehicleParamVersion;

/// <summary>
/// construct changes no field and always returns TDR_NO_ERROR; every construct in this document has
/// this same body.
/// </summary>
public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    /// <summary>
    /// Writes each field in turn and returns at the first write whose result is not TDR_NO_ERROR,
    /// so no later field is attempted after a failure; on full success it returns TDR_NO_ERROR.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // Cut version 0 means "newest", and any value above CURRVERSION is clamped down to it;
        // here cutVer 0 and cutVer 9 both become 1.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        // Only a cut version still below BASEVERSION after clamping is rejected, and that happens
        // before anything is written.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt32(dwVehicleID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt8(bRefitType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt32(dwVehicleParamVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }

    /// <summary>
    /// Reads the fields in the same order pack wrote them, straight into this instance; if a read
    /// fails, fields read earlier already hold their new values and later ones keep their old ones.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet= srcBuf.readUInt32(ref this.dwVehicleID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt8(ref this.bRefitType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt32(ref this.dwVehicleParamVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }
}

//====================================CSResRefitVehiclePara====================================
public class CSResRefitVehiclePara
{
    /// <summary>
    /// BASEVERSION 1 and CURRVERSION 176 let any cutVer from 1 to 176 pass unchanged to the nested
    /// records. For example, cutVer 50 stays 50, while 0 or 300 becomes 176.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 176;
    /// <summary>
    /// The two nested records are created in the constructor, so pack and unpack call them directly
    /// and unpack fills them in place.
    /// </summary>
    public PromptInfo stResultInfo;
    public VehicleIDInfo stVehicleID;
    public byte bRefitType;
    public byte bLevel;
    public uint dwConsumedGold;
    public uint dwCurGold;

public CSResRefitVehiclePara()
{
        stResultInfo = new PromptInfo();

        stVehicleID = new VehicleIDInfo();
}

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    /// <summary>
    /// Order on the wire: the PromptInfo record, the VehicleIDInfo record, bRefitType, bLevel,
    /// dwConsumedGold, dwCurGold. Each nested pack receives the already normalized cutVer.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = stResultInfo.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = stVehicleID.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt8(bRefitType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt8(bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt32(dwConsumedGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt32(dwCurGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }

    /// <summary>
    /// Mirrors pack step for step, unpacking the nested records into the instances made by the
    /// constructor before reading the four scalar fields.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = this.stVehicleID.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt8(ref this.bRefitType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt8(ref this.bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt32(ref this.dwConsumedGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt32(ref this.dwCurGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }
}

//====================================CSReqUpgradeVehiclePara====================================
public class CSReqUpgradeVehiclePara
{
    /// <summary>
    /// Same layout as the refit request: a 32-bit ID, one byte, then a 32-bit value. Both versions
    /// are 1, so every cutVer normalizes to 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public uint dwVehicleID;
    public byte bPayType;
    public uint dwVehicleParamVersion;

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    /// <summary>
    /// Three writes in field order, each returning early on a non-TDR_NO_ERROR result.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt32(dwVehicleID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt8(bPayType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt32(dwVehicleParamVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }

    /// <summary>
    /// Reads dwVehicleID, bPayType and dwVehicleParamVersion in that order; a failed read leaves
    /// the remaining fields untouched.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet= srcBuf.readUInt32(ref this.dwVehicleID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt8(ref this.bPayType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt32(ref this.dwVehicleParamVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }
}

//====================================CSResUpgradeVehiclePara====================================
public class CSResUpgradeVehiclePara
{
    /// <summary>
    /// Accepts cutVer 1 to 176, with 0 or anything larger treated as 176; the normalized value is
    /// passed to all three nested records.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 176;
    public PromptInfo stResultInfo;
    public VehicleIDInfo stOldVehicleID;
    public VehicleIDInfo stNewVehicleID;
    public uint dwConsumedGold;
    public uint dwCurGold;
    public uint dwConsumedTrophy;
    public uint dwCurTrophy;

/// <summary>
/// All three nested records are allocated here, so pack and unpack can dereference them without
/// checks.
/// </summary>
public CSResUpgradeVehiclePara()
{
        stResultInfo = new PromptInfo();

        stOldVehicleID = new VehicleIDInfo();

        stNewVehicleID = new VehicleIDInfo();
}

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    /// <summary>
    /// Order on the wire is the PromptInfo record, stOldVehicleID, stNewVehicleID, then
    /// dwConsumedGold, dwCurGold, dwConsumedTrophy and dwCurTrophy. The two VehicleIDInfo records
    /// have the same type, so swapping their calls would raise no error but would swap their
    /// contents on the reading side.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = stResultInfo.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = stOldVehicleID.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = stNewVehicleID.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt32(dwConsumedGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt32(dwCurGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt32(dwConsumedTrophy);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = destBuf.writeUInt32(dwCurTrophy);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }

    /// <summary>
    /// Reads back in the exact order pack used; a failure part way through leaves later fields with
    /// their previous values.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = this.stOldVehicleID.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = this.stNewVehicleID.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt32(ref this.dwConsumedGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt32(ref this.dwCurGold);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt32(ref this.dwConsumedTrophy);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt32(ref this.dwCurTrophy);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }
}

//====================================CSReqGetVehicleActivityInfoPara====================================
public class CSReqGetVehicleActivityInfoPara
{
    /// <summary>
    /// BASEVERSION and CURRVERSION are both 7. After normalization only 7 survives: 0 and anything
    /// above 7 become 7, while 1 to 6 return TDR_ERR_CUTVER_TOO_SMALL.
    /// </summary>
    public static readonly uint BASEVERSION = 7;
    public static readonly uint CURRVERSION = 7;
    /// <summary>
    /// This single byte is the entire body of the record.
    /// </summary>
    public byte bDummyData;

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    /// <summary>
    /// Writes only bDummyData, so a successful pack adds exactly one byte-sized field.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt8(bDummyData);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }

    /// <summary>
    /// Reads the single byte into bDummyData after the same version check.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet= srcBuf.readUInt8(ref this.bDummyData);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }
}

//====================================VehicleActivityInfo====================================
public class VehicleActivityInfo
{
    /// <summary>
    /// Both versions are 312. Cut version 0, or any value of 312 or more, becomes 312, and every
    /// value from 1 to 311 is rejected before any byte is written.
    /// </summary>
    public static readonly uint BASEVERSION = 312;
    public static readonly uint CURRVERSION = 312;
    /// <summary>
    /// bActivityNum tells how many leading entries of astActivityInfo are in use; pack and unpack
    /// both refuse values above 16, the array's fixed length.
    /// </summary>
    public byte bActivityNum;
    public VehicleSkillActivityInfo [] astActivityInfo;

/// <summary>
/// All 16 entries are preallocated, so pack can index any used slot and unpack fills the existing
/// objects in place.
/// </summary>
public VehicleActivityInfo()
{
    astActivityInfo = new VehicleSkillActivityInfo[16];
    for (int i = 0; i < 16; i++)
    {
        astActivityInfo[i] = new VehicleSkillActivityInfo();
    }
}

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The count goes out before the entries, so the reader learns how many entries to read
        // next.
        iRet = destBuf.writeUInt8(bActivityNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // The bound is checked only after the count byte has been written. For example, with
        // bActivityNum 17 the byte 17 is written, then TDR_ERR_REFER_SURPASS_COUNT is returned
        // with no entries following it.
        if (16 < bActivityNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Only the first bActivityNum entries are written; with a count of 0 the record consists
        // of the count byte alone.
        for (int i = 0; i < bActivityNum; i++)
        {
            iRet = astActivityInfo[i].pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The count is read straight into bActivityNum before it is validated.
        iRet= srcBuf.readUInt8(ref this.bActivityNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // A count above 16 would index past the array, so reading stops here; bActivityNum keeps
        // the out-of-range value that was read.
        if (16 < bActivityNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Entries at index bActivityNum and above are not touched by this call, so they keep
        // whatever they held before.
        for (int i = 0; i < bActivityNum; i++)
        {
            iRet = astActivityInfo[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        
        return iRet;
    }
}

//====================================CSResGetVehicleActivityInfoPara====================================
public class CSResGetVehicleActivityInfoPara
{
    /// <summary>
    /// BASEVERSION 7 and CURRVERSION 114: cutVer 0 or above 114 becomes 114, 1 to 6 is rejected,
    /// and 7 to 114 passes unchanged to PromptInfo and to each activity entry.
    /// </summary>
    public static readonly uint BASEVERSION = 7;
    public static readonly uint CURRVERSION = 114;
    public PromptInfo stResultInfo;
    public byte bActivityNum;
    public VehicleSkillActivityInfo [] astActivityInfo;

/// <summary>
/// Allocates the result record and all 16 activity entries up front, matching the fixed bound of 16
/// that pack and unpack enforce.
/// </summary>
public CSResGetVehicleActivityInfoPara()
{
        stResultInfo = new PromptInfo();

    astActivityInfo = new VehicleSkillActivityInfo[16];
    for (int i = 0; i < 16; i++)
    {
        astActivityInfo[i] = new VehicleSkillActivityInfo();
    }
}

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = stResultInfo.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // The count byte follows the result record and precedes the entries, the same layout
        // VehicleActivityInfo uses after its own header.
        iRet = destBuf.writeUInt8(bActivityNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // When this fails, the result record and the count byte are already in destBuf, but none
        // of the entries are.
        if (16 < bActivityNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        for (int i = 0; i < bActivityNum; i++)
        {
            iRet = astActivityInfo[i].pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // Reads the count only after the result record has been unpacked, matching the order pack
        // wrote them in.
        iRet= srcBuf.readUInt8(ref this.bActivityNum);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // Rejects a stream count above 16 before the loop could index past the preallocated array.
        if (16 < bActivityNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        for (int i = 0; i < bActivityNum; i++)
        {
            iRet = astActivityInfo[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        
        return iRet;
    }
}

//====================================CSReqGetVehicleDefSkillInfoPara====================================
public class CSReqGetVehicleDefSkillInfoPara
{
    /// <summary>
    /// Both versions are 18, so only a normalized cutVer of 18 is accepted: 0 or anything larger
    /// becomes 18, and 1 to 17 fails.
    /// </summary>
    public static readonly uint BASEVERSION = 18;
    public static readonly uint CURRVERSION = 18;
    /// <summary>
    /// dwVersion travels as a plain 32-bit value ahead of the nested DataVersion record.
    /// </summary>
    public uint dwVersion;
    public DataVersion stClientVersion;

public CSReqGetVehicleDefSkillInfoPara()
{
        stClientVersion = new DataVersion();
}

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    /// <summary>
    /// Writes dwVersion first, then lets stClientVersion pack itself with the normalized cutVer.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt32(dwVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = stClientVersion.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }

    /// <summary>
    /// Reads dwVersion, then unpacks stClientVersion in place into the instance created by the
    /// constructor.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet= srcBuf.readUInt32(ref this.dwVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = this.stClientVersion.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }
}

//====================================CSResGetVehicleDefSkillInfoPara====================================
public class CSResGetVehicleDefSkillInfoPara
{
    /// <summary>
    /// Accepts cutVer 18 to 114 unchanged, maps 0 or anything above 114 to 114, and rejects 1 to
    /// 17.
    /// </summary>
    public static readonly uint BASEVERSION = 18;
    public static readonly uint CURRVERSION = 114;
    public PromptInfo stResultInfo;
    /// <summary>
    /// bNeedUpdate controls whether stVehicleSkillInfoArray appears on the wire at all; only the
    /// exact value 1 includes it.
    /// </summary>
    public byte bNeedUpdate;
    public VehicleSkillInfoArray stVehicleSkillInfoArray;

public CSResGetVehicleDefSkillInfoPara()
{
        stResultInfo = new PromptInfo();

        stVehicleSkillInfoArray = new VehicleSkillInfoArray();
}

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = stResultInfo.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // The flag byte is always written, even when no array follows, so the reader can apply the
        // same test.
        iRet = destBuf.writeUInt8(bNeedUpdate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Any value other than 1 skips the array. For example, bNeedUpdate 0 or 2 produces only
        // the result record and the flag byte.
        if (1 == bNeedUpdate)
        {
            iRet = stVehicleSkillInfoArray.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

        }
        
        
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet= srcBuf.readUInt8(ref this.bNeedUpdate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Applies the same test as pack, so both sides agree on whether the array is present. When
        // the flag is not 1, stVehicleSkillInfoArray keeps its previous contents.
        if (1 == bNeedUpdate)
        {
            iRet = this.stVehicleSkillInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

        }
        
        
        return iRet;
    }
}

//====================================CSReqGetVehicleChangePowerCfgPara====================================
public class CSReqGetVehicleChangePowerCfgPara
{
    /// <summary>
    /// Both versions are 23, so cutVer 1 to 22 is rejected and every other value becomes 23.
    /// </summary>
    public static readonly uint BASEVERSION = 23;
    public static readonly uint CURRVERSION = 23;
    public uint dwVersion;
    public DataVersion stClientVersion;

public CSReqGetVehicleChangePowerCfgPara()
{
        stClientVersion = new DataVersion();
}

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    /// <summary>
    /// Same layout as the default-skill request: a 32-bit dwVersion followed by the nested
    /// DataVersion record.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt32(dwVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = stClientVersion.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }

    /// <summary>
    /// Reads dwVersion, then unpacks stClientVersion with the normalized cutVer.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet= srcBuf.readUInt32(ref this.dwVersion);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        iRet = this.stClientVersion.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        return iRet;
    }
}

//====================================CSResGetVehicleChangePowerCfgPara====================================
public class CSResGetVehicleChangePowerCfgPara
{
    /// <summary>
    /// Both versions are 23, so the nested PromptInfo and VehicleChangePowerArray always receive
    /// cutVer 23 once the check passes.
    /// </summary>
    public static readonly uint BASEVERSION = 23;
    public static readonly uint CURRVERSION = 23;
    public PromptInfo stResultInfo;
    /// <summary>
    /// The flag byte decides whether stVehicleChangePowerArray is written and read; only the value
    /// 1 includes it.
    /// </summary>
    public byte bNeedUpdate;
    public VehicleChangePowerArray stVehicleChangePowerArray;

public CSResGetVehicleChangePowerCfgPara()
{
        stResultInfo = new PromptInfo();

        stVehicleChangePowerArray = new VehicleChangePowerArray();
}

public TdrError.ErrorType construct()
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        return iRet;

}

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = stResultInfo.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // The flag is written unconditionally, directly after the result record, before the
        // optional array.
        iRet = destBuf.writeUInt8(bNeedUpdate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Only when the flag equals 1 is the array packed; any other value ends the record right
        // after the flag byte.
        if (1 == bNeedUpdate)
        {
            iRet = stVehicleChangePowerArray.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

        }
        
        
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        
        // The flag is read into bNeedUpdate first, so the following test sees the value the writer
        // sent.
        iRet= srcBuf.readUInt8(ref this.bNeedUpdate);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Mirrors the writer's test. When the flag is not 1, nothing more is read and
        // stVehicleChangePowerArray keeps its earlier contents.
        if (1 == bNeedUpdate)
        {
            iRet = this.stVehicleChangePowerArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

        }
        
        
        return iRet;
    }
}
}
