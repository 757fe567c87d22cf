/*
 * Serializes one player's visible PVP match data to and from TDR buffers, using the same
 * field-by-field pattern as the non-PVP variant. It has no score or level fields and adds an
 * optional open ID string. Each of the three strings lives in a fixed byte array and is framed as
 * a 4-byte size, the text and a terminating zero. Pack writes the size afterwards into a reserved
 * slot, and unpack checks it against the buffer, the capacity and the actual text. cutVer is
 * clamped to 42 through 55, and the open ID appears only at 55.
 */
namespace Protocol
{
public class PlayerVisibleBaseInfoForPVPMatch
{
    public PlayerVisibleBaseInfoForPVPMatch ()
    {
        szName = new byte[(int)(128)];
        szPlayerPotraitURL = new byte[(int)(512)];
        // The open ID capacity of 64 allows at most 63 text bytes plus the terminator.
        szOpenID = new byte[(int)(64)];
    }


    /// <summary>
    /// Accepted versions run from 42 to 55. szOpenID exists only at 55, so cutVer 42 through 54
    /// produces the shorter form without it.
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

    public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // cutVer 0 or 60 becomes 55, while 41 or lower fails with TDR_ERR_CUTVER_TOO_SMALL.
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

        // A 4-byte size slot is reserved and its offset saved. After the text and a zero byte are
        // written, the byte count since the slot is stored into it. For "Ann" the stored size is
        // 4.
        int sizePos_szName = destBuf.getUsedSize();
        iRet = destBuf.reserve( 4 );
        if ( iRet != 0 )
        {
            return iRet;
        }

        int beginPos_szName = destBuf.getUsedSize();
        int len_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szName );
        // The length excludes the terminator, so 127 text bytes is the most that still fits the
        // 128-byte array with its zero.
        if ( len_szName >= 128 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        iRet = destBuf.writeCString( szName, len_szName );
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt8( (byte)(0));
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        int size_szName = destBuf.getUsedSize() - beginPos_szName;
        iRet = destBuf.writeUInt32( (uint)size_szName, sizePos_szName );
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        iRet = destBuf.writeUInt8( bGender);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        int sizePos_szPlayerPotraitURL = destBuf.getUsedSize();
        iRet = destBuf.reserve( 4 );
        if ( iRet != 0 )
        {
            return iRet;
        }

        int beginPos_szPlayerPotraitURL = destBuf.getUsedSize();
        int len_szPlayerPotraitURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szPlayerPotraitURL );
        // Same rule for the URL: up to 511 text bytes, so the size with its zero stays within 512.
        if ( len_szPlayerPotraitURL >= 512 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        iRet = destBuf.writeCString( szPlayerPotraitURL, len_szPlayerPotraitURL );
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt8( (byte)(0));
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        int size_szPlayerPotraitURL = destBuf.getUsedSize() - beginPos_szPlayerPotraitURL;
        iRet = destBuf.writeUInt32( (uint)size_szPlayerPotraitURL, sizePos_szPlayerPotraitURL );
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;


        // The car ID is followed directly by the VIP level byte, with no score or level fields
        // between them, and unpack reads them in that order.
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


        // The open ID is the last field and is written only at version 55, using the same
        // reserved-slot framing as the other strings.
        if (VERSION_szOpenID <= cutVer)
        {
            int sizePos_szOpenID = destBuf.getUsedSize();
            iRet = destBuf.reserve( 4 );
            if ( iRet != 0 )
            {
                return iRet;
            }

            int beginPos_szOpenID = destBuf.getUsedSize();
            int len_szOpenID = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szOpenID );
            // At most 63 text bytes are allowed, keeping the size with its zero within the 64-byte
            // array.
            if ( len_szOpenID >= 64 )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString( szOpenID, len_szOpenID );
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

            iRet = destBuf.writeUInt8( (byte)(0));
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

            int size_szOpenID = destBuf.getUsedSize() - beginPos_szOpenID;
            iRet = destBuf.writeUInt32( (uint)size_szOpenID, sizePos_szOpenID );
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

        // Reads mirror pack's write order; changing the order on one side misaligns every later
        // field.
        iRet = srcBuf.readUInt32( ref dwUID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        uint size_szName = 0;
        iRet = srcBuf.readUInt32( ref size_szName);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        // The prefix is compared with the remaining bytes and with the array
        // capacity. A prefix of 0 is refused after these two checks.
        if ( size_szName > (uint)srcBuf.getLeftSize() )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( (int)size_szName > szName.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if( 1 > size_szName )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString( ref szName, (int)size_szName);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        // The size includes the terminator, so the byte at size-1 must be zero.
        if( szName[ size_szName - 1 ] != 0 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // cstrlen stops at the first zero, so an embedded zero is refused. A size of 5 holding
        // "Al" and three zeros gives realSize 3, which does not match 5.
        int realSize_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szName ) + 1;
        if (size_szName != (uint)realSize_szName)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        iRet = srcBuf.readUInt8( ref bGender);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        uint size_szPlayerPotraitURL = 0;
        iRet = srcBuf.readUInt32( ref size_szPlayerPotraitURL);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        // The URL gets the same three prefix checks as the name, before any of its bytes are
        // copied.
        if ( size_szPlayerPotraitURL > (uint)srcBuf.getLeftSize() )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if ( (int)size_szPlayerPotraitURL > szPlayerPotraitURL.GetLength(0) )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if( 1 > size_szPlayerPotraitURL )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        iRet = srcBuf.readCString( ref szPlayerPotraitURL, (int)size_szPlayerPotraitURL);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        if( szPlayerPotraitURL[ size_szPlayerPotraitURL - 1 ] != 0 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        int realSize_szPlayerPotraitURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szPlayerPotraitURL ) + 1;
        if (size_szPlayerPotraitURL != (uint)realSize_szPlayerPotraitURL)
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


        // The open ID is read only at version 55, with the same size, terminator and embedded-zero
        // checks as the other strings.
        if (VERSION_szOpenID <= cutVer)
        {
            uint size_szOpenID = 0;
            iRet = srcBuf.readUInt32( ref size_szOpenID);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            if ( size_szOpenID > (uint)srcBuf.getLeftSize() )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ( (int)size_szOpenID > szOpenID.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if( 1 > size_szOpenID )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString( ref szOpenID, (int)size_szOpenID);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            if( szOpenID[ size_szOpenID - 1 ] != 0 )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int realSize_szOpenID = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szOpenID ) + 1;
            if (size_szOpenID != (uint)realSize_szOpenID)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

        }
        else
        {

        }

        // Below version 55 the empty else branch leaves szOpenID as it was, whereas the non-PVP
        // variant zeroes its missing fields.
        return iRet;
    }


}


}
