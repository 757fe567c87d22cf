/*
 * Serializes a response made of a PromptInfo result followed by one byte, bHaveAccount. Pack
 * writes the result through PromptInfo's own pack and then the byte, and unpack reads them in that
 * same order. After normalization, version 504 is the only value accepted.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResQueryHaveAccountPara
{
public PromptInfo stResultInfo;
public byte bHaveAccount;
public CSResQueryHaveAccountPara()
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
    // The flag is a raw byte that is not checked here, so any value from 0 to 255 round-trips.
    nRet_ = destBuf.writeUInt8(bHaveAccount);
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
    nRet_ = srcBuf.readUInt8(ref bHaveAccount);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
}
}
