/*
 * Holds four record types that move between their public fields and TDR buffers, one field at a
 * time in a fixed order. SkipStageInfo, WeaponParam and STDFModeMapBlock are flat. DFModeMapEvent
 * writes a count, then that many STDFModeMapBlock entries from a fixed 300-slot array, then three
 * trailing values. Every pack and unpack first clamps cutVer into its own type's range and hands
 * the clamped value down to nested records, which clamp it again against their own CURRVERSION.
 * Any buffer error ends the call at once and is passed back unchanged.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// From version 38 onward the layout is five uint values and a byte. wShowTime is appended only
    /// when the effective cutVer reaches 97.
    /// </summary>
    public class SkipStageInfo
    {
        public SkipStageInfo()
        {
        }


        public static readonly uint BASEVERSION = 38;
        public static readonly uint CURRVERSION = 97;

        /// <summary>
        /// This is the gate for the one optional trailing field. For example, cutVer 60 passes the
        /// BASEVERSION check (38 ≤ 60) but is below 97, so pack omits wShowTime and unpack sets it
        /// to 0.
        /// </summary>
        public static readonly uint VERSION_wShowTime = 97;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// The clamp and the base check run first, so nothing is written when cutVer is rejected.
        /// After that the fields are written in declaration order.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or anything above 97, becomes 97; a cutVer from 1 to 37 is then
            // rejected by the base check below.
            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(dwItemID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwSkipStageNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwInitScore);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwInitGold);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwExtraGasRatio);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(bTrackIdx);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The comparison uses the clamped cutVer, so a call with cutVer 0, clamped to 97,
            // includes wShowTime.
            if (VERSION_wShowTime <= cutVer)
            {
                iRet = destBuf.writeUInt16(wShowTime);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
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

            iRet = srcBuf.readUInt32(ref dwItemID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwSkipStageNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwInitScore);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwInitGold);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwExtraGasRatio);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bTrackIdx);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The reader must make the same choice as the writer. If pack used 97 and unpack used
            // an older cutVer, the 16-bit wShowTime would be left in the buffer for whatever is
            // read next.
            if (VERSION_wShowTime <= cutVer)
            {
                iRet = srcBuf.readUInt16(ref wShowTime);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }
            else
            {
                // An older layout carries no wShowTime, so a value left from an earlier unpack on
                // this instance is cleared rather than kept.
                wShowTime = 0;
            }
            return iRet;
        }

        public uint dwItemID;
        public uint dwSkipStageNum;
        public uint dwInitScore;
        public uint dwInitGold;
        public uint dwExtraGasRatio;
        public byte bTrackIdx;
        public ushort wShowTime;
    }

    /// <summary>
    /// Version 76 is both base and current, so only cutVer 76 is accepted, along with 0 and
    /// anything above 76, which clamp to it. The layout is three uint values followed by two
    /// floats.
    /// </summary>
    public class WeaponParam
    {
        public WeaponParam()
        {
        }


        public static readonly uint BASEVERSION = 76;
        public static readonly uint CURRVERSION = 76;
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

            iRet = destBuf.writeUInt32(dwWeaponID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwLevel);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwBulletNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // fFireRate and fDamage go through writeFloat after the three integers, and the reader
            // relies on that order.
            iRet = destBuf.writeFloat(fFireRate);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeFloat(fDamage);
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

            // unpack writes into the public fields as it goes, so a read failure part way leaves
            // the earlier fields updated and the later ones untouched.
            iRet = srcBuf.readUInt32(ref dwWeaponID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLevel);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBulletNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fFireRate);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fDamage);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }
            return iRet;
        }

        public uint dwWeaponID;
        public uint dwLevel;
        public uint dwBulletNum;
        public float fFireRate;
        public float fDamage;
    }

    /// <summary>
    /// The layout is fixed at version 78: dwDistance, dwEventID, a 16-bit wEventType, then
    /// dwBossID. When this record is nested in DFModeMapEvent, a cutVer of 79 arrives here and is
    /// clamped down to 78, so the parent's higher version does not fail the base check.
    /// </summary>
    public class STDFModeMapBlock
    {
        public STDFModeMapBlock()
        {
        }


        public static readonly uint BASEVERSION = 78;
        public static readonly uint CURRVERSION = 78;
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

            iRet = destBuf.writeUInt32(dwDistance);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwEventID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // wEventType sits between two 32-bit values and is the only 16-bit field, so
            // reordering or widening it shifts every field after it.
            iRet = destBuf.writeUInt16(wEventType);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwBossID);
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

            iRet = srcBuf.readUInt32(ref dwDistance);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwEventID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wEventType);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBossID);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }
            return iRet;
        }

        public uint dwDistance;
        public uint dwEventID;
        public ushort wEventType;
        public uint dwBossID;
    }

    /// <summary>
    /// A count-prefixed list of map blocks backed by a fixed array. dwMapBlockNum tells how many of
    /// the 300 slots are serialized; the remaining slots stay in memory only.
    /// </summary>
    public class DFModeMapEvent
    {
        public DFModeMapEvent()
        {
            // All 300 entries are created up front, so pack and unpack can index any slot below
            // the count without a null check.
            astMapBlockEvent = new STDFModeMapBlock[300];
            for (int i=0; i<300; ++i)
            {
                astMapBlockEvent[i] = new STDFModeMapBlock();
            }
        }


        public static readonly uint BASEVERSION = 79;
        public static readonly uint CURRVERSION = 79;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// pack writes the count, then the blocks, then dwBeginLoopDistance, dwBeginLoopGap and
        /// dwBeginLoopIndx. For example, two blocks give the count, two sets of three uint values
        /// and one ushort, then three uint values.
        /// </summary>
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

            iRet = destBuf.writeUInt32(dwMapBlockNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The count is checked against the array size. A count of 301 returns
            // TDR_ERR_REFER_SURPASS_COUNT before the loop could index past the last slot.
            if (300 < dwMapBlockNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only the first dwMapBlockNum entries are written. With a count of 0 the loop is
            // skipped, and the three loop values follow the count directly.
            for(int i3=0; i3<(int)dwMapBlockNum; ++i3)
            {
                iRet = astMapBlockEvent[i3].pack(ref destBuf, cutVer);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }

            iRet = destBuf.writeUInt32(dwBeginLoopDistance);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwBeginLoopGap);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwBeginLoopIndx);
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

            iRet = srcBuf.readUInt32(ref dwMapBlockNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The same limit applies when reading. The count comes from the buffer, so this check
            // is what stops a large incoming value from indexing past slot 299.
            if (300 < dwMapBlockNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // unpack fills only slots 0 to count-1. Slots at or past the count keep whatever they
            // held before, so callers should go by dwMapBlockNum, not by the array length.
            for(int i3=0; i3<(int)dwMapBlockNum; ++i3)
            {
                iRet = astMapBlockEvent[i3].unpack(ref srcBuf, cutVer);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }

            // The three loop values are read after the blocks, so their position in the buffer
            // depends on how many blocks came before them.
            iRet = srcBuf.readUInt32(ref dwBeginLoopDistance);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBeginLoopGap);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwBeginLoopIndx);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Set by unpack from the buffer and read by pack; it must not exceed 300, the length of
        /// astMapBlockEvent.
        /// </summary>
        public uint dwMapBlockNum;
        public STDFModeMapBlock[] astMapBlockEvent;
        public uint dwBeginLoopDistance;
        public uint dwBeginLoopGap;
        public uint dwBeginLoopIndx;
    }

}
