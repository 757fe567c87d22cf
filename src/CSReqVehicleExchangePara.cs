/*
 * Encodes and decodes a request record of four UInt32 fields, with no optional fields and no
 * arrays. BASEVERSION and CURRVERSION are both 337, so after a cutVer of 0 or any larger value is
 * clamped to 337, only a cutVer below 337 is refused with TDR_ERR_CUTVER_TOO_SMALL. pack and
 * unpack use the same fixed order, and each stops at the first nonzero buffer result.
 */
using System;

namespace Protocol
{
public class CSReqVehicleExchangePara
{
    public static readonly UInt32 BASEVERSION = 337;
    public static readonly UInt32 CURRVERSION = 337;
    public UInt32 dwCommodityListVersion;
    public UInt32 dwVehicleExchangeVersion;
    public UInt32 dwVehicleID;
    public UInt32 dwCommodityID;

    public CSReqVehicleExchangePara()
    {
    }

    /// <summary>
    /// Does no initialization and only reports success.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet ;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Example: a cutVer of 0, 337 or 1000 becomes 337; a cutVer of 336 fails before anything
        // is written.
        if(cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt32(dwCommodityListVersion);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwVehicleExchangeVersion);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwVehicleID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwCommodityID);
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

        // On a failed read, the fields before it are already overwritten and the rest keep their
        // prior values.
        iRet = srcBuf.readUInt32(ref dwCommodityListVersion);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwVehicleExchangeVersion);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwVehicleID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwCommodityID);
        if (iRet != 0)
        {
            return iRet;
        }


        return iRet;
    }


}

}
