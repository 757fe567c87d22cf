/*
 * Serializes a result record to and from a TDR buffer: after normalizing the requested cut
 * version, pack and unpack hand the whole payload to the contained PromptInfo, so the wire bytes
 * are exactly those of that nested record.
 */
namespace Protocol
{
public class CSDummyResPara
{
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

/// <summary>
/// Allocates the nested record up front because pack and unpack call into it without a null check.
/// </summary>
public CSDummyResPara()
{
    stResultInfo = new PromptInfo();
}
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
}
public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
{
    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    // A cut version of 0 or one above CURRVERSION means the newest layout, so any request here
    // ends up as 1.
    if (cutVer == 0 || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    iRet = stResultInfo.pack(ref destBuf, cutVer);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    return iRet;
}

public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
{
    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    iRet = stResultInfo.unpack(ref srcBuf, cutVer);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    return iRet;
}
public PromptInfo stResultInfo;
}
}
