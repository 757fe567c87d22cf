/*
 * Holds a station's game settings with a single embedded SingleRateCfg and moves them to and from
 * a TDR buffer. construct zeroes the scalars and resets stRateCfg. pack and unpack handle the
 * fields in one fixed order and hand the rate entry to its own pack or unpack with the same
 * cutVer. dwScoreType is included only when cutVer is at least 202. Both methods stop at the first
 * error and return it.
 */
namespace Protocol
{
public class SingleStationGameCfg
{
    public uint dwStationID;
    public uint dwBossID;
    public byte bIsDFMode;
    public uint dwEnableOpts;
    public SingleRateCfg stRateCfg;
    public uint dwScoreType;

    public SingleStationGameCfg() 
    {
        // stRateCfg is allocated once here, and construct and unpack reuse that same object.
        stRateCfg = new SingleRateCfg();
    }


    /// <summary>
    /// The accepted cutVer range is 110 to 275, the same range as SingleStationCfg.
    /// </summary>
    public static readonly uint BASEVERSION = 110;
    public static readonly uint CURRVERSION = 275;

    public static readonly uint VERSION_dwScoreType = 202;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        dwStationID = 0;
        dwBossID = 0;
        bIsDFMode = 0;
        dwEnableOpts = 0;
        iRet = stRateCfg.construct();
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        dwScoreType = 0;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
  
        // cutVer 0, or any value above 275, becomes 275, and a value below 110 fails. For example,
        // cutVer 200 packs every field except dwScoreType.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt32( (dwStationID) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32( (dwBossID) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt8( (bIsDFMode) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32( (dwEnableOpts) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // The normalized cutVer is passed on, so the rate entry applies its own version rules to
        // the same value.
        iRet = stRateCfg.pack( ref destBuf, cutVer) ;
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        if (VERSION_dwScoreType <= cutVer)
        {
            iRet = destBuf.writeUInt32( (dwScoreType) );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }

    /// <summary>
    /// The fields must be read in exactly the order pack writes them, because the buffer carries no
    /// field tags.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readUInt32( ref dwStationID );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32( ref dwBossID );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt8( ref bIsDFMode );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32( ref dwEnableOpts );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // If the rate entry fails, the scalar fields already read keep their new values.
        iRet = stRateCfg.unpack( ref srcBuf, cutVer) ;
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
        if (VERSION_dwScoreType <= cutVer)
        {
            iRet = srcBuf.readUInt32( ref dwScoreType );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        }
        else
        {
            // A peer older than version 202 sent no score type, so it is reset to 0 rather than
            // keeping an earlier value.
            dwScoreType = 0;
        }
        return iRet;
    }
}
} // namespace Protocol{
