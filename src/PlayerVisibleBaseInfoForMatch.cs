/*
 * Serializes one player's visible match data to and from TDR buffers, field by field and in a
 * fixed order. The two strings are stored in fixed byte arrays and framed as a 4-byte size
 * followed by the text and a terminating zero. Pack computes that size after writing, and unpack
 * validates it before and after copying. cutVer is clamped to 23 through 695, and two trailing
 * fields appear only from their own version onward. Unpack resets those fields to 0 when the
 * layout does not include them.
 */
namespace Protocol
{
public class PlayerVisibleBaseInfoForMatch
{
    public PlayerVisibleBaseInfoForMatch ()
    {
        // Capacities of 128 and 512 are the limits that pack and unpack enforce. Unpack reads into
        // these same arrays, so a longer string is refused rather than reallocated.
        szName = new byte[(int)(128)];
        szPlayerPotraitURL = new byte[(int)(512)];
    }


    public static readonly uint BASEVERSION = 23;
    public static readonly uint CURRVERSION = 695;
    /// <summary>
    /// Fields with a VERSION_ constant exist only when cutVer is at least that value:
    /// bMatchHonorTitleID from 31, and ullEnlareScore only at 695, which equals CURRVERSION.
    /// </summary>
    public static readonly uint VERSION_bMatchHonorTitleID = 31;
    public static readonly uint VERSION_ullEnlareScore = 695;
    public uint dwUID;
    public byte[] szName;
    public byte bGender;
    public byte[] szPlayerPotraitURL;
    public uint dwCarID;
    public uint dwScore;
    public ushort wLevel;
    public byte bVipLevel;
    public uint dwRacerID;
    public byte bRacerLevel;
    public byte bMatchHonorTitleID;
    public ulong ullEnlareScore;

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

        // Fields are written in the exact order unpack reads them; reordering one side without the
        // other shifts every later field.
        iRet = destBuf.writeUInt32( dwUID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        // A 4-byte size slot is reserved here and filled in later. Its offset is saved, the text
        // and a zero byte are written, and the number of bytes written after the slot is stored
        // into it. For the name "Bob", len is 3 and the stored size is 4.
        int sizePos_szName = destBuf.getUsedSize();
        iRet = destBuf.reserve( 4 );
        if ( iRet != 0 )
        {
            return iRet;
        }

        int beginPos_szName = destBuf.getUsedSize();
        int len_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen( szName );
        // The length excludes the terminator, so at most 127 text bytes fit; 128 or more would
        // leave no room for the zero in the reader's 128-byte array.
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
        // Same framing as the name; up to 511 text bytes are allowed, so the size with its zero
        // stays within 512.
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


        iRet = destBuf.writeUInt32( dwCarID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt32( dwScore);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = destBuf.writeUInt16( wLevel);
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


        // With cutVer 30 this byte is omitted, and from 31 through 694 it is written. At 695 the
        // 8-byte score follows it as well.
        if (VERSION_bMatchHonorTitleID <= cutVer)
        {
            iRet = destBuf.writeUInt8( bMatchHonorTitleID);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

        }


        if (VERSION_ullEnlareScore <= cutVer)
        {
            iRet = destBuf.writeUInt64( ullEnlareScore);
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

        // Reads follow pack's write order exactly, including the version gates at the end.
        iRet = srcBuf.readUInt32( ref dwUID);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        uint size_szName = 0;
        iRet = srcBuf.readUInt32( ref size_szName);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
        {
            return iRet;
        }

        // The declared size is checked against the bytes remaining, the array capacity and a
        // minimum of 1 before any string byte is copied. A truncated or oversized prefix therefore
        // fails before anything is copied into the array.
        if ( (long)size_szName > srcBuf.getLeftSize() )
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

        // The size counts the terminator, so the byte at size-1 must be zero.
        if( szName[ size_szName - 1 ] != 0 )
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // cstrlen stops at the first zero, so this rejects an embedded zero. A size of 4 carrying
        // "Bo" and two zeros gives cstrlen 2 and realSize 3, which conflicts with 4.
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

        if ( (long)size_szPlayerPotraitURL > srcBuf.getLeftSize() )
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

        // Same terminator and embedded-zero checks as for the name, applied to the URL.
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

        iRet = srcBuf.readUInt32( ref dwScore);
        if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
            return iRet;

        iRet = srcBuf.readUInt16( ref wLevel);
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


        if (VERSION_bMatchHonorTitleID <= cutVer)
        {
            iRet = srcBuf.readUInt8( ref bMatchHonorTitleID);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

        }
        else
        {
            // For older layouts the missing field is set to 0, so no value from an earlier unpack
            // of this object remains.
            bMatchHonorTitleID = (byte)(0); 
        }

        if (VERSION_ullEnlareScore <= cutVer)
        {
            iRet = srcBuf.readUInt64( ref ullEnlareScore);
            if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet )
                return iRet;

        }
        else
        {
            // The score exists only at version 695, so any lower accepted cutVer yields 0 here.
            ullEnlareScore = (ulong)(0); 
        }

        return iRet;
    }


}


}
