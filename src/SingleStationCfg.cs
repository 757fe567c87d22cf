/*
 * Holds one station's configuration and converts it to and from a TDR byte stream whose fields
 * were added across schema versions 110 to 275. pack and unpack walk the fields in one fixed order
 * and must stay mirrored. A field is on the wire only when the normalized cutVer is at least its
 * VERSION_ constant. Strings travel as a four-byte size, the bytes and a zero terminator. The
 * counts bRateNum and bExtraPlayNum decide how many astRateCfgs entries and szExtraCost bytes
 * follow. Each step returns the first error it gets, so the buffer or the object may be left
 * partly written.
 */
namespace Protocol
{
public class SingleStationCfg
{
    public uint dwStationID;
    public ushort wPictureID;
    public ushort wDialogID;
    public int iPosX;
    public int iPosY;
    /// <summary>
    /// Fixed-size byte buffers hold zero-terminated strings. The array length is the wire limit, so
    /// szTrackName takes at most 31 characters plus its terminator.
    /// </summary>
    public byte[] szTrackName;
    public byte[] szTitle;
    public uint dwBossID;
    public byte bIsDFMode;
    public uint dwVehicleID;
    public uint dwEnableOpts;
    public ushort wKeyNum;
    /// <summary>
    /// Number of leading astRateCfgs entries that go on the wire; it must not exceed the 4
    /// allocated slots.
    /// </summary>
    public byte bRateNum;
    public SingleRateCfg[] astRateCfgs;
    public byte[] szDesc;
    public byte[] szFailTips;
    public byte bFailButton;
    public ushort wDialogID2;
    public ushort wDialogID3;
    public byte bFreePlayNum;
    /// <summary>
    /// Also used as the number of szExtraCost bytes on the wire, which is bounded by that 15-byte
    /// array.
    /// </summary>
    public byte bExtraPlayNum;
    public byte[] szExtraCost;
    public uint dwUnlockValue;
    public ushort wSponsorID;

    public SingleStationCfg() 
    {
        // unpack checks incoming sizes against these array lengths, while pack uses the same
        // numbers as literals, so both must change together.
        szTrackName = new byte[32];
        szTitle = new byte[128];
        astRateCfgs = new SingleRateCfg[4];

        for ( int i = 0; i < 4; i++ )
        {
            astRateCfgs[i] = new SingleRateCfg(); 
        }

        szDesc = new byte[128];
        szFailTips = new byte[128];
        szExtraCost = new byte[15];
    }


    /// <summary>
    /// cutVer is clamped to 275 when it is 0 or larger, and anything below 110 is rejected. For
    /// example, cutVer 150 includes szTrackName, szDesc, szFailTips, bFailButton and both extra
    /// dialog IDs, but none of the fields from 178 on.
    /// </summary>
    public static readonly uint BASEVERSION = 110;
    public static readonly uint CURRVERSION = 275;

    /// <summary>
    /// Each VERSION_ constant is the lowest cutVer at which that field is written and read. Moving
    /// one shifts the wire layout for peers on the versions in between.
    /// </summary>
    public static readonly uint VERSION_szTrackName = 113;
    public static readonly uint VERSION_szDesc = 117;
    public static readonly uint VERSION_szFailTips = 126;
    public static readonly uint VERSION_bFailButton = 126;
    public static readonly uint VERSION_wDialogID2 = 128;
    public static readonly uint VERSION_wDialogID3 = 128;
    public static readonly uint VERSION_bFreePlayNum = 178;
    public static readonly uint VERSION_bExtraPlayNum = 178;
    public static readonly uint VERSION_szExtraCost = 178;
    public static readonly uint VERSION_dwUnlockValue = 178;
    public static readonly uint VERSION_wSponsorID = 190;

    /// <summary>
    /// Zeroes the scalar fields and resets each of the four rate entries, returning at once if any
    /// of them reports an error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

        dwStationID = 0;
        wPictureID = 0;
        wDialogID = 0;
        iPosX = 0;
        iPosY = 0;
        dwBossID = 0;
        bIsDFMode = 0;
        dwVehicleID = 0;
        dwEnableOpts = 0;
        wKeyNum = 0;
        bRateNum = 0;
        for (int i = 0; i < 4; i++)
        {
            iRet = astRateCfgs[i].construct();
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        bFailButton = 0;
        wDialogID2 = 0;
        wDialogID3 = 0;
        bFreePlayNum = 0;
        bExtraPlayNum = 0;
        dwUnlockValue = 0;
        wSponsorID = 0;
        return iRet;
    }

