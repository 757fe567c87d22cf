/*
 * Packs and unpacks a notification and a request that each carry only bDummyData, and a response
 * holding a PromptInfo plus two counted lists of instance item entries and jewel entries. The
 * response keeps fixed arrays of 900 and 600 preallocated objects and uses wInstanceNum and
 * wJewelNum to say how many leading entries are live; only those are written or read. Each UInt16
 * count is written or read just before its entries and is checked against its array's size, giving
 * TDR_ERR_REFER_SURPASS_COUNT when it is too large. All three classes share version 195, so cutVer
 * 0 or above 195 becomes 195 and any lower nonzero value is refused.
 */
using System;
namespace Protocol {
public class CSNtyTriggerGetJewelInfoPara
{
    public CSNtyTriggerGetJewelInfoPara()
    {
    }

    /// <summary>
    /// Both bounds are 195; cutVer 100, for example, returns TDR_ERR_CUTVER_TOO_SMALL before
    /// anything is written.
    /// </summary>
    public static readonly uint BASEVERSION = 195u;
    public static readonly uint CURRVERSION = 195u;
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // A single byte is the whole payload, and it goes out as 0 unless a caller sets
        // bDummyData.
        tdr_error = destBuf.writeUInt8(bDummyData);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        tdr_error = srcBuf.readUInt8(ref bDummyData);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public byte bDummyData;
}

/// <summary>
/// Has the same one-byte layout and version 195 as CSNtyTriggerGetJewelInfoPara above.
/// </summary>
public class CSReqGetInstanceJewelInfo
{
    public CSReqGetInstanceJewelInfo()
    {
    }

    public static readonly uint BASEVERSION = 195u;
    public static readonly uint CURRVERSION = 195u;
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        tdr_error = destBuf.writeUInt8(bDummyData);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        tdr_error = srcBuf.readUInt8(ref bDummyData);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public byte bDummyData;
}

public class CSResGetInstanceJewelInfo
{
    public CSResGetInstanceJewelInfo()
    {
        stResultInfo = new PromptInfo();
        // Each of the 900 slots gets its own InstanceItemInfo up front, so unpack can fill any
        // index below the count without allocating.
        astInstanceItemInfo = new InstanceItemInfo[900];
        for (int i=0; i<900;++i)
        {
            astInstanceItemInfo[i] = new InstanceItemInfo();
        }
        // The 600 JewelInfo slots are filled the same way, so the constructor allocates 1500
        // element objects for each response.
        astJewelInfo = new JewelInfo[600];
        for (int i=0; i<600;++i)
        {
            astJewelInfo[i] = new JewelInfo();
        }
    }

    public static readonly uint BASEVERSION = 195u;
    public static readonly uint CURRVERSION = 195u;
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        tdr_error = stResultInfo.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The count is written before it is checked, so when it exceeds 900 it is already in
        // destBuf when TDR_ERR_REFER_SURPASS_COUNT is returned.
        tdr_error = destBuf.writeUInt16(wInstanceNum);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The limit matches the 900-slot array: wInstanceNum 900 packs entries 0 to 899, 901 is
        // refused, and 0 writes no entries.
        if (900 < wInstanceNum)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Only the first wInstanceNum entries are packed, and the slots after them are ignored
        // whatever they contain.
        for (UInt32 i = 0; i < wInstanceNum; i++)
        {
            tdr_error = astInstanceItemInfo[i].pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
            {
                return tdr_error;
            }
        }
        // The jewel count follows the last instance entry, so a reader must consume exactly
        // wInstanceNum entries before it reaches this value.
        tdr_error = destBuf.writeUInt16(wJewelNum);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The same guard is applied against the 600-slot jewel array.
        if (600 < wJewelNum)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (UInt32 i = 0; i < wJewelNum; i++)
        {
            tdr_error = astJewelInfo[i].pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
            {
                return tdr_error;
            }
        }
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        tdr_error = stResultInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        tdr_error = srcBuf.readUInt16(ref wInstanceNum);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The count is checked before the loop, so an incoming value such as 1000 cannot index
        // past the 900-element array.
        if (900 < wInstanceNum)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Entries are unpacked into the existing objects, and slots at or above the new count keep
        // data from any earlier unpack.
        for (UInt32 i = 0; i < wInstanceNum; i++)
        {
            tdr_error = astInstanceItemInfo[i].unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
            {
                return tdr_error;
            }
        }
        tdr_error = srcBuf.readUInt16(ref wJewelNum);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // wJewelNum 601 is refused before any jewel is read, while the instance entries read above
        // stay filled.
        if (600 < wJewelNum)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (UInt32 i = 0; i < wJewelNum; i++)
        {
            // Each JewelInfo is read with the same clamped cutVer as the instance entries.
            tdr_error = astJewelInfo[i].unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
            {
                return tdr_error;
            }
        }
        return tdr_error;
    }

    public PromptInfo stResultInfo;    /*错误信息*/
    /// <summary>
    /// Counts the live entries in astInstanceItemInfo and must stay at or below 900 for pack and
    /// unpack to succeed.
    /// </summary>
    public UInt16 wInstanceNum;
    public InstanceItemInfo[] astInstanceItemInfo;	/*[0, 900]*/    /*关卡宝石信息*/
    /// <summary>
    /// Counts the live entries in astJewelInfo, which may be at most 600.
    /// </summary>
    public UInt16 wJewelNum;
    public JewelInfo[] astJewelInfo;	/*[0, 600]*/    /*玩家宝石信息*/
}
}
