/*
 * Encodes and decodes a response record made of a nested PromptInfo, a gift ID, a nested
 * MoneyUseInfoArray and a counted list of up to 15 AwardInfo records. pack and unpack pass the
 * clamped cutVer to each nested record, so all parts are encoded at the same version. Both
 * versions are 331, so any cutVer below 331 fails and any other value becomes 331.
 */
using System;

namespace Protocol
{
public class CSResBuyGiftPackagePara
{
    public static readonly UInt32 BASEVERSION = 331;
    public static readonly UInt32 CURRVERSION = 331;
    public PromptInfo stResultInfo;
    public UInt32 dwGiftID;
    public MoneyUseInfoArray stMoneyUseInfoArray;
    public Byte bAwardInfoNum;
    public AwardInfo[] astAwardInfoArray;  // 获得的物品信息

    public CSResBuyGiftPackagePara()
    {
        stResultInfo = new PromptInfo();
        stMoneyUseInfoArray = new MoneyUseInfoArray();
        astAwardInfoArray = new AwardInfo[15];
        // All 15 elements are created up front, so pack and unpack can call into
        // astAwardInfoArray[i] without null checks.
        for (int i = 0;i < 15;++i)
        {
            astAwardInfoArray[i] = new AwardInfo();
        }
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet ;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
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

        iRet = stResultInfo.pack(ref destBuf, cutVer);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwGiftID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
        if (iRet != 0)
        {
            return iRet;
        }

        // The count is written before the awards so the reader knows how many AwardInfo records
        // follow.
        iRet = destBuf.writeUInt8(bAwardInfoNum);
        if (iRet != 0)
        {
            return iRet;
        }

        // A count over 15 is refused, so the loop never reaches past the array; a count of 0 sends
        // no awards.
        if( bAwardInfoNum > 15)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        for (int i=0; i<bAwardInfoNum; ++i)
        {
            iRet = astAwardInfoArray[i].pack(ref destBuf, cutVer);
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

        iRet = stResultInfo.unpack(ref srcBuf, cutVer);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwGiftID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt8(ref bAwardInfoNum);
        if (iRet != 0)
        {
            return iRet;
        }

        // The count read from the buffer is bounded before use. Example: a count of 16 returns
        // TDR_ERR_REFER_SURPASS_COUNT without reading any award.
        if( bAwardInfoNum > 15)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Only the first bAwardInfoNum elements are refilled; the rest keep data from earlier
        // unpacks.
        for (int i=0; i<bAwardInfoNum; ++i)
        {
            iRet = astAwardInfoArray[i].unpack(ref srcBuf, cutVer);
            if (iRet != 0)
            {
                return iRet;
            }
        }


        return iRet;
    }


}

}
