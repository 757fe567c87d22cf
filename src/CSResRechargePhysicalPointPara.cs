/*
 * Serializes a response carrying a PromptInfo result, the current physical point count as an
 * unsigned 32-bit value, and the next charge time as an unsigned 64-bit value. The PromptInfo goes
 * first through its own methods, followed by the two fixed-width fields, and unpack reads them in
 * that same order. cutVer normalizes to 574, and lower values are rejected.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResRechargePhysicalPointPara
{
public PromptInfo stResultInfo;
public uint dwCurPhysicalPoint;
public ulong ullNextChargeTime;
public CSResRechargePhysicalPointPara()
{
    stResultInfo = new PromptInfo();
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
    //write structure stResultInfo
    nRet_ = stResultInfo.pack(ref destBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    // After the result comes a 12-byte fixed tail: 4 bytes for dwCurPhysicalPoint and 8 bytes for
    // ullNextChargeTime.
    nRet_ = destBuf.writeUInt32(dwCurPhysicalPoint);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = destBuf.writeUInt64(ullNextChargeTime);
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
    // If the result fails to unpack, the method returns before the two numeric fields are read,
    // leaving them unchanged.
    nRet_ = stResultInfo.unpack(ref srcBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = srcBuf.readUInt32(ref dwCurPhysicalPoint);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = srcBuf.readUInt64(ref ullNextChargeTime);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
}
}
