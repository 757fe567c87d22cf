/*
 * Serializes a vehicle ID, a combat value and an optional rate byte to and from TDR buffers.
 * cutVer is clamped to 236 through 242, and the rate appears only at 242. Unpack sets the rate to
 * 0 when the layout omits it.
 */
namespace Protocol
{
public class VehicleCombatInfo
{
    public VehicleCombatInfo ()
    {
    }


    /// <summary>
    /// Only versions 236 through 242 are accepted. Because bRate starts at 242, versions 236 to 241
    /// carry just the two 32-bit values, and 242 adds one byte.
    /// </summary>
    public static readonly uint BASEVERSION = 236;
    public static readonly uint CURRVERSION = 242;
    public static readonly uint VERSION_bRate = 242;
    public uint dwVehicleID;
    public uint dwCombatValue;
    public byte bRate;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // 0 or any value above 242 becomes 242, while 235 and below fail with
        // TDR_ERR_CUTVER_TOO_SMALL.
        if ( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if ( BASEVERSION > cutVer )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt32( dwVehicleID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt32( dwCombatValue);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        // The rate byte is written only when the caller asks for version 242.
        if (VERSION_bRate <= cutVer)
        {
            iRet = destBuf.writeUInt8( bRate);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

        }

        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if ( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if ( BASEVERSION > cutVer )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Reads use the same order as pack: vehicle ID, combat value, then the rate if the version
        // has it.
        iRet = srcBuf.readUInt32( ref dwVehicleID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = srcBuf.readUInt32( ref dwCombatValue);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        if (VERSION_bRate <= cutVer)
        {
            iRet = srcBuf.readUInt8( ref bRate);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

        }
        else
        {
            // bRate is zeroed when the layout lacks it, so no value from an earlier unpack
            // remains.
            bRate = (byte)(0); 
        }

        return iRet;
    }


}


}
