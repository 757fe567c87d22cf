/*
 * Packs and unpacks a request carrying a UInt32 dwVersion plus a DataVersion, and a response
 * carrying a PromptInfo, a one-byte bNeedUpdate and a RacerDFSkillArray. Both classes reject any
 * nonzero cutVer below 77, their BASEVERSION, with TDR_ERR_CUTVER_TOO_SMALL, so these messages
 * cannot be cut to an older layout. Fields go out and come back in declaration order, and the
 * clamped cutVer is handed down to every nested structure. bNeedUpdate is carried only as data,
 * and no method here branches on it.
 */
using System;
namespace Protocol {
public class CSReqGetDFModeRacerSkillPara
{
    public CSReqGetDFModeRacerSkillPara()
    {
        stClientVersion = new DataVersion();
    }

    /// <summary>
    /// Both bounds are 77: cutVer 0 or 100 becomes 77, while cutVer 50 fails the check below with
    /// TDR_ERR_CUTVER_TOO_SMALL.
    /// </summary>
    public static readonly uint BASEVERSION = 77u;
    public static readonly uint CURRVERSION = 77u;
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
        // dwVersion precedes stClientVersion on the wire, and unpack reads them in the same order.
        tdr_error = destBuf.writeUInt32(dwVersion);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // stClientVersion is packed with the clamped cutVer, which in this class can only be 77 by
        // this point.
        tdr_error = stClientVersion.pack(ref destBuf, cutVer);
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
        tdr_error = srcBuf.readUInt32(ref dwVersion);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // stClientVersion is read only after dwVersion succeeded; on an earlier error it keeps its
        // previous contents.
        tdr_error = stClientVersion.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public UInt32 dwVersion;
    public DataVersion stClientVersion;    /*客户端版本信息，用来判断是否需要刷新*/
}

public class CSResGetDFModeRacerSkillPara
{
    public CSResGetDFModeRacerSkillPara()
    {
        stResultInfo = new PromptInfo();
        stRacerDFSkillArray = new RacerDFSkillArray();
    }

    public static readonly uint BASEVERSION = 77u;
    /// <summary>
    /// The range is 77 to 112: cutVer 0 or 200 becomes 112, cutVer 90 stays 90, and cutVer 60 is
    /// rejected before anything is written.
    /// </summary>
    public static readonly uint CURRVERSION = 112u;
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
        // bNeedUpdate sits as one byte between the result info and the skill array, and the array
        // is packed whether or not the flag is set.
        tdr_error = destBuf.writeUInt8(bNeedUpdate);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        tdr_error = stRacerDFSkillArray.pack(ref destBuf, cutVer);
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
        tdr_error = stResultInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The flag is stored as received; any byte value is accepted here.
        tdr_error = srcBuf.readUInt8(ref bNeedUpdate);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The skill array is read after bNeedUpdate whatever that byte holds, so a sender must
        // include it even when no update is flagged.
        tdr_error = stRacerDFSkillArray.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public PromptInfo stResultInfo;
    public byte bNeedUpdate;   /*如果客户端要求的依赖的数据版本中的任意一个与服务器版本不一致，bNeedUpdate将置为1，表示需要更新*/
    public RacerDFSkillArray stRacerDFSkillArray;  /*玩家挑战模式下出发时携带的技能*/
}
}
