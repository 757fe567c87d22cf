/*
 * Serializes a request whose entire payload is a single byte, bDummy, written and read as is. A
 * cutVer of 0 or above 574 becomes 574, and anything below 574 returns TDR_ERR_CUTVER_TOO_SMALL.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqRechargePhysicalPointPara
{
public byte bDummy;
public CSReqRechargePhysicalPointPara()
{
}
public static readonly uint BASEVERSION = (uint)574;
public static readonly uint CURRVERSION = (uint)574;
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
    // The byte's value is carried unchanged, and nothing here inspects it.
    nRet_ = destBuf.writeUInt8(bDummy);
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
    nRet_ = srcBuf.readUInt8(ref bDummy);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
}
}
