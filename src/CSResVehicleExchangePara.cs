/*
 * Encodes and decodes a response record that is just a nested PromptInfo followed by a nested
 * ItemDBInfo. pack and unpack each clamp cutVer to 337 (0 or anything higher becomes 337) and
 * refuse lower values. They then pass the clamped value to both nested records in the same order.
 * The first nonzero result from a nested call is returned at once.
 */
using System;

namespace Protocol
{
public class CSResVehicleExchangePara
{
    public static readonly UInt32 BASEVERSION = 337;
    public static readonly UInt32 CURRVERSION = 337;
    public PromptInfo stResultInfo;
    public ItemDBInfo stItemDBInfo;

    public CSResVehicleExchangePara()
    {
        // Both nested records are created here because pack and unpack call into them without null
        // checks.
        stResultInfo = new PromptInfo();
        stItemDBInfo = new ItemDBInfo();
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

        iRet = stItemDBInfo.pack(ref destBuf, cutVer);
        if (iRet != 0)
        {
            return iRet;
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

        // ItemDBInfo is read only after PromptInfo succeeds; if PromptInfo fails, stItemDBInfo is
        // left untouched.
        iRet = stItemDBInfo.unpack(ref srcBuf, cutVer);
        if (iRet != 0)
        {
            return iRet;
        }


        return iRet;
    }


}

}
