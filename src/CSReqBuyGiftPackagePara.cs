/*
 * Encodes and decodes a fixed request record of six UInt32 fields through the tdr write and read
 * buffers. pack and unpack share one layout and one version rule: a cutVer of 0 or above
 * CURRVERSION (332) becomes 332, and a cutVer below BASEVERSION (331) is refused. dwReqBuySeq is
 * on the wire only when cutVer reaches VERSION_dwReqBuySeq. Both sides must use the same cutVer,
 * or the reader falls out of step with the writer.
 */
using System;

namespace Protocol
{
public class CSReqBuyGiftPackagePara
{
    public static readonly UInt32 BASEVERSION = 331;
    public static readonly UInt32 CURRVERSION = 332;
    /// <summary>
    /// dwReqBuySeq is the only version-gated field, so at cutVer 331 the record carries five fields
    /// and at 332 it carries six.
    /// </summary>
    public static readonly UInt32 VERSION_dwReqBuySeq = 332;
    public UInt32 dwGiftListVersion;  // 礼包列表版本
    public UInt32 dwGiftID;
    public UInt32 dwGoldPrice;
    public UInt32 dwThrophyPrice;
    public UInt32 dwLuckPointPrice;
    public UInt32 dwReqBuySeq;

    public CSReqBuyGiftPackagePara()
    {
    }

    /// <summary>
    /// Does no work and leaves every field as it is; it only reports success.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet ;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Example: a cutVer of 0 or 500 becomes 332, so all six fields go out; a cutVer of 331
        // stays 331, and dwReqBuySeq is left off.
        if(cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Fields are written in declaration order, and unpack reads them in the same order; any
        // nonzero result returns at once, with the earlier fields already in destBuf.
        iRet = destBuf.writeUInt32(dwGiftListVersion);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwGiftID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwGoldPrice);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwThrophyPrice);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwLuckPointPrice);
        if (iRet != 0)
        {
            return iRet;
        }

        if(VERSION_dwReqBuySeq <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwReqBuySeq);
            if (iRet != 0)
            {
                return iRet;
            }
        }


        return iRet;
    }


    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readUInt32(ref dwGiftListVersion);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwGiftID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwGoldPrice);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwThrophyPrice);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwLuckPointPrice);
        if (iRet != 0)
        {
            return iRet;
        }

        if(VERSION_dwReqBuySeq <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwReqBuySeq);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            // When the sender's version predates dwReqBuySeq, the field is set to 0 rather than
            // keeping a value from an earlier unpack into this object.
            dwReqBuySeq = 0;
        }


        return iRet;
    }


}

}