    /// <summary>
    /// Writes the fields in declaration order and skips the gated ones when cutVer is below their
    /// version. The sequence must match unpack field for field, or every later field is misread.
    /// </summary>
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

        iRet = destBuf.writeUInt32( (dwStationID) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt16( (wPictureID) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt16( (wDialogID) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32( (iPosX) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32( (iPosY) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // szTrackName exists from version 113 on; below that, neither a size prefix nor any string
        // bytes are written.
        if (VERSION_szTrackName <= cutVer) 
        { 
            // Saves the position of a four-byte size slot and reserves it. After the string is
            // written, the measured size is patched into that saved position.
            int oldPosSztrackname = destBuf.getUsedSize() ;
            iRet = destBuf.reserve(4);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            int cursizeSztrackname = destBuf.getUsedSize() ;

            int pwrittenlenSztrackname = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTrackName);
            // A length of 32 or more would leave no room for the terminator inside the 32-byte
            // array, so at most 31 characters are accepted.
            if (pwrittenlenSztrackname >= 32) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            iRet = destBuf.writeCString( szTrackName, pwrittenlenSztrackname );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;

            // The terminator is written explicitly and counted in the size, so "abc" gives a size
            // of 3 + 1 = 4.
            iRet = destBuf.writeUInt8((byte)0);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;


            // The size is measured from just after the reserved slot, so the four prefix bytes are
            // not counted in it.
            int sizeSztrackname = destBuf.getUsedSize() - cursizeSztrackname;
            iRet = destBuf.writeUInt32( (uint)sizeSztrackname, oldPosSztrackname );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
        }

        // szTitle has no version gate and belongs to the layout from the base version on. It uses
        // the same size-prefixed form as szTrackName, with a limit of 127 characters.
        int oldPosSztitle = destBuf.getUsedSize() ;
        iRet = destBuf.reserve(4);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
        int cursizeSztitle = destBuf.getUsedSize() ;

        int pwrittenlenSztitle = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle);
        if (pwrittenlenSztitle >= 128) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

        iRet = destBuf.writeCString( szTitle, pwrittenlenSztitle );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;

        iRet = destBuf.writeUInt8((byte)0);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;


        int sizeSztitle = destBuf.getUsedSize() - cursizeSztitle;
        iRet = destBuf.writeUInt32( (uint)sizeSztitle, oldPosSztitle );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;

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

        iRet = destBuf.writeUInt32( (dwVehicleID) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32( (dwEnableOpts) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt16( (wKeyNum) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // The count is written first and tells unpack how many rate entries follow.
        iRet = destBuf.writeUInt8( (bRateNum) );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // The count is bounded by the four slots of astRateCfgs. Only the first bRateNum entries
        // are packed, so bRateNum 2 sends only astRateCfgs[0] and astRateCfgs[1].
        if (4 < bRateNum)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < bRateNum; i++)
        {
            
            iRet = astRateCfgs[i].pack( ref destBuf, cutVer) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        // The optional strings use the same size-prefix pattern: szDesc from version 117 and
        // szFailTips from 126, each holding at most 127 characters.
        if (VERSION_szDesc <= cutVer) 
        { 
            int oldPosSzdesc = destBuf.getUsedSize() ;
            iRet = destBuf.reserve(4);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            int cursizeSzdesc = destBuf.getUsedSize() ;

            int pwrittenlenSzdesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc);
            if (pwrittenlenSzdesc >= 128) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            iRet = destBuf.writeCString( szDesc, pwrittenlenSzdesc );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;

            iRet = destBuf.writeUInt8((byte)0);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;


            int sizeSzdesc = destBuf.getUsedSize() - cursizeSzdesc;
            iRet = destBuf.writeUInt32( (uint)sizeSzdesc, oldPosSzdesc );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
        }
        if (VERSION_szFailTips <= cutVer) 
        { 
            int oldPosSzfailtips = destBuf.getUsedSize() ;
            iRet = destBuf.reserve(4);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            int cursizeSzfailtips = destBuf.getUsedSize() ;

            int pwrittenlenSzfailtips = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szFailTips);
            if (pwrittenlenSzfailtips >= 128) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            iRet = destBuf.writeCString( szFailTips, pwrittenlenSzfailtips );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;

            iRet = destBuf.writeUInt8((byte)0);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;


            int sizeSzfailtips = destBuf.getUsedSize() - cursizeSzfailtips;
            iRet = destBuf.writeUInt32( (uint)sizeSzfailtips, oldPosSzfailtips );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;
        }
        // Scalar fields gated by version are left out when cutVer is older; unpack sets them to
        // zero in that case.
        if (VERSION_bFailButton <= cutVer)
        {
            iRet = destBuf.writeUInt8( (bFailButton) );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        if (VERSION_wDialogID2 <= cutVer)
        {
            iRet = destBuf.writeUInt16( (wDialogID2) );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        if (VERSION_wDialogID3 <= cutVer)
        {
            iRet = destBuf.writeUInt16( (wDialogID3) );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        if (VERSION_bFreePlayNum <= cutVer)
        {
            iRet = destBuf.writeUInt8( (bFreePlayNum) );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        if (VERSION_bExtraPlayNum <= cutVer)
        {
            iRet = destBuf.writeUInt8( (bExtraPlayNum) );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        // szExtraCost is sent as bExtraPlayNum raw bytes with no length prefix of its own, so the
        // count written just before is also its length. A count above 15 would run past the array,
        // which is why it is rejected.
        if (VERSION_szExtraCost <= cutVer)
        {
            if (15 < bExtraPlayNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bExtraPlayNum; i++)
            {
                
                iRet = destBuf.writeUInt8( (szExtraCost[i]) );
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
        }
        // The last two fields are dwUnlockValue, from version 178, and wSponsorID, from version
        // 190.
        if (VERSION_dwUnlockValue <= cutVer)
        {
            iRet = destBuf.writeUInt32( (dwUnlockValue) );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        if (VERSION_wSponsorID <= cutVer)
        {
            iRet = destBuf.writeUInt16( (wSponsorID) );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }

    /// <summary>
    /// Reads the fields in the same order and with the same version gates as pack, straight into
    /// this object's fields and arrays. On error it returns at once, so the fields read so far keep
    /// their new values.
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

        iRet = srcBuf.readUInt16( ref wPictureID );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt16( ref wDialogID );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32( ref iPosX );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32( ref iPosY );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // Each string is checked before it is read: its size must fit in the remaining input, fit
        // in the array, and be at least 1 so the terminator has room.
        if (VERSION_szTrackName <= cutVer)
        {

            uint nSizeSztrackname = 0;
            iRet = srcBuf.readUInt32(ref nSizeSztrackname);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)  return iRet;
            // A size larger than what remains in the input is rejected before any bytes are
            // copied.
            if (nSizeSztrackname > (uint)(srcBuf.getLeftSize())) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

            if (nSizeSztrackname > szTrackName.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;           

            // A size of 0 could not hold even the terminator.
            if (1 > nSizeSztrackname) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;           

            iRet = srcBuf.readCString( ref szTrackName, (int)nSizeSztrackname);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;


            // The last byte inside the declared size must be the terminator.
            if (szTrackName[nSizeSztrackname - 1] !=  0) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;           
            // cstrlen plus one must equal the size, which rules out an earlier zero byte. For
            // example, size 4 with the bytes 'a', 'b', 0, 0 gives 2 + 1 = 3 and fails.
            int pszbuflenSztrackname= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTrackName) + 1 ; //附带结束符..
            if ( (nSizeSztrackname != pszbuflenSztrackname) ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;           
        }

        // szTitle is read unconditionally, as pack writes it, with the same checks against its
        // 128-byte array.
        uint nSizeSztitle = 0;
            iRet = srcBuf.readUInt32(ref nSizeSztitle);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)  return iRet;
        if (nSizeSztitle > (uint)(srcBuf.getLeftSize())) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

        if (nSizeSztitle > szTitle.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;           

        if (1 > nSizeSztitle) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;           

        iRet = srcBuf.readCString( ref szTitle, (int)nSizeSztitle);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;


        if (szTitle[nSizeSztitle - 1] !=  0) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;           
        int pszbuflenSztitle= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle) + 1 ; //附带结束符..
        if ( (nSizeSztitle != pszbuflenSztitle) ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;           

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

        iRet = srcBuf.readUInt32( ref dwVehicleID );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32( ref dwEnableOpts );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt16( ref wKeyNum );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt8( ref bRateNum );
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // The rate count is bounded before the loop indexes astRateCfgs; slots past bRateNum keep
        // whatever they held before.
        if (4 < bRateNum)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < bRateNum; i++)
        {
            
            iRet = astRateCfgs[i].unpack( ref srcBuf, cutVer) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        if (VERSION_szDesc <= cutVer)
        {

            uint nSizeSzdesc = 0;
            iRet = srcBuf.readUInt32(ref nSizeSzdesc);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)  return iRet;
            if (nSizeSzdesc > (uint)(srcBuf.getLeftSize())) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

            if (nSizeSzdesc > szDesc.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;           

            if (1 > nSizeSzdesc) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;           

            iRet = srcBuf.readCString( ref szDesc, (int)nSizeSzdesc);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;


            if (szDesc[nSizeSzdesc - 1] !=  0) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;           
            int pszbuflenSzdesc= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc) + 1 ; //附带结束符..
            if ( (nSizeSzdesc != pszbuflenSzdesc) ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;           
        }

        if (VERSION_szFailTips <= cutVer)
        {

            uint nSizeSzfailtips = 0;
            iRet = srcBuf.readUInt32(ref nSizeSzfailtips);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)  return iRet;
            if (nSizeSzfailtips > (uint)(srcBuf.getLeftSize())) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

            if (nSizeSzfailtips > szFailTips.GetLength(0)) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;           

            if (1 > nSizeSzfailtips) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;           

            iRet = srcBuf.readCString( ref szFailTips, (int)nSizeSzfailtips);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return iRet;


            if (szFailTips[nSizeSzfailtips - 1] !=  0) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;           
            int pszbuflenSzfailtips= tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szFailTips) + 1 ; //附带结束符..
            if ( (nSizeSzfailtips != pszbuflenSzfailtips) ) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;           
        }

        // For a field newer than cutVer the peer sent nothing, so it is set to 0 instead of
        // keeping a value from an earlier unpack.
        if (VERSION_bFailButton <= cutVer)
        {
            iRet = srcBuf.readUInt8( ref bFailButton );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        }
        else
        {
            bFailButton = 0;
        }

        if (VERSION_wDialogID2 <= cutVer)
        {
            iRet = srcBuf.readUInt16( ref wDialogID2 );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        }
        else
        {
            wDialogID2 = 0;
        }

        if (VERSION_wDialogID3 <= cutVer)
        {
            iRet = srcBuf.readUInt16( ref wDialogID3 );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        }
        else
        {
            wDialogID3 = 0;
        }

        if (VERSION_bFreePlayNum <= cutVer)
        {
            iRet = srcBuf.readUInt8( ref bFreePlayNum );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        }
        else
        {
            bFreePlayNum = 0;
        }

        if (VERSION_bExtraPlayNum <= cutVer)
        {
            iRet = srcBuf.readUInt8( ref bExtraPlayNum );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        }
        else
        {
            bExtraPlayNum = 0;
        }

        // After the count is bounded at 15, bExtraPlayNum cost bytes are read into szExtraCost;
        // bytes past the count are left untouched.
        if (VERSION_szExtraCost <= cutVer)
        {
            if (15 < bExtraPlayNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bExtraPlayNum; i++)
            {

                
                iRet = srcBuf.readUInt8( ref szExtraCost[i] );
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
        }
        else
        {
            // Even when szExtraCost is not on the wire, the count is still held to the 15-byte
            // limit.
            if (15 < bExtraPlayNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
        }

        if (VERSION_dwUnlockValue <= cutVer)
        {
            iRet = srcBuf.readUInt32( ref dwUnlockValue );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        }
        else
        {
            dwUnlockValue = 0;
        }

        // wSponsorID is the last field read, matching its place at the end of pack.
        if (VERSION_wSponsorID <= cutVer)
        {
            iRet = srcBuf.readUInt16( ref wSponsorID );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

        }
        else
        {
            wSponsorID = 0;
        }
        return iRet;
    }
}
} // namespace Protocol{
