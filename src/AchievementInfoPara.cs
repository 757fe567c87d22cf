/*
 * Packs and unpacks an achievement query request and its response to and from TDR buffers. The
 * request carries only the byte bDummyData, so it is a single UInt8 on the wire, while the
 * response writes a PromptInfo followed by an AchievementArray. Each method clamps the caller's
 * cutVer to CURRVERSION before use, and the response then forwards it to both nested structures.
 * pack and unpack walk the fields in the same order and return the first error any step reports.
 */
using System;
namespace Protocol {
public class CSReqGetAchievementInfoPara
{
    public CSReqGetAchievementInfoPara()
    {
    }

    /// <summary>
    /// With both bounds at 1, every cutVer ends up as 1 after clamping.
    /// </summary>
    public static readonly uint BASEVERSION = 1u;
    public static readonly uint CURRVERSION = 1u;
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
        // The constructor never sets bDummyData, so it is written as 0 unless a caller assigns it.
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
        // Reads one byte back into bDummyData, and nothing else in the buffer is consumed.
        tdr_error = srcBuf.readUInt8(ref bDummyData);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public byte bDummyData;
}

public class CSResGetAchievementInfoPara
{
    public CSResGetAchievementInfoPara()
    {
        // Both nested members are built here because pack and unpack call into them on every run.
        stResultInfo = new PromptInfo();
        stAchievementArray = new AchievementArray();
    }

    public static readonly uint BASEVERSION = 1u;
    public static readonly uint CURRVERSION = 1u;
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
        // Result info goes first and the achievement array second; unpack must read in the same
        // order, or every later byte lands in the wrong field.
        tdr_error = stResultInfo.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The same clamped cutVer is passed to AchievementArray, so the nested structure uses the
        // version chosen here and not the caller's raw value.
        tdr_error = stAchievementArray.pack(ref destBuf, cutVer);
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
        // A failure inside PromptInfo stops the read before stAchievementArray, which then keeps
        // its earlier contents.
        tdr_error = stResultInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        tdr_error = stAchievementArray.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public PromptInfo stResultInfo; //返回包的结果信息
    public AchievementArray stAchievementArray;     /*返回的成就信息*/
}
}
