/*
 * Converts a station-based stage configuration to and from a versioned binary stream. DStationCfg
 * is the root. Its pack and unpack walk a counted list of SingleDStationCfg entries, then a
 * counted list of ChapterCfg entries, then one ChallBuyCfg, then the trailing fields that depend
 * on version. Each class clamps the cut version into its own [BASEVERSION, CURRVERSION] range,
 * passes the clamped value to nested records, and skips any field whose version constant is above
 * it, so the writer and reader must use the same cut version. Arrays are allocated at full
 * capacity, but only the leading counted entries are sent. Strings carry a 4-byte length prefix
 * and a zero terminator.
 */
namespace Protocol
{
    /// <summary>
    /// One station entry. szTitle holds 32 bytes and szDesc 96, each counting the terminator. The
    /// nested records are created up front so pack and unpack can call into them directly.
    /// </summary>
    public class SingleDStationCfg
    {
        public ushort wStationID;
        /// <summary>
        /// Sent as 4 bytes, unlike the 2-byte wStationID before it.
        /// </summary>
        public uint dwPictureID;
        public byte bChapterID;
        public byte[] szTitle;
        public byte[] szDesc;
        public ushort wNeedFuel;
        public ushort wChallNum;
        public RoundCfg stRoundCfg;
        public DRoundAwards stDRoundAwards;
        public byte bGuideCond;
        public ushort wGuideID;
        public byte bGuideCond2;
        public ushort wGuideID2;
        public SingleDStationCfg()
        {
            szTitle = new byte[32];
            szDesc = new byte[96];
            stRoundCfg = new RoundCfg();
            stDRoundAwards = new DRoundAwards();
        }
        /// <summary>
        /// A request of 0, or one above 677, is clamped to 677. The first guide pair appears from
        /// version 656 and the second pair from 677.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 677;
        public static readonly uint VERSION_bGuideCond = 656;
        public static readonly uint VERSION_wGuideID = 656;
        public static readonly uint VERSION_bGuideCond2 = 677;
        public static readonly uint VERSION_wGuideID2 = 677;
        
        /// <summary>
        /// Does nothing and always returns TDR_NO_ERROR.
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
            // For example, DStationCfg passes 679 here, which is above 677 and is clamped to 677,
            // so all four guide fields are written.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if  (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
        
            iRet = destBuf.writeUInt16( wStationID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt32( dwPictureID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt8( bChapterID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            {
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
                        // 32 or more text bytes would leave no room for the terminator in the
                        // 32-byte field, so packing stops with TDR_ERR_STR_LEN_TOO_BIG.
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
                    iEnd = destBuf.getUsedSize();
                    // iEnd - iBegin counts only the text and terminator, not the 4-byte slot
                    // itself, because iBegin was taken after the reserve.
                    iRet = destBuf.writeUInt32(( uint )(iEnd - iBegin), iUnpackLenPos);
                }while (false);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            {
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
                        iCount = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc);
                        // At most 95 text bytes pass, which keeps the terminator within the 96
                        // bytes.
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
                    }
                    iEnd = destBuf.getUsedSize();
                    iRet = destBuf.writeUInt32(( uint )(iEnd - iBegin), iUnpackLenPos);
                }while (false);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // wNeedFuel and wChallNum go out as plain 2-byte values between the description and
            // the nested records.
            iRet = destBuf.writeUInt16( wNeedFuel );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt16( wChallNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            // The nested records get the clamped cutVer, so they see at most 677 even when the
            // caller asked for more.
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
            // Optional trailing fields. Each is written only once cutVer has reached its version.
            // At 660 this record's bytes end after wGuideID, and at 650 they end after
            // stDRoundAwards.
            do {
                if (VERSION_bGuideCond > cutVer)
                {
                    break;
                }
                iRet = destBuf.writeUInt8(bGuideCond);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_wGuideID > cutVer)
                {
                    break;
                }
                iRet = destBuf.writeUInt16(wGuideID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_bGuideCond2 > cutVer)
                {
                    break;
                }
                iRet = destBuf.writeUInt8(bGuideCond2);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_wGuideID2 > cutVer)
                {
                    break;
                }
                iRet = destBuf.writeUInt16(wGuideID2);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            return iRet;
        }
        /// <summary>
        /// Reads the fields in pack's order into this instance and its existing nested objects, and
        /// returns the first error.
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
        
