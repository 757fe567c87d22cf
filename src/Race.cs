/*
 * Defines message payload classes that write a fixed sequence of fields into a TdrWriteBuf and
 * read them back from a TdrReadBuf. Each class pairs a pack method with an unpack method that
 * visit the same fields in the same order, because the byte stream carries no field tags. Both
 * directions share one version rule: a cutVer of zero or above the class's CURRVERSION is replaced
 * by CURRVERSION, and a cutVer below BASEVERSION is refused before any byte moves. A field added
 * in a later version is written and read only when the adjusted cutVer reaches that field's
 * version constant, so sender and receiver must use matching cutVer values for their streams to
 * line up. Nested PromptInfo and PVPSkill members are packed and unpacked by their own methods,
 * which receive the already adjusted cutVer.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol {
/// <summary>
/// Lays out a 4-byte dwUID followed by the single bytes bPropID and bIndex, 6 bytes in all. Because
/// both version constants are 278, a cutVer of 0 or 278 and above is accepted, and 1 through 277 is
/// rejected.
/// </summary>
public class CSNtyMulOtherPickPropPara
{
    public uint dwUID;
    public byte bPropID;
    public byte bIndex;


    /// <summary>
    /// BASEVERSION is the lowest cutVer accepted and CURRVERSION the highest layout known. With
    /// both at 278, the class has no optional field to switch on.
    /// </summary>
    public static readonly uint BASEVERSION = 278;
    public static readonly uint CURRVERSION = 278;
    
    /// <summary>
    /// Performs no initialization and only reports success, so the fields keep whatever values they
    /// already hold (zero on a fresh instance).
    /// </summary>
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    /// <summary>
    /// Writes the fields in declaration order. That order must match the reads in unpack exactly,
    /// since nothing in the stream marks where one field ends.
    /// </summary>
    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0 selects the newest layout. A larger value, for example 500 from a newer
        // peer, is cut down to 278, so the output is still this class's own layout.
        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        // This check runs after the adjustment, so only values 1 through 277 reach the error.
        // Nothing has been written at that point.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The first failing write stops packing and its code is returned. Bytes for earlier fields
        // may already be in destBuf, so on failure the buffer can hold a partial record.
        ret = destBuf.writeUInt32(dwUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(bPropID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(bIndex);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    /// <summary>
    /// Reads back what pack wrote, storing each value into this instance through ref. If a read
    /// fails, the fields read before it are overwritten while the later ones keep their old values.
    /// </summary>
    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // The read order, 4 bytes and then two single bytes, mirrors pack. Reordering either
        // method alone would shift every following field.
        ret = srcBuf.readUInt32(ref dwUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8(ref bPropID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8(ref bIndex);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// Lays out two 4-byte ids followed by a 2-byte wSkillID, 10 bytes in all. Only version 287 is
/// valid, so cutVer values 1 through 286 fail.
/// </summary>
public class CSReqMulUsePlayerSkillPara
{
    public uint dwSrcUID;
    public uint dwDstUID;
    public ushort wSkillID;


    public static readonly uint BASEVERSION = 287;
    public static readonly uint CURRVERSION = 287;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // dwSrcUID goes before dwDstUID. Swapping the two writes without changing unpack would
        // exchange their values on arrival.
        ret = destBuf.writeUInt32(dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt32(dwDstUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt16(wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // Each read stops at the first error, leaving later fields unchanged.
        ret = srcBuf.readUInt32(ref dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32(ref dwDstUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt16(ref wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// The layout grew between versions 287 and 300. From version 300 on, a trailing bPropID byte
/// follows wSkillID, and below 300 the record ends after wSkillID.
/// </summary>
public class CSResMulUsePlayerSkillPara
{
    /// <summary>
    /// Created in the constructor so that pack and unpack can call its methods directly. Setting it
    /// to null would make both methods throw.
    /// </summary>
    public PromptInfo stResultInfo;
    public uint dwSrcUID;
    public uint dwDstUID;
    public ushort wSkillID;
    public byte bPropID;

    public CSResMulUsePlayerSkillPara()
    {
        stResultInfo = new PromptInfo();
    }


    public static readonly uint BASEVERSION = 287;
    public static readonly uint CURRVERSION = 300;
    /// <summary>
    /// The first version whose layout includes bPropID. It lies between BASEVERSION and
    /// CURRVERSION, so both layouts can be selected.
    /// </summary>
    public static readonly uint VERSION_bPropID = 300;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The nested record is written first and receives the adjusted cutVer. A caller's 0
        // therefore reaches it as 300, not as 0.
        ret = stResultInfo.pack(ref destBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt32(dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt32(dwDstUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt16(wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Example: cutVer 290 passes the base check but is below 300, so no bPropID byte is
        // written. cutVer 0 becomes 300, and the byte is written.
        if (VERSION_bPropID <= cutVer)
        {
            ret = destBuf.writeUInt8(bPropID);
            if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // The nested record must be read before the plain fields, matching where pack placed it.
        ret = stResultInfo.unpack(ref srcBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32(ref dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32(ref dwDstUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt16(ref wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // This uses the same threshold as pack. A receiver using cutVer 290 would leave an extra
        // byte unread if the sender had used 300.
        if (VERSION_bPropID <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bPropID);
            if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        else
        {
            // Older layouts carry no bPropID, so it is reset to 0 instead of keeping a value from
            // an earlier unpack into this same instance.
            bPropID = 0;
        }

        return ret;
    }
}

/// <summary>
/// Lays out the same three leading fields as the skill-use request, followed by a nested PVPSkill.
/// Any cutVer from 287 through 328, or 0, is accepted.
/// </summary>
public class CSNtyMulUsePlayerSkillPara
{
    public uint dwSrcUID;
    public uint dwDstUID;
    public ushort wSkillID;
    /// <summary>
    /// Allocated in the constructor, so pack and unpack can delegate to it without a null check.
    /// </summary>
    public PVPSkill stPVPSkill;

    public CSNtyMulUsePlayerSkillPara()
    {
        stPVPSkill = new PVPSkill();
    }


    public static readonly uint BASEVERSION = 287;
    public static readonly uint CURRVERSION = 328;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        ret = destBuf.writeUInt32(dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt32(dwDstUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt16(wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // PVPSkill is written last with the adjusted cutVer, so its own version handling never
        // sees a value above 328.
        ret = stPVPSkill.pack(ref destBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        ret = srcBuf.readUInt32(ref dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32(ref dwDstUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt16(ref wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // The nested record is read last, matching pack. A failure here still leaves the three
        // plain fields already filled.
        ret = stPVPSkill.unpack(ref srcBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// The order differs from the skill-use classes: wSkillID comes first, then dwUID, dwSrcUID and the
/// one-byte bResult. That gives 11 bytes before the nested PVPSkill.
/// </summary>
public class CSNtyMulPlayerSkillEffectPara
{
    public ushort wSkillID;
    public uint dwUID;
    public uint dwSrcUID;
    public byte bResult;
    public PVPSkill stPVPSkill;

    public CSNtyMulPlayerSkillEffectPara()
    {
        stPVPSkill = new PVPSkill();
    }


    /// <summary>
    /// BASEVERSION 287 and CURRVERSION 328 bound the cutVer passed on to PVPSkill as well.
    /// </summary>
    public static readonly uint BASEVERSION = 287;
    public static readonly uint CURRVERSION = 328;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // A 2-byte value opens this record, unlike the other classes here, which open with a
        // 4-byte id or a nested record.
        ret = destBuf.writeUInt16(wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt32(dwUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt32(dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // bResult is a single byte, so only values 0 through 255 can travel.
        ret = destBuf.writeUInt8(bResult);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = stPVPSkill.pack(ref destBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // The reads follow the same 2, 4, 4, 1 byte pattern used in pack, before the nested
        // record.
        ret = srcBuf.readUInt16(ref wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32(ref dwUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32(ref dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8(ref bResult);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = stPVPSkill.unpack(ref srcBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// Has the same fields, order and version window as CSNtyMulPlayerSkillEffectPara, so equal values
/// produce identical bytes. Each class keeps its own copy of the layout, so a change to one does
/// not reach the other.
/// </summary>
public class CSNtyMulOtherPlayerSkillEffectPara
{
    public ushort wSkillID;
    public uint dwUID;
    public uint dwSrcUID;
    public byte bResult;
    public PVPSkill stPVPSkill;

    public CSNtyMulOtherPlayerSkillEffectPara()
    {
        stPVPSkill = new PVPSkill();
    }


    public static readonly uint BASEVERSION = 287;
    public static readonly uint CURRVERSION = 328;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The write order is the same as the sibling effect class. Keep the two aligned if both
        // must stay byte-compatible.
        ret = destBuf.writeUInt16(wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt32(dwUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt32(dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(bResult);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = stPVPSkill.pack(ref destBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // The reads mirror pack's writes in order and size. The nested PVPSkill is read last,
        // using the adjusted cutVer.
        ret = srcBuf.readUInt16(ref wSkillID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32(ref dwUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt32(ref dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8(ref bResult);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = stPVPSkill.unpack(ref srcBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// Lays out a 4-byte dwUID followed by a one-byte bRate, 5 bytes in all. Only version 291 is valid.
/// </summary>
public class CSNtyMulRacerStartRatePara
{
    public uint dwUID;
    public byte bRate;


    public static readonly uint BASEVERSION = 291;
    public static readonly uint CURRVERSION = 291;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The id is written before the rate byte. unpack reads them in the same order.
        ret = destBuf.writeUInt32(dwUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(bRate);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // If the id read fails, bRate is not touched.
        ret = srcBuf.readUInt32(ref dwUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8(ref bRate);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// Uses the same 5-byte layout and version as CSNtyMulRacerStartRatePara, with the leading id named
/// dwSrcUID.
/// </summary>
public class CSNtyMulOtherRacerStartRatePara
{
    public uint dwSrcUID;
    public byte bRate;


    public static readonly uint BASEVERSION = 291;
    public static readonly uint CURRVERSION = 291;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The 4-byte id comes first and is followed by the rate byte.
        ret = destBuf.writeUInt32(dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(bRate);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // The reads mirror pack, so the two fields must stay in this order.
        ret = srcBuf.readUInt32(ref dwSrcUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = srcBuf.readUInt8(ref bRate);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// Wraps a single PromptInfo and adds no fields of its own. Only cutVer 0 or 319 and above is
/// accepted.
/// </summary>
public class CSNtyMulCheatKickOffPara
{
    /// <summary>
    /// Created in the constructor. The record's bytes are exactly what PromptInfo's pack produces.
    /// </summary>
    public PromptInfo stAntiCheatResult;

    public CSNtyMulCheatKickOffPara()
    {
        stAntiCheatResult = new PromptInfo();
    }


    public static readonly uint BASEVERSION = 319;
    public static readonly uint CURRVERSION = 319;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The adjusted cutVer, at most 319, is what the nested record sees.
        ret = stAntiCheatResult.pack(ref destBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // The nested unpack reads directly from srcBuf, so its result code is returned unchanged.
        ret = stAntiCheatResult.unpack(ref srcBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// Lays out a single 4-byte value. BASEVERSION 324 means cutVer 1 through 323 is rejected.
/// </summary>
public class CSNtyMulPlayerLoseConnectedPara
{
    public uint dwLoseConnectedUID;


    public static readonly uint BASEVERSION = 324;
    public static readonly uint CURRVERSION = 324;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The whole record is these 4 bytes.
        ret = destBuf.writeUInt32(dwLoseConnectedUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // A short buffer fails here with no other field to fall back on.
        ret = srcBuf.readUInt32(ref dwLoseConnectedUID);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// Carries one byte of payload at version 328. Any cutVer from 1 through 327 fails.
/// </summary>
public class CSReqMulTestPara
{
    public byte bDummyData;


    public static readonly uint BASEVERSION = 328;
    public static readonly uint CURRVERSION = 328;
    
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The record is exactly one byte long.
        ret = destBuf.writeUInt8(bDummyData);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // Reads the single byte back. There is no length or terminator to check.
        ret = srcBuf.readUInt8(ref bDummyData);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }
}

/// <summary>
/// Holds a PromptInfo followed by a length-prefixed, zero-terminated string. The 4-byte prefix
/// counts the string bytes plus the terminator, and unpack checks that count against the bytes that
/// arrive.
/// </summary>
public class CSResMulTestPara
{
    public PromptInfo stResultInfo;
    /// <summary>
    /// A 1024-byte buffer allocated in the constructor. Its array length is the upper bound on the
    /// prefix that unpack accepts, so replacing it with a shorter array lowers that bound.
    /// </summary>
    public byte[] szInfo;

    public CSResMulTestPara()
    {
        stResultInfo = new PromptInfo();
        szInfo = new byte[1024];
    }


    public static readonly uint BASEVERSION = 328;
    public static readonly uint CURRVERSION = 328;
    
    /// <summary>
    /// Does not clear szInfo, so bytes from an earlier use of the instance stay in the array.
    /// </summary>
    public  TdrError.ErrorType construct()
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;
        
        
        return ret;
    }

    public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }


        // The PromptInfo bytes come before the length prefix, so the prefix sits right after the
        // nested record.
        ret = stResultInfo.pack(ref destBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        {
            // itemBufCount holds the offset where the 4-byte prefix goes. sizeInfoBegin, taken
            // after the reservation, marks where the string bytes start.
            int itemBufCount = 0;
            int sizeInfoBegin = 0;
            
            itemBufCount = destBuf.getUsedSize();
            
            // Space for the prefix is claimed before the string length is known. The value is
            // filled in once the string has been written.
            ret = destBuf.reserve(sizeof(UInt32));
            if((TdrError.ErrorType.TDR_NO_ERROR != ret))
            {
                return ret;
            }
            
            // Reading the used size again after reserve places sizeInfoBegin just past the
            // reserved 4 bytes.
            sizeInfoBegin = destBuf.getUsedSize();
            
            {
                // strLen is what TdrTypeUtil.cstrlen reports for szInfo. A value of 1024 or more
                // leaves no room for the terminator within 1024 bytes, so it is refused. By then
                // the 4 reserved bytes are already in destBuf.
                int strLen = TdrTypeUtil.cstrlen(szInfo);
                
                if(1024 <= strLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                
                // Only strLen bytes are copied, followed by one explicit zero byte, so the string
                // on the wire ends in 0 whatever follows it in szInfo.
                ret = destBuf.writeCString(szInfo, strLen);
                if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                
                ret = destBuf.writeUInt8((byte)0);
                if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            
            {
            // refVal equals strLen + 1. For example, strLen 3 gives a prefix of 4, which is handed
            // to writeUInt32 together with the offset saved in itemBufCount so that it lands in
            // the reserved slot.
            UInt32 refVal = (UInt32)(destBuf.getUsedSize() - sizeInfoBegin);
            ret = destBuf.writeUInt32(refVal, itemBufCount);
                if((TdrError.ErrorType.TDR_NO_ERROR != ret))
                {
                    return ret;
                }
            }
        }

        return ret;
    }

    public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = (int)TdrError.ErrorType.TDR_NO_ERROR;

        if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }



        // The nested record is read first, matching its position in pack.
        ret = stResultInfo.unpack(ref srcBuf, cutVer);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // The prefix read here is the string byte count including the terminator, the same
        // quantity as refVal in pack.
        UInt32 szInfoSize = 0;
        ret = srcBuf.readUInt32(ref szInfoSize);
        if((TdrError.ErrorType.TDR_NO_ERROR != ret))
        {
            return ret;
        }
        // The checks run in order: the prefix must fit the unread bytes, then the 1024-byte array,
        // then be at least 1 for the terminator. For example, a prefix of 2000 with 10 bytes left
        // fails as a short buffer, not as too big.
        if ((long)szInfoSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if((int)szInfoSize > szInfo.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;   
        }
        // A prefix of 0 is rejected here. Without this check, the terminator test below would
        // index position -1 cast to an unsigned value.
        if (1 > szInfoSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        // Reads exactly szInfoSize bytes into szInfo, so a shorter string leaves older bytes in
        // the rest of the array.
        ret = srcBuf.readCString(ref szInfo, (int)szInfoSize);
        if ((int)TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // The last byte received must be zero. Otherwise the prefix and the string disagree.
        if (szInfo[szInfoSize-1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // cstrlen(szInfo) + 1 must equal the prefix. A prefix of 4 passes only when cstrlen
        // reports 3, the same rule pack used when it computed refVal from strLen.
        int refLength = (TdrTypeUtil.cstrlen(szInfo)+1);
        if (szInfoSize != refLength)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        return ret;
    }
}



}
