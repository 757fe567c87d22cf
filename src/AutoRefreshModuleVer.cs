/*
 * Packs and unpacks the CSReqEnlargeWarehousePara request and the CSResEnlargeWarehousePara
 * response. The request writes a UInt32 dwVersion and an STWareHouseOneLvlCfg; the response writes
 * a PromptInfo, the UInt32 dwCurWareHouseSize and a MoneyUseInfoArray. All four methods accept
 * cutVer 0 or any value of at least 180, clamp it to 180, the one version these classes define,
 * and pass it on to their nested structures. Each step checks the returned error code and stops at
 * the first failure, so later fields are left unwritten or unread.
 */
using System;
namespace Protocol {
public class CSReqEnlargeWarehousePara
{
    public CSReqEnlargeWarehousePara()
    {
        stPriceAndWareHouseSize = new STWareHouseOneLvlCfg();
    }

    /// <summary>
    /// Both bounds are 180, so cutVer 1 to 179 is refused and every other value packs at 180.
    /// </summary>
    public static readonly uint BASEVERSION = 180u;
    public static readonly uint CURRVERSION = 180u;
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // dwVersion comes first and the nested configuration second; unpack reads them in this
        // same order.
        tdr_error = destBuf.writeUInt32(dwVersion);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The nested configuration is packed at the clamped cutVer, so its layout follows the
        // version picked above and not the caller's raw value.
        tdr_error = stPriceAndWareHouseSize.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        tdr_error = srcBuf.readUInt32(ref dwVersion);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // stPriceAndWareHouseSize is filled in place, so reading into the same instance again
        // overwrites the previous contents.
        tdr_error = stPriceAndWareHouseSize.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public UInt32 dwVersion; //版本号
    public STWareHouseOneLvlCfg stPriceAndWareHouseSize;   /*所需的货币以及货币类型*/
}

public class CSResEnlargeWarehousePara
{
    public CSResEnlargeWarehousePara()
    {
        // Both nested objects are created here because pack and unpack call into them without a
        // null check.
        stResultInfo = new PromptInfo();
        stMoneyUseInfoArray = new MoneyUseInfoArray();
    }

    public static readonly uint BASEVERSION = 180u;
    public static readonly uint CURRVERSION = 180u;
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        tdr_error = stResultInfo.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // dwCurWareHouseSize sits between the result info and the money array; reordering these
        // calls without doing the same in unpack would misalign every field after the first.
        tdr_error = destBuf.writeUInt32(dwCurWareHouseSize);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The money array is packed at the same clamped cutVer as the result info.
        tdr_error = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType tdr_error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        tdr_error = stResultInfo.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // Read only after PromptInfo succeeded; an error there leaves the earlier
        // dwCurWareHouseSize in place.
        tdr_error = srcBuf.readUInt32(ref dwCurWareHouseSize);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        // The array is the last field, so once it is read the response is complete.
        tdr_error = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public PromptInfo stResultInfo;
    public UInt32 dwCurWareHouseSize;  /*扩展后当前的仓库大小*/
    public MoneyUseInfoArray stMoneyUseInfoArray;  /*消耗的货币信息*/
}
}
