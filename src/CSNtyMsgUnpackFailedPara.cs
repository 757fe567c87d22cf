/*
 * Contributes no bytes: pack and unpack return a TdrError code without reading or writing their
 * buffer, and construct returns TDR_NO_ERROR. Each codec method normalises cutVer, where 0 or too
 * new means CURRVERSION, and then rejects anything below BASEVERSION.
 */
namespace Protocol
{
/// <summary>
/// Message unpack-failed notice body (selector 55). No field is known; it packs to zero bytes.
/// </summary>
public class CSNtyMsgUnpackFailedPara
{
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

public CSNtyMsgUnpackFailedPara()
{
}
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
}
public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
{
    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    // Traced with both constants at 1: cutVer 0, 1 or 6 all end as 1, so the check below passes.
    if (cutVer == 0 || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    return iRet;
}

/// <summary>
/// This repeats pack's version steps, so the two methods agree on which cutVer values succeed.
/// </summary>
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

    return iRet;
}
}
}
