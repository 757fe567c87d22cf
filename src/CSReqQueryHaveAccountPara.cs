/*
 * Serializes a request whose only content is a PlayerID, handing the buffer and the normalized
 * version to PlayerID's own pack and unpack. Versions follow the other messages: 0 or anything
 * above 504 becomes 504, and lower values return TDR_ERR_CUTVER_TOO_SMALL.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqQueryHaveAccountPara
{
public PlayerID stPlayerID;
/// <summary>
/// The PlayerID is allocated here because both methods call into it without a null check.
/// </summary>
public CSReqQueryHaveAccountPara()
{
    stPlayerID = new PlayerID();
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
    //write structure stPlayerID
    nRet_ = stPlayerID.pack(ref destBuf, cutVer);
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
    nRet_ = stPlayerID.unpack(ref srcBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
}
}
