/*
 * Reads and writes a three-field record through TDR buffers: one byte, bHoleFlg, followed by two
 * 32-bit values, dwNeedItemID and dwNeedItemValue. pack reads the public fields and unpack
 * overwrites them in that same order, so the two methods must change together. Both return the
 * first error the buffer reports.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class STPunchHoleCfgCfg
{
    public STPunchHoleCfgCfg()
    {
    }


    /// <summary>
    /// With both versions at 204, a cutVer of 0 or above 204 is clamped to 204. A cutVer from 1
    /// through 203 fails with TDR_ERR_CUTVER_TOO_SMALL before anything is written.
    /// </summary>
    public static readonly uint BASEVERSION = 204;
    public static readonly uint CURRVERSION = 204;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if ( (cutVer == 0) || (CURRVERSION < cutVer) )
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt8(bHoleFlg);
        if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwNeedItemID);
        if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwNeedItemValue);
        if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return iRet;
        }
        return iRet;
    }

    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        if ( (cutVer == 0) || (CURRVERSION < cutVer) )
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // bHoleFlg is read as an 8-bit value, so any value from 0 to 255 is taken as is; no range
        // check follows.
        iRet = srcBuf.readUInt8(ref bHoleFlg);
        if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwNeedItemID);
        if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwNeedItemValue);
        if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
        {
            return iRet;
        }
        return iRet;
    }

    public byte bHoleFlg;
    public uint dwNeedItemID;
    public uint dwNeedItemValue;
}

}
