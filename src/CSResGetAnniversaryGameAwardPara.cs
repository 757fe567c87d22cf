/*
 * Serializes a reward response made of a PromptInfo result, the checkpoint ID, an award count, and
 * that many AwardInfo entries from a fixed 10-slot array. The count is written or read before the
 * entries and bounds the loop in both directions, so only the first dwAwardNum slots travel on the
 * wire. Versions normalize to 343, as in the matching request type.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResGetAnniversaryGameAwardPara
{
public PromptInfo stResultInfo;
public int iCheckPointID;
public uint dwAwardNum;
public AwardInfo[] astAwardInfo;
public CSResGetAnniversaryGameAwardPara()
{
    stResultInfo = new PromptInfo();
    // All 10 slots are allocated up front, so unpack can fill entries in place and pack can read
    // any slot below the limit.
    astAwardInfo = new AwardInfo [10];
    for (int i = 0; i < 10; i++)
    {
        astAwardInfo[i] = new AwardInfo();
    }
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
    nRet_ = stResultInfo.pack(ref destBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = destBuf.writeInt32(iCheckPointID);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = destBuf.writeUInt32(dwAwardNum);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    // A count above 10 would index past the array, so it returns TDR_ERR_REFER_SURPASS_COUNT
    // instead. For example, a dwAwardNum of 3 packs slots 0 to 2 and leaves the other 7 off the
    // wire.
    if (10 < dwAwardNum)
    {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for (int i = 0; i < dwAwardNum; ++ i)
    {
        nRet_ = astAwardInfo[i].pack(ref destBuf, cutVer);
        if (nRet_ != 0)
        {
            return nRet_;
        }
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
    nRet_ = srcBuf.readInt32(ref iCheckPointID);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = srcBuf.readUInt32(ref dwAwardNum);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    // The same bound guards unpack before any slot is touched. Slots at or beyond the received
    // count keep whatever they held before.
    if (10 < dwAwardNum)
    {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for (int i = 0; i < dwAwardNum; ++ i)
    {
        nRet_ = astAwardInfo[i].unpack(ref srcBuf, cutVer);
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    return nRet_;
}
}
}
