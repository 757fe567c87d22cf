/*
 * Serializes match details to and from TDR read and write buffers. MatchDetailInfo writes its
 * MatchInfo, then a join flag, then a MatchPlayerInfoArray only when that flag is 1.
 * MatchPlayerInfoArray writes a one-byte count, then that many PlayerVisibleBaseInfoForMatch
 * entries from a fixed pool of 100. Each pack or unpack first clamps cutVer to the class's version
 * range and then passes it down unchanged, so nested version checks see the caller's version. Any
 * failing write or read returns its error at once, and later fields are not processed.
 */
namespace Protocol
{
public class MatchPlayerInfoArray
{
    public MatchPlayerInfoArray ()
    {
        // All 100 slots are created up front, so pack and unpack can index any slot below
        // bPlayerNum without null checks; 100 is also the bound tested on bPlayerNum.
        astPlayerInfo = new PlayerVisibleBaseInfoForMatch[100];
        for (int i = 0; i < 100; i++)
        {
            astPlayerInfo[i] = new PlayerVisibleBaseInfoForMatch();
        }
    }


    public static readonly uint BASEVERSION = 24;
    public static readonly uint CURRVERSION = 695;
    /// <summary>
    /// Number of leading slots in astPlayerInfo that go on the wire, valid from 0 to 100; slots at
    /// or past this count are neither written nor read.
    /// </summary>
    public byte bPlayerNum;
    public PlayerVisibleBaseInfoForMatch[] astPlayerInfo;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0, or one above CURRVERSION, selects the newest layout: 0 and 900 both
        // become 695. A value such as 20 stays below BASEVERSION 24 and fails the next check.
        if ( 0 == cutVer || CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if ( BASEVERSION > cutVer )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt8( bPlayerNum);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        // The count byte is written before this bound test, so a value such as 150 returns the
        // error with that byte already in the buffer.
        if( 100 < bPlayerNum )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        // Each element receives the same cutVer, so version-gated fields inside the elements
        // follow the caller's version.
        for (int i = 0; i < bPlayerNum; ++i)
        {
            iRet = astPlayerInfo[i].pack( ref destBuf, cutVer);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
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

        iRet = srcBuf.readUInt8( ref bPlayerNum);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        // Rejecting counts above 100 keeps the loop below the 100-element array; a count of 0
        // reads no elements and leaves every slot untouched.
        if( 100 < bPlayerNum )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        for (int i = 0; i < bPlayerNum; ++i)
        {
            iRet = astPlayerInfo[i].unpack( ref srcBuf, cutVer);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
        }

        return iRet;
    }


}


public class MatchDetailInfo
{
    public MatchDetailInfo ()
    {
        stMatchInfo = new MatchInfo();
        stPlayerInfoArray = new MatchPlayerInfoArray();
    }


    public static readonly uint BASEVERSION = 24;
    public static readonly uint CURRVERSION = 695;
    public MatchInfo stMatchInfo;
    /// <summary>
    /// Decides whether stPlayerInfoArray follows on the wire. Only the value 1 includes it, so 0, 2
    /// or any other value skips it.
    /// </summary>
    public byte bHasJoinMatch;
    public MatchPlayerInfoArray stPlayerInfoArray;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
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

        // stMatchInfo is written first and the flag second; unpack reads them in the same order,
        // so both sequences must change together.
        iRet = stMatchInfo.pack( ref destBuf, cutVer );
        if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        iRet = destBuf.writeUInt8( bHasJoinMatch);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        if (bHasJoinMatch == 1)
        {
            iRet = stPlayerInfoArray.pack( ref destBuf, cutVer);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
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

        iRet = stMatchInfo.unpack( ref srcBuf, cutVer );
        if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        iRet = srcBuf.readUInt8( ref bHasJoinMatch);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        // When the flag is not 1, nothing is read for the array, and stPlayerInfoArray keeps
        // whatever it held before this call.
        if (bHasJoinMatch == 1)
        {
            iRet = stPlayerInfoArray.unpack( ref srcBuf, cutVer);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
        }

        return iRet;
    }


}


}
