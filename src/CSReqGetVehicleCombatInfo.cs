/*
 * Packs and unpacks a request whose only content is the byte bDummyData, written and read as one
 * UInt8. cutVer 0, or any value above 237, becomes 237, and any lower nonzero value is refused
 * with TDR_ERR_CUTVER_TOO_SMALL.
 */
using System;
namespace Protocol {
public class CSReqGetVehicleCombatInfo
{
    public CSReqGetVehicleCombatInfo()
    {
    }

    /// <summary>
    /// Both bounds are 237, so the only layout is version 237; cutVer 236 returns before any byte
    /// is written.
    /// </summary>
    public static readonly uint BASEVERSION = 237u;
    public static readonly uint CURRVERSION = 237u;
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
        // The constructor does not set bDummyData, so it is written as 0 unless a caller assigns
        // it.
        tdr_error = destBuf.writeUInt8(bDummyData);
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
        // Reads the single byte back; a read error is returned as is.
        tdr_error = srcBuf.readUInt8(ref bDummyData);
        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != tdr_error)
        {
            return tdr_error;
        }
        return tdr_error;
    }

    public byte bDummyData;
}
}
