/*
 * Serializes a response made only of a PromptInfo result, delegating to PromptInfo's pack and
 * unpack with the normalized version. A cutVer of 0 or above 504 becomes 504, and any lower value
 * returns TDR_ERR_CUTVER_TOO_SMALL before anything is written or read.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResQueryBindAccountPara
{
public PromptInfo stResultInfo;
/// <summary>
/// The result object is created here so both methods can call into it directly.
/// </summary>
public CSResQueryBindAccountPara()
{
    stResultInfo = new PromptInfo();
}
public static readonly uint BASEVERSION = (uint)504;
public static readonly uint CURRVERSION = (uint)504;
public TdrError.ErrorType construct() { TdrError.ErrorType nRet_ = TdrError.ErrorType.TDR_NO_ERROR; return nRet_; }
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
    TdrError.ErrorType nRet_ = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    //write structure stResultInfo
    nRet_ = stResultInfo.pack(ref destBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
    TdrError.ErrorType nRet_ = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    nRet_ = stResultInfo.unpack(ref srcBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
}
}
