namespace Protocol
{
/// <summary>
/// Player record for head-to-head matches. It shares the leading layout with the ranked record, but
/// has no score or level and adds an OpenID from version 55.
/// </summary>
public class PlayerVisibleBaseInfoForPVPMatch
{
    public PlayerVisibleBaseInfoForPVPMatch ()
    {
        szName = new byte[(int)(128)];
        szPlayerPotraitURL = new byte[(int)(512)];
        // 64 bytes means an OpenID of at most 63 bytes plus the terminator.
        szOpenID = new byte[(int)(64)];
    }


    /// <summary>
    /// BASEVERSION 42 to CURRVERSION 55. Any cutVer below 42 fails even when an enclosing record
    /// accepts it.
    /// </summary>
    public static readonly uint BASEVERSION = 42;
    public static readonly uint CURRVERSION = 55;
    public static readonly uint VERSION_szOpenID = 55;
    public uint dwUID;
    public byte[] szName;
    public byte bGender;
    public byte[] szPlayerPotraitURL;
    public uint dwCarID;
    public byte bVipLevel;
    public uint dwRacerID;
    public byte bRacerLevel;
    public byte[] szOpenID;

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    /// <summary>
    /// cutVer 0 or above 55 packs the full layout, and 42–54 omits the OpenID block entirely,
    /// including its length prefix.
    /// </summary>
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

        iRet = destBuf.writeUInt32( dwUID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        // Reserve-then-backfill: the position is captured before reserve, so the prefix is written
        // into the reserved slot rather than after the string.
        int nSubMarkPos0 = destBuf.getUsedSize();
        iRet = destBuf.reserve( 4 );
        if ( iRet != 0 )
        {
            return iRet;
        }

        int nSubUsedFirst0 = destBuf.getUsedSize();
        int nStrLen1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szName );
        // The limit is one below the capacity so that the appended terminator still fits what
        // unpack accepts.
        if ( nStrLen1 >= 128 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        iRet = destBuf.writeCString( szName, nStrLen1 );
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt8( (byte)(0));
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        int nSubUsedSecond0 = destBuf.getUsedSize() - nSubUsedFirst0;
        iRet = destBuf.writeUInt32( (uint)nSubUsedSecond0, nSubMarkPos0 );
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        iRet = destBuf.writeUInt8( bGender);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        int nSubMarkPos1 = destBuf.getUsedSize();
        iRet = destBuf.reserve( 4 );
        if ( iRet != 0 )
        {
            return iRet;
        }

        int nSubUsedFirst1 = destBuf.getUsedSize();
        int nStrLen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szPlayerPotraitURL );
        if ( nStrLen2 >= 512 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        iRet = destBuf.writeCString( szPlayerPotraitURL, nStrLen2 );
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt8( (byte)(0));
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        int nSubUsedSecond1 = destBuf.getUsedSize() - nSubUsedFirst1;
        iRet = destBuf.writeUInt32( (uint)nSubUsedSecond1, nSubMarkPos1 );
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        iRet = destBuf.writeUInt32( dwCarID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt8( bVipLevel);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt32( dwRacerID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt8( bRacerLevel);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        // The whole length-prefixed string sits inside the gate. Readers below 55 expect the
        // record to end after bRacerLevel.
        if (VERSION_szOpenID <= cutVer)
        {
            int nSubMarkPos2 = destBuf.getUsedSize();
            iRet = destBuf.reserve( 4 );
            if ( iRet != 0 )
            {
                return iRet;
            }

            int nSubUsedFirst2 = destBuf.getUsedSize();
            int nStrLen3 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szOpenID );
            if ( nStrLen3 >= 64 )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString( szOpenID, nStrLen3 );
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

            iRet = destBuf.writeUInt8( (byte)(0));
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

            int nSubUsedSecond2 = destBuf.getUsedSize() - nSubUsedFirst2;
            iRet = destBuf.writeUInt32( (uint)nSubUsedSecond2, nSubMarkPos2 );
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

        }

        return iRet;
    }

    /// <summary>
    /// Reads the layout pack produced for the same cutVer. Any failure returns immediately, leaving
    /// earlier fields already overwritten.
    /// </summary>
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

        iRet = srcBuf.readUInt32( ref dwUID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        uint nCount0 = 0;
        iRet = srcBuf.readUInt32( ref nCount0);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        // The prefix is compared with the remaining bytes and with the array
        // capacity. A prefix of 0 is refused after these two checks.
        if ( nCount0 > (uint)srcBuf.getLeftSize() )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( (int)nCount0 > szName.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if( 1 > nCount0 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString( ref szName, (int)nCount0);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        if( szName[ nCount0 - 1 ] != 0 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int nStrLen0 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szName ) + 1;
        if (nCount0 != (uint)nStrLen0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        iRet = srcBuf.readUInt8( ref bGender);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        uint nCount1 = 0;
        iRet = srcBuf.readUInt32( ref nCount1);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        if ( nCount1 > (uint)srcBuf.getLeftSize() )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( (int)nCount1 > szPlayerPotraitURL.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if( 1 > nCount1 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString( ref szPlayerPotraitURL, (int)nCount1);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        if( szPlayerPotraitURL[ nCount1 - 1 ] != 0 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int nStrLen1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szPlayerPotraitURL ) + 1;
        if (nCount1 != (uint)nStrLen1)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        iRet = srcBuf.readUInt32( ref dwCarID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = srcBuf.readUInt8( ref bVipLevel);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = srcBuf.readUInt32( ref dwRacerID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = srcBuf.readUInt8( ref bRacerLevel);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        // When the peer version is below 55 nothing is read, and szOpenID keeps whatever it held
        // before. Unlike the ranked record's optional fields, it is not reset.
        if (VERSION_szOpenID <= cutVer)
        {
            uint nCount2 = 0;
            iRet = srcBuf.readUInt32( ref nCount2);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            // These are the same checks as for the name: the prefix must fit the buffer and the
            // 64-byte array, be at least 1, end in zero, and match cstrlen+1.
            if ( nCount2 > (uint)srcBuf.getLeftSize() )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ( (int)nCount2 > szOpenID.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if( 1 > nCount2 )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString( ref szOpenID, (int)nCount2);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            if( szOpenID[ nCount2 - 1 ] != 0 )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int nStrLen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szOpenID ) + 1;
            if (nCount2 != (uint)nStrLen2)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

        }
        else
        {

        }

        return iRet;
    }


}


}
