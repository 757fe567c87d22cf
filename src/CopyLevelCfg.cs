/*
 * Converts one level record to and from a versioned binary stream. pack writes the fields into a
 * TdrWriteBuf in declaration order, and unpack reads them back from a TdrReadBuf in that same
 * order. Both methods first clamp the requested cut version into [BASEVERSION, CURRVERSION] and
 * pass the clamped value to the nested RoundCfg and DRoundAwards, so the writer and the reader
 * must agree on it for the bytes to line up. Each string is sent as a 4-byte length, then its
 * bytes, then a zero terminator. szDesc is present only when the cut version is at least
 * VERSION_szDesc.
 */
namespace Protocol
{
    /// <summary>
    /// Holds one level's settings. The constructor allocates the fixed-size string buffers and the
    /// nested records up front, so pack and unpack can call into them directly.
    /// </summary>
    public class CopyLevelCfg
    {
        public ushort wCopyID;
        public ushort wPictureID;
        public byte bUnlockLevel;
        /// <summary>
        /// Zero-terminated byte string with room for 32 bytes, so it holds at most 31 text bytes
        /// plus the terminator.
        /// </summary>
        public byte[] szTitle;
        public RoundCfg stRoundCfg;
        public DRoundAwards stDRoundAwards;
        public byte bSpecCarType;
        public byte bSpecCarNum;
        /// <summary>
        /// Same layout as szTitle but with 96 bytes of room. It is serialized only from version 613
        /// up.
        /// </summary>
        public byte[] szDesc;
        public CopyLevelCfg()
        {
            szTitle = new byte[32];
            stRoundCfg = new RoundCfg();
            stDRoundAwards = new DRoundAwards();
            szDesc = new byte[96];
        }
        /// <summary>
        /// BASEVERSION is the lowest accepted cut version and CURRVERSION the highest.
        /// VERSION_szDesc is the first version whose stream carries szDesc.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 669;
        public static readonly uint VERSION_szDesc = 613;
        
        /// <summary>
        /// Does no initialization and always reports no error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Writes the fields in declaration order and returns the error of the first write that
        /// fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cut version of 0, or one above CURRVERSION, means the latest. Both 0 and 700
            // become 669, while 599 fails the check that follows.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if  (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
        
            iRet = destBuf.writeUInt16( wCopyID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt16( wPictureID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt8( bUnlockLevel );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            {
                // Length-prefixed string. It reserves 4 bytes at the current position, writes the
                // text and its terminator, then patches the byte count into the reserved slot. The
                // do/while(false) only scopes the block.
                int iBegin = 0;
                int iEnd = 0;
                int iCount = 0;
                int iUnpackLenPos = 0;
                do
                {
                    iUnpackLenPos = destBuf.getUsedSize();
                    iRet = destBuf.reserve(4);
                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    iBegin = destBuf.getUsedSize();
                    {
                        iCount = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle);
                        // A length of 32 or more would leave no room for the terminator in the
                        // 32-byte field, so it is refused before any text is written.
                        if (iCount >= 32)
                        {
                            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                        }
                        iRet = destBuf.writeCString( szTitle,  iCount );
                        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        } 
                        iRet = destBuf.writeUInt8((byte)(0));
                        if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                        {
                            return iRet;
                        } 
                    }
                    // For a 3-byte title the prefix becomes 4: the three text bytes plus the zero
                    // written above.
                    iEnd = destBuf.getUsedSize();
                    iRet = destBuf.writeUInt32(( uint )(iEnd - iBegin), iUnpackLenPos);
                }while (false);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // The nested records receive the clamped cutVer, so a caller passing 0 makes them pack
            // at 669.
            iRet = stRoundCfg.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            iRet = stDRoundAwards.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt8( bSpecCarType );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt8( bSpecCarNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            do {
                // For cut versions 600 to 612, szDesc is left out entirely. The reader must use a
                // version in the same band to stay aligned.
                if (VERSION_szDesc > cutVer)
                {
                    break;
                }
                int iBegin = 0;
                int iEnd = 0;
                int iCount = 0;
                int iUnpackLenPos = 0;
                iUnpackLenPos = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iBegin = destBuf.getUsedSize();
                iCount = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc);
                if (iCount >= 96)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                iRet = destBuf.writeCString( szDesc,  iCount );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                } 
                iRet = destBuf.writeUInt8((byte)(0));
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                } 
                iEnd = destBuf.getUsedSize();
                iRet = destBuf.writeUInt32(( uint )(iEnd - iBegin), iUnpackLenPos);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            return iRet;
        }
        /// <summary>
        /// Reads the fields in the order pack writes them, overwrites this object's fields, and
        /// returns the first error it meets.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if  (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
        
            iRet = srcBuf.readUInt16( ref wCopyID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt16( ref wPictureID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt8( ref bUnlockLevel );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            {
                // Checks the 4-byte prefix before reading. It must not exceed the bytes left in
                // srcBuf, must fit the 32-byte szTitle, and must be at least 1, because even an
                // empty title carries its terminator.
                uint uiUnpackLen = 0;
                iRet = srcBuf.readUInt32( ref uiUnpackLen );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if ((long)uiUnpackLen > srcBuf.getLeftSize())
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((int)uiUnpackLen > szTitle.GetLength(0))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > uiUnpackLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString( ref szTitle, ( int )uiUnpackLen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The last byte read must be the terminator. A prefix of 3 over the bytes
                // 'a','b','c' fails here.
                if (szTitle[ uiUnpackLen - 1 ] != 0)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // The text must hold no earlier zero. With prefix 4 over 'a','b',0,0, cstrlen
                // gives 2, and 2+1 does not equal 4, so the read is rejected.
                int iStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle) + 1;
                if (uiUnpackLen != (uint)iStrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // The nested records unpack at the same clamped cutVer that pack used.
            iRet = stRoundCfg.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = stDRoundAwards.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt8( ref bSpecCarType );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt8( ref bSpecCarNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            do {
                // Below VERSION_szDesc nothing is read, and szDesc keeps whatever bytes it held
                // before the call.
                if (VERSION_szDesc > cutVer)
                {
                    break;
                }
                uint uiUnpackLen = 0;
                iRet = srcBuf.readUInt32( ref uiUnpackLen );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if ((long)uiUnpackLen > srcBuf.getLeftSize())
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((int)uiUnpackLen > szDesc.GetLength(0))
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > uiUnpackLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString( ref szDesc, ( int )uiUnpackLen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (szDesc[ uiUnpackLen - 1 ] != 0)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc) + 1;
                if (uiUnpackLen != (uint)iStrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            } while (false);
            // Every failure has already returned, so reaching here means TDR_NO_ERROR.
            return iRet;
        }
    }
    
    /////////////////
    
}