            iRet = srcBuf.readUInt16( ref wStationID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt32( ref dwPictureID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt8( ref bChapterID );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            {
                // Checks the prefix in this order: no more than the bytes left, no more than
                // szTitle's 32 bytes, and at least 1, since the terminator is always counted.
                uint uiUnpackLen = 0;
                iRet = srcBuf.readUInt32( ref uiUnpackLen );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // A prefix of 40 with only 30 bytes left returns TDR_ERR_SHORT_BUF_FOR_READ before
                // the 32-byte capacity check is reached.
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
                // The final byte read must be zero, and the text must hold no earlier zero. With
                // prefix 5 over 'a','b',0,0,0, cstrlen gives 2, and 2+1 does not match 5.
                if (szTitle[ uiUnpackLen - 1 ] != 0)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle) + 1;
                if (uiUnpackLen != (uint)iStrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            {
                // The description goes through the same checks against the 96-byte szDesc.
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
            }
            // These 2-byte values sit between the strings and the nested records, matching pack's
            // order.
            iRet = srcBuf.readUInt16( ref wNeedFuel );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt16( ref wChallNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            // The nested records unpack at the clamped cutVer, matching what pack handed them.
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
            // When the stream predates a field, that field is set to 0 instead of read. Older data
            // therefore yields zeroed guide settings rather than values left over from a previous
            // read.
            do {
                if (VERSION_bGuideCond > cutVer)
                {
                    bGuideCond = (byte)0; 
                    break;
                }
                iRet = srcBuf.readUInt8( ref bGuideCond );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_wGuideID > cutVer)
                {
                    wGuideID = (ushort)0; 
                    break;
                }
                iRet = srcBuf.readUInt16( ref wGuideID );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_bGuideCond2 > cutVer)
                {
                    bGuideCond2 = (byte)0; 
                    break;
                }
                iRet = srcBuf.readUInt8( ref bGuideCond2 );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_wGuideID2 > cutVer)
                {
                    wGuideID2 = (ushort)0; 
                    break;
                }
                iRet = srcBuf.readUInt16( ref wGuideID2 );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            // Any read failure has already returned, so this is TDR_NO_ERROR.
            return iRet;
        }
    }
    
    /////////////////
    
    public class ChallBuyCfg
    {
        /// <summary>
        /// Purchase settings. bBuyNum is the number of used entries in the 20-slot BuyCost table.
        /// </summary>
        public byte bAddChall;
        public byte bBuyNum;
        public ushort[] BuyCost;
        public ChallBuyCfg()
        {
            BuyCost = new ushort[20];
        }
        /// <summary>
        /// Both version bounds are 600, so every accepted cut version becomes 600 and the layout
        /// never varies.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 600;
        
        /// <summary>
        /// Does nothing and always returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Writes bAddChall, then the count, then that many 2-byte costs.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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
        
            iRet = destBuf.writeUInt8( bAddChall );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt8( bBuyNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A count above the 20-slot capacity returns TDR_ERR_REFER_SURPASS_COUNT, and no cost
            // is written.
            if (20 < bBuyNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the first bBuyNum entries are sent, each as 2 bytes. With bBuyNum of 3 this
            // record takes 2 + 3×2 = 8 bytes.
            for (int i = 0; i < bBuyNum; ++i)
            {
                iRet = destBuf.writeUInt16( BuyCost[ i ] );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                } 
            }
            return iRet;
        }
        /// <summary>
        /// Reads bAddChall and the count, then fills the leading BuyCost slots.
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
        
