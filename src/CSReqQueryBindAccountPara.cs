/*
 * Serializes a request holding two BindAccountInfo records by delegating to their own pack and
 * unpack, guest record first and destination record second. The normalized cutVer is passed down
 * to both. Because this class and BindAccountInfo both use version 504, the nested calls accept
 * it. Unpack must read the records in the same order they were packed.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqQueryBindAccountPara
{
public BindAccountInfo stGuestBindInfo;
public BindAccountInfo stDstBindInfo;
/// <summary>
/// Both records are created up front so the pack and unpack calls never see null.
/// </summary>
public CSReqQueryBindAccountPara()
{
    stGuestBindInfo = new BindAccountInfo();
    stDstBindInfo = new BindAccountInfo();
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
    //write structure stGuestBindInfo
    nRet_ = stGuestBindInfo.pack(ref destBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    //write structure stDstBindInfo
    nRet_ = stDstBindInfo.pack(ref destBuf, cutVer);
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
    // If the guest record fails to unpack, the destination record is left untouched.
    nRet_ = stGuestBindInfo.unpack(ref srcBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = stDstBindInfo.unpack(ref srcBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
}
}
