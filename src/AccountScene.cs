/*
 * Writes a request carrying one player UID, and the matching response, into TDR buffers and reads
 * them back. Each class's pack writes its fields to a TdrWriteBuf in declaration order, and unpack
 * reads them from a TdrReadBuf in the same order, so the two methods must change together. Both
 * methods first clamp cutVer into the class's version range and then pass it on to nested
 * structures. The response nests a PromptInfo and a PlayerVisibleBaseInfo, and the latter is
 * guarded by a one-byte flag.
 */
using System;
namespace Protocol {
public class CSReqGetPlayerVisibleInfoPara
{
    public CSReqGetPlayerVisibleInfoPara()
    {
    }

    /// <summary>
    /// Both bounds are 1, so cutVer 0 or any value above 1 becomes 1 and no cutVer is rejected by
    /// the check below.
    /// </summary>
    public static readonly uint BASEVERSION = 1u;
    public static readonly uint CURRVERSION = 1u;
    /// <summary>
    /// Returns TDR_NO_ERROR without touching any field, so dwUID keeps its default of 0 until a
    /// caller sets it.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION, so passing 0 gives
        // the newest layout this class knows.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The whole request body is this single UInt32, and unpack reads back exactly that field.
        tdr_error = destBuf.writeUInt32(dwUID);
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
        tdr_error = srcBuf.readUInt32(ref dwUID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public UInt32 dwUID;    /*玩家UID*/
}

public class CSResGetPlayerVisibleInfoPara
{
    public CSResGetPlayerVisibleInfoPara()
    {
        // Both nested objects are created here because pack and unpack call into them without
        // checking for null.
        stResultInfo = new PromptInfo();
        stInfo = new PlayerVisibleBaseInfo();
    }

    public static readonly uint BASEVERSION = 1u;
    /// <summary>
    /// The range is 1 to 687: cutVer 0 or 1000 becomes 687, cutVer 500 stays 500, and that value is
    /// handed unchanged to the nested pack and unpack calls.
    /// </summary>
    public static readonly uint CURRVERSION = 687u;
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
        // The layout is PromptInfo, then dwUID, then the bHasInfo byte, then stInfo only when the
        // flag allows it.
        tdr_error = stResultInfo.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        tdr_error = destBuf.writeUInt32(dwUID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        tdr_error = destBuf.writeUInt8(bHasInfo);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // Only the value 1 adds stInfo; 0 or any other value, such as 2, writes nothing more, and
        // the message ends after the flag byte.
        if (1 == bHasInfo)
        {
            tdr_error = stInfo.pack(ref destBuf, cutVer);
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
        tdr_error = srcBuf.readUInt32(ref dwUID);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        tdr_error = srcBuf.readUInt8(ref bHasInfo);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The flag just read decides whether stInfo is read; when it is not 1, stInfo keeps
        // whatever it held before this call.
        if (1 == bHasInfo)
        {
            tdr_error = stInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
            {
                return tdr_error;
            }
        }
        return tdr_error;
    }

    public PromptInfo stResultInfo;	/*结果信息*/
    public UInt32 dwUID;	/*玩家UID，如果bHasInfo为false, 请忽略相关字段*/
    public byte bHasInfo;	/*是否有玩家信息返回*/
    public PlayerVisibleBaseInfo stInfo;    /*可见信息*/
}
}