            iRet = srcBuf.readUInt8( ref bAddChall );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt8( ref bBuyNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Rejecting counts above 20 here keeps the loop below from indexing past BuyCost.
            if (20 < bBuyNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Slots at or past bBuyNum are not touched and keep their earlier values.
            for (int i = 0; i < bBuyNum; ++i)
            {
                iRet = srcBuf.readUInt16( ref BuyCost[ i ] );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                } 
            }
            return iRet;
        }
    }
    
    /////////////////
    
    public class ChapterCfg
    {
        /// <summary>
        /// Chapter title, 32 bytes including the terminator, followed by its nested award record.
        /// </summary>
        public byte[] szTitle;
        public StationAwards stOneSweepAwards;
        public ChapterCfg()
        {
            szTitle = new byte[32];
            stOneSweepAwards = new StationAwards();
        }
        /// <summary>
        /// Both bounds are 600, so the layout never changes with cut version, and stOneSweepAwards
        /// always receives 600.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 600;
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Writes the title and then the awards.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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
            {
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
                        // Allows at most 31 text bytes, so the terminator still fits in the
                        // 32-byte field.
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
                    iEnd = destBuf.getUsedSize();
                    iRet = destBuf.writeUInt32(( uint )(iEnd - iBegin), iUnpackLenPos);
                }while (false);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = stOneSweepAwards.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            return iRet;
        }
        /// <summary>
        /// Reads the title and then the awards, in pack's order.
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
            {
                // Checks and reads the title the same way SingleDStationCfg handles its own title:
                // the prefix must fit the remaining bytes and the 32-byte field, must be at least
                // 1, must end in zero, and must equal cstrlen plus 1.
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
                if (szTitle[ uiUnpackLen - 1 ] != 0)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                int iStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle) + 1;
                if (uiUnpackLen != (uint)iStrLen)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            // The awards follow the title directly, with no length of their own, so a wrong title
            // prefix would misplace them.
            iRet = stOneSweepAwards.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            return iRet;
        }
    }
    
    /////////////////
    
    public class DStationCfg
    {
        /// <summary>
        /// Root record. Its fields are sent in declaration order, and the last three are present
        /// only from later versions.
        /// </summary>
        public uint dwVersion;
        public ushort wStationNum;
        /// <summary>
        /// 200 entries are allocated, of which the first wStationNum are sent.
        /// </summary>
        public SingleDStationCfg[] astStationCfgs;
        public byte bChapterNum;
        /// <summary>
        /// 20 entries are allocated, of which the first bChapterNum are sent.
        /// </summary>
        public ChapterCfg[] astChapterCfg;
        public byte bSweepCount;
        public ChallBuyCfg stChallBuyCfg;
        public byte bAwardRatio;
        public ushort wUnlockLimit;
        public ushort wEffEnableSID;
        /// <summary>
        /// Every slot is filled, so pack and unpack can index any entry below the count limits
        /// without allocating.
        /// </summary>
        public DStationCfg()
        {
            astStationCfgs = new SingleDStationCfg[200];
            for(int j=0;j<200;++j)
            {
                astStationCfgs[j] = new SingleDStationCfg();
            }
            astChapterCfg = new ChapterCfg[20];
            for(int j=0;j<20;++j)
            {
                astChapterCfg[j] = new ChapterCfg();
            }
            stChallBuyCfg = new ChallBuyCfg();
        }
        /// <summary>
        /// A request of 0, or one above 679, becomes 679. bAwardRatio appears from version 670,
        /// wUnlockLimit from 672 and wEffEnableSID from 679.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 679;
        public static readonly uint VERSION_bAwardRatio = 670;
        public static readonly uint VERSION_wUnlockLimit = 672;
        public static readonly uint VERSION_wEffEnableSID = 679;
        
        /// <summary>
        /// Does nothing and always returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Writes the version, the stations, the chapters, the sweep count and the buy settings,
        /// then the optional tail. It returns the first error it meets.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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
        
            // dwVersion is ordinary data written as 4 bytes. It is separate from the cutVer that
            // controls the layout.
            iRet = destBuf.writeUInt32( dwVersion );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = destBuf.writeUInt16( wStationNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Counts above 200 are refused because only 200 slots exist. For example, 201 returns
            // TDR_ERR_REFER_SURPASS_COUNT before any station is packed.
            if (200 < wStationNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < wStationNum; ++i)
            {
                // Each station is packed with this record's clamped cutVer. At 679, the station
                // clamps it again to its own 677.
                iRet = astStationCfgs[ i ].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                } 
            }
            iRet = destBuf.writeUInt8( bChapterNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The same capacity rule applies to the 20 chapter slots.
            if (20 < bChapterNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bChapterNum; ++i)
            {
                iRet = astChapterCfg[ i ].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                } 
            }
            // bSweepCount sits between the chapter list and the buy settings.
            iRet = destBuf.writeUInt8( bSweepCount );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            // ChallBuyCfg clamps any passed version to 600, so its bytes are the same at every cut
            // version.
            iRet = stChallBuyCfg.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            // Tail that depends on version. At cut version 671 only bAwardRatio is written, at 672
            // wUnlockLimit follows, and wEffEnableSID needs 679.
            do {
                if (VERSION_bAwardRatio > cutVer)
                {
                    break;
                }
                iRet = destBuf.writeUInt8(bAwardRatio);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_wUnlockLimit > cutVer)
                {
                    break;
                }
                iRet = destBuf.writeUInt16(wUnlockLimit);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_wEffEnableSID > cutVer)
                {
                    break;
                }
                iRet = destBuf.writeUInt16(wEffEnableSID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            return iRet;
        }
        /// <summary>
        /// Reads in pack's order into the allocated arrays. Entries at or past the decoded counts
        /// are left as they were.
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
        
            // Reads the 4-byte dwVersion field first, matching pack.
            iRet = srcBuf.readUInt32( ref dwVersion );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            iRet = srcBuf.readUInt16( ref wStationNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Checking the decoded count before the loop keeps the indexes within the 200-slot
            // array.
            if (200 < wStationNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < wStationNum; ++i)
            {
                // Station entries carry no length of their own, so every entry must be read at the
                // same cutVer it was written with, or all later fields shift.
                iRet = astStationCfgs[ i ].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                } 
            }
            // The chapter count is read only after all station entries, since those entries come
            // first in the stream.
            iRet = srcBuf.readUInt8( ref bChapterNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (20 < bChapterNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bChapterNum; ++i)
            {
                iRet = astChapterCfg[ i ].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                } 
            }
            // Read between the chapter list and the buy settings, as pack writes it.
            iRet = srcBuf.readUInt8( ref bSweepCount );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
        
            // The buy settings clamp to 600 internally, so this step reads the same layout
            // whatever cutVer is passed.
            iRet = stChallBuyCfg.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            } 
            // Fields newer than cutVer are set to 0 instead of read. A 671 stream, for example,
            // yields a wUnlockLimit and wEffEnableSID of 0.
            do {
                if (VERSION_bAwardRatio > cutVer)
                {
                    bAwardRatio = (byte)0; 
                    break;
                }
                iRet = srcBuf.readUInt8( ref bAwardRatio );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_wUnlockLimit > cutVer)
                {
                    wUnlockLimit = (ushort)0; 
                    break;
                }
                iRet = srcBuf.readUInt16( ref wUnlockLimit );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            do {
                if (VERSION_wEffEnableSID > cutVer)
                {
                    wEffEnableSID = (ushort)0; 
                    break;
                }
                iRet = srcBuf.readUInt16( ref wEffEnableSID );
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            } while (false);
            // Every failure has already returned, so reaching here means TDR_NO_ERROR.
            return iRet;
        }
    }
    
    /////////////////
    
}
