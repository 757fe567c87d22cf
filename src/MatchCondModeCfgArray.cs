/*
 * Holds up to 64 MatchCondModeCfg entries and a one-byte count bNum, and moves them to and from a
 * TDR buffer. construct sets the count to zero and resets every slot. pack writes bNum and then
 * only the first bNum entries. unpack reads them back in the same order into the slots that
 * already exist, so the wire layout is the count followed by that many entries. Both methods
 * reject a count above 64 and stop at the first error an entry returns.
 */
namespace Protocol
{
public class MatchCondModeCfgArray
{
    public byte bNum;
    public MatchCondModeCfg[] astCfg;

    public MatchCondModeCfgArray() 
    {
        // All 64 slots are allocated here, so unpack fills objects that already exist and never
        // allocates new ones.
        astCfg = new MatchCondModeCfg[64];

        for ( int i = 0; i < 64; i++ )
        {
            astCfg[i] = new MatchCondModeCfg(); 
        }
    }


    /// <summary>
    /// Base and current version are both 127, so any cutVer from 1 to 126 fails with
    /// TDR_ERR_CUTVER_TOO_SMALL, and 0 or any value above 127 is treated as 127.
    /// </summary>
    public static readonly uint BASEVERSION = 127;
    public static readonly uint CURRVERSION = 127;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        bNum = 0;
        for (int i = 0; i < 64; i++)
        {
            iRet = astCfg[i].construct();
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) 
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

        iRet = destBuf.writeUInt8( bNum );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // The count is checked against the 64 slots before astCfg is indexed; a count of 0 writes
        // only the count byte.
        if (64 < bNum)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < bNum; i++)
        {
            
            iRet = astCfg[i].pack( ref destBuf, cutVer) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }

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

        iRet = srcBuf.readUInt8( ref bNum );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        if (64 < bNum)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Only slots 0 to bNum-1 are overwritten; the slots past the count keep whatever they held
        // before.
        for (int i = 0; i < bNum; i++)
        {
            
            iRet = astCfg[i].unpack( ref srcBuf, cutVer) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }
}
} // namespace Protocol{
