/*
 * Packs and unpacks a request whose whole payload is one 32-bit signed checkpoint ID. Versions are
 * normalized as in the other messages: a cutVer of 0 or above 343 becomes 343, and anything below
 * 343 returns TDR_ERR_CUTVER_TOO_SMALL.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqGetAnniversaryGameAwardPara
{
public int iCheckPointID;
public CSReqGetAnniversaryGameAwardPara()
{
}
public static readonly uint BASEVERSION = (uint)343;
public static readonly uint CURRVERSION = (uint)343;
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
    // These 4 bytes are the entire body, and unpack reads them back with readInt32.
    nRet_ = destBuf.writeInt32(iCheckPointID);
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
    nRet_ = srcBuf.readInt32(ref iCheckPointID);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
}
}
