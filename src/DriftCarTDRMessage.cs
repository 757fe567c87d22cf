/*
 * Defines wire records for drift car combat, capacity, silver-coin exchange and client
 * configuration, plus a player identity; each record writes itself into a TdrWriteBuf and reads
 * itself back from a TdrReadBuf. Every pack and unpack first normalises the requested version
 * cutVer: zero, or anything above the class's CURRVERSION, becomes CURRVERSION, and anything below
 * BASEVERSION fails with TDR_ERR_CUTVER_TOO_SMALL. Fields added in later versions are handled only
 * when cutVer reaches their VERSION_ constant. Container records pass the same cutVer down to
 * nested records, which clamp it again to their own limits. Both directions stop at the first
 * non-success code and return it.
 */
using System;

namespace Protocol {
    /// <summary>
    /// One 32-bit parameter used as an element of DriftCarComBatCfg's skill array; on the wire it
    /// is exactly four bytes with no length or tag.
    /// </summary>
    public class DriftCarComBatSkillPara {
        public UInt32 dwPara;

        public DriftCarComBatSkillPara()
        {
        }

        /// <summary>
        /// Lowest cutVer this record accepts; a smaller non-zero request fails rather than
        /// producing an older layout.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 636;
        /// <summary>
        /// Highest layout this record knows. It equals BASEVERSION, so every accepted cutVer yields
        /// the same four-byte layout.
        /// </summary>
        public static readonly UInt32 CURRVERSION = 636;

        /// <summary>
        /// Sets no field and always reports success, so callers that use it as a reset get the
        /// object back unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Writes dwPara after the version check; the field order here must mirror unpack exactly,
        /// because nothing on the wire identifies fields.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Zero means "latest": for example, cutVer 0 or 900 both become 636, while 636 stays
            // 636.
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            // Reached only when cutVer is non-zero and below 636, e.g. 600, because the clamp
            // above can only raise zero and lower large values.
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Any error from the buffer, such as running out of space, is returned as is, and the
            // caller decides what to do with the partly written buffer.
            ret = destBuf.writeUInt32(dwPara);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Reads the four bytes written by pack back into dwPara; on a read error dwPara may keep
        /// its previous value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // The same clamp as pack, so a reader and a writer given the same cutVer agree on the
            // layout.
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The value is taken in place through ref, so the existing object is filled rather
            // than a new one created.
            ret = srcBuf.readUInt32(ref dwPara);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            return ret;
        }

    }

    /// <summary>
    /// Same shape and layout as DriftCarComBatSkillPara, used as the element type of
    /// DriftCarComBatCfg's star array: one four-byte value, versions 636 only.
    /// </summary>
    public class DriftCarComBatStarPara {
        public UInt32 dwPara;

        public DriftCarComBatStarPara()
        {
        }

        public static readonly UInt32 BASEVERSION = 636;
        public static readonly UInt32 CURRVERSION = 636;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(dwPara);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwPara);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            return ret;
        }

    }

    /// <summary>
    /// Combat configuration: an attribute record followed by two counted arrays. On the wire each
    /// array is a one-byte count followed by exactly that many elements, not the full fixed
    /// capacity.
    /// </summary>
    public class DriftCarComBatCfg {
        public DriftCarComBatAttrPara stAttrPara;
        /// <summary>
        /// Number of meaningful entries in astSkillPara; it must stay at or below 5, the array's
        /// capacity, or pack and unpack fail.
        /// </summary>
        public byte bSkillParaNum;
        public DriftCarComBatSkillPara[] astSkillPara;
        public byte bStarParaNum;
        public DriftCarComBatStarPara[] astStarPara;

        /// <summary>
        /// Fills every slot up front so pack and unpack can index any element below the count
        /// without null checks.
        /// </summary>
        public DriftCarComBatCfg()
        {
            stAttrPara = new DriftCarComBatAttrPara();
            // Capacity 5 matches the bound tested in pack and unpack; changing one without the
            // other lets a count index past the array or rejects valid data.
            astSkillPara = new DriftCarComBatSkillPara[5];
            for (int i=0; i < 5; ++i) {
                astSkillPara[i] = new DriftCarComBatSkillPara();
            }

            // Capacity 8 is tied the same way to the bStarParaNum bound.
            astStarPara = new DriftCarComBatStarPara[8];
            for (int i=0; i < 8; ++i) {
                astStarPara[i] = new DriftCarComBatStarPara();
            }

        }

        public static readonly UInt32 BASEVERSION = 636;
        public static readonly UInt32 CURRVERSION = 636;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Writes the attribute record, the skill count and skills, then the star count and stars,
        /// in that order; unpack reads them in the same order.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The nested record receives the already clamped cutVer and applies its own clamp and
            // base check to it.
            ret = stAttrPara.pack( ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // The count byte is written before the bound check below, so when the count is too
            // large the buffer already holds it when the error is returned.
            ret = destBuf.writeUInt8(bSkillParaNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // For example, bSkillParaNum 6 yields TDR_ERR_REFER_SURPASS_COUNT, while 5 writes all
            // five slots and 0 writes only the count byte.
            if ( 5 < bSkillParaNum ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only the first bSkillParaNum slots are written; entries beyond the count are ignored
            // however they are filled.
            for (int i=0; i < bSkillParaNum; ++i) {
                ret = astSkillPara[i].pack( ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            ret = destBuf.writeUInt8(bStarParaNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Same rule for stars with a limit of 8, matching the astStarPara capacity.
            if ( 8 < bStarParaNum ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i < bStarParaNum; ++i) {
                ret = astStarPara[i].pack( ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            return ret;
        }

        /// <summary>
        /// Reads in the pack order. Slots beyond a count keep whatever they held before, so a
        /// record reused for several reads can carry stale entries past the count.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Filled in place; any error it reports ends this unpack.
            ret = stAttrPara.unpack( ref srcBuf,  cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = srcBuf.readUInt8(ref bSkillParaNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Checked before the loop so a corrupt or hostile count byte such as 200 cannot index
            // past the five-element array.
            if ( 5 < bSkillParaNum ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Each element reads exactly its own bytes, so the loop advances the buffer by four
            // bytes per skill.
            for (int i=0; i < bSkillParaNum; ++i) {
                ret = astSkillPara[i].unpack( ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            // The star count immediately follows the last skill read; a wrong skill count would
            // misalign this read.
            ret = srcBuf.readUInt8(ref bStarParaNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Limit 8 keeps the star loop within astStarPara.
            if ( 8 < bStarParaNum ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i < bStarParaNum; ++i) {
                ret = astStarPara[i].unpack( ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            return ret;
        }

    }

    /// <summary>
    /// Capacity limits: three 16-bit values always present from version 636, then a 32-bit limit
    /// added in 668.
    /// </summary>
    public class CapacityHoldCfg {
        public UInt16 wDriftCarInstHold;
        public UInt16 wDriftWorldItemHold;
        public UInt16 wClassicWorldItemHold;
        /// <summary>
        /// Present on the wire only from version 668; earlier layouts carry no value for it.
        /// </summary>
        public UInt32 dwDriftSingleMaterialNumLimit;

        public CapacityHoldCfg()
        {
        }

        public static readonly UInt32 BASEVERSION = 636;
        /// <summary>
        /// Raising CURRVERSION above BASEVERSION is what lets the version check for the new field
        /// ever pass.
        /// </summary>
        public static readonly UInt32 CURRVERSION = 668;
        /// <summary>
        /// First version whose layout includes dwDriftSingleMaterialNumLimit.
        /// </summary>
        public static readonly UInt32 VERSION_dwDriftSingleMaterialNumLimit = 668;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Size depends on the clamped version: cutVer 650 writes 6 bytes (three 16-bit values),
        /// while cutVer 0 becomes 668 and writes 10 bytes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt16(wDriftCarInstHold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = destBuf.writeUInt16(wDriftWorldItemHold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = destBuf.writeUInt16(wClassicWorldItemHold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Skipped entirely, not written as zero, when the layout is older, so the reader must
            // use the same cutVer to stay aligned.
            if (VERSION_dwDriftSingleMaterialNumLimit <= cutVer) {
                ret = destBuf.writeUInt32(dwDriftSingleMaterialNumLimit);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            return ret;
        }

        /// <summary>
        /// Mirrors pack; for cutVer below 668 it reads only the three 16-bit values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt16(ref wDriftCarInstHold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = srcBuf.readUInt16(ref wDriftWorldItemHold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = srcBuf.readUInt16(ref wClassicWorldItemHold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // With cutVer between 636 and 667 the buffer is not touched for this field.
            if (VERSION_dwDriftSingleMaterialNumLimit <= cutVer) {
                ret = srcBuf.readUInt32(ref dwDriftSingleMaterialNumLimit);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            } else {
                // Zeroed so an older layout never leaves a value from an earlier read in the
                // field.
                dwDriftSingleMaterialNumLimit = 0;
            }

            return ret;
        }

    }

    /// <summary>
    /// One exchange price entry; the third field was added in version 619, so layouts for 616 to
    /// 618 carry only two values.
    /// </summary>
    public class ExchangeSilverPrice {
        public UInt32 dwPrice;
        public UInt32 dwLowerCnt;
        public UInt32 dwSilverCoinNum;

        public ExchangeSilverPrice()
        {
        }

        /// <summary>
        /// Lowest version accepted is 616; requests of 617 or 618 produce the eight-byte form.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 616;
        public static readonly UInt32 CURRVERSION = 619;
        /// <summary>
        /// First version that carries dwSilverCoinNum.
        /// </summary>
        public static readonly UInt32 VERSION_dwSilverCoinNum = 619;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Writes eight bytes for cutVer 616 to 618 and twelve bytes from 619; a parent's larger
        /// cutVer, e.g. 620, is clamped here to 619.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(dwPrice);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = destBuf.writeUInt32(dwLowerCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Omitted, not zero-filled, in older layouts.
            if (VERSION_dwSilverCoinNum <= cutVer) {
                ret = destBuf.writeUInt32(dwSilverCoinNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            return ret;
        }

        /// <summary>
        /// Reads two or three values depending on the clamped version.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwPrice);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwLowerCnt);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Read only when the layout includes it, so an older stream is not over-read.
            if (VERSION_dwSilverCoinNum <= cutVer) {
                ret = srcBuf.readUInt32(ref dwSilverCoinNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            } else {
                // Reset to zero so the field never carries a value left from a previous message.
                dwSilverCoinNum = 0;
            }

            return ret;
        }

    }

    /// <summary>
    /// Price table for one exchange kind: a byte limit, a counted list of up to 30 price entries,
    /// and a byte added in version 620.
    /// </summary>
    public class ExchangeSilverPriceCfg {
        public byte bMaxExchangeNum;
        /// <summary>
        /// Number of meaningful entries in astExchangeSilverPrice; it must not exceed 30.
        /// </summary>
        public byte bExchangeCfgNum;
        public ExchangeSilverPrice[] astExchangeSilverPrice;
        public byte bBoostTypeID;

        public ExchangeSilverPriceCfg()
        {
            // Thirty slots, matching the count bound in pack and unpack, all filled so indexing
            // never meets null.
            astExchangeSilverPrice = new ExchangeSilverPrice[30];
            for (int i=0; i < 30; ++i) {
                astExchangeSilverPrice[i] = new ExchangeSilverPrice();
            }

        }

        public static readonly UInt32 BASEVERSION = 616;
        /// <summary>
        /// CURRVERSION 620 is above the entry's 619, so the entries clamp on their own when given
        /// 620.
        /// </summary>
        public static readonly UInt32 CURRVERSION = 620;
        /// <summary>
        /// First version carrying bBoostTypeID.
        /// </summary>
        public static readonly UInt32 VERSION_bBoostTypeID = 620;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Layout is max count, entry count, entries, then the optional boost byte. For cutVer 620
        /// with two entries this writes 1 + 1 + 2×12 + 1 = 27 bytes.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(bMaxExchangeNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // As with the combat arrays, the count is written before its bound is checked.
            ret = destBuf.writeUInt8(bExchangeCfgNum );
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // For example, 31 fails with TDR_ERR_REFER_SURPASS_COUNT; 30 is the largest count
            // accepted.
            if ( 30 < bExchangeCfgNum ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Each entry gets this record's clamped cutVer and clamps it again to its own 619
            // limit.
            for (int i=0; i < bExchangeCfgNum; ++i) {
                ret = astExchangeSilverPrice[i].pack( ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            // Written only when the clamped version is 620; at 616 to 619 the record ends after
            // the last entry.
            if (VERSION_bBoostTypeID <= cutVer) {
                ret = destBuf.writeUInt8(bBoostTypeID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            return ret;
        }

        /// <summary>
        /// Reads in the same order as pack; entries beyond the count keep their earlier values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref bMaxExchangeNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = srcBuf.readUInt8(ref bExchangeCfgNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Rejected before the loop so a bad count cannot index beyond the thirty-slot array.
            if ( 30 < bExchangeCfgNum ) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i < bExchangeCfgNum; ++i) {
                ret = astExchangeSilverPrice[i].unpack( ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            // The boost byte follows the last entry directly, so a correct entry count is needed
            // for it to line up.
            if (VERSION_bBoostTypeID <= cutVer) {
                ret = srcBuf.readUInt8(ref bBoostTypeID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            } else {
                // Zeroed when the layout predates the field.
                bBoostTypeID = 0;
            }

            return ret;
        }

    }

    /// <summary>
    /// Wraps a 32-bit value and two price tables of the same type, written in a fixed order with no
    /// version-gated fields of its own.
    /// </summary>
    public class ExchangeSilverCoinCfg {
        /// <summary>
        /// A plain data value written first on the wire; the version logic here does not consult
        /// it.
        /// </summary>
        public UInt32 dwVersion;
        public ExchangeSilverPriceCfg stGoldExchangeCfg;
        public ExchangeSilverPriceCfg stTrophyExchangeCfg;

        /// <summary>
        /// Both tables are created at construction, so pack and unpack never see null members.
        /// </summary>
        public ExchangeSilverCoinCfg()
        {
            stGoldExchangeCfg = new ExchangeSilverPriceCfg();
            stTrophyExchangeCfg = new ExchangeSilverPriceCfg();
        }

        public static readonly UInt32 BASEVERSION = 616;
        public static readonly UInt32 CURRVERSION = 620;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Writes dwVersion, then the gold table, then the trophy table; swapping the two calls
        /// would swap their contents on the reading side.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(dwVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // The clamped cutVer is passed down; the table applies its own 616–620 range to it.
            ret = stGoldExchangeCfg.pack( ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = stTrophyExchangeCfg.pack( ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Reads the three parts in pack order, stopping at the first error and leaving later parts
        /// as they were.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = stGoldExchangeCfg.unpack( ref srcBuf,  cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = stTrophyExchangeCfg.unpack( ref srcBuf,  cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            return ret;
        }

    }

    /// <summary>
    /// Configuration sent to the client: a version value and tech-point record always present,
    /// followed by sections gated by increasing versions.
    /// </summary>
    public class DriftCarCommonCfgForClient {
        /// <summary>
        /// Plain data written first on the wire; it is separate from the cutVer negotiation.
        /// </summary>
        public UInt32 dwCfgVersion;
        public TechPointCfg stTechPointCfg;
        public CapacityHoldCfg stCapacityHoldCfg;
        public ExchangeSilverCoinCfg stExchangeSilverCoinCfg;
        public UInt32 dwSweepTicketPrice;
        public UInt32 dwSweepTicketAddNum;
        public UInt32 dwDriftResetTime;

        /// <summary>
        /// Creates each nested record so the gated branches can pack, unpack or construct them
        /// without null checks.
        /// </summary>
        public DriftCarCommonCfgForClient()
        {
            stTechPointCfg = new TechPointCfg();
            stCapacityHoldCfg = new CapacityHoldCfg();
            stExchangeSilverCoinCfg = new ExchangeSilverCoinCfg();
        }

        /// <summary>
        /// Requests below 634 fail; the layout grows with cutVer up to 682.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 634;
        public static readonly UInt32 CURRVERSION = 682;
        /// <summary>
        /// Each VERSION_ constant is the first cutVer at which that member appears on the wire;
        /// members appear in ascending version order.
        /// </summary>
        public static readonly UInt32 VERSION_stCapacityHoldCfg = 636;
        public static readonly UInt32 VERSION_stExchangeSilverCoinCfg = 645;
        public static readonly UInt32 VERSION_dwSweepTicketPrice = 650;
        public static readonly UInt32 VERSION_dwSweepTicketAddNum = 650;
        public static readonly UInt32 VERSION_dwDriftResetTime = 682;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Gating example: cutVer 640 writes dwCfgVersion, the tech-point record and the capacity
        /// record, and stops there, since 640 is below 645, 650 and 682.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(dwCfgVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Always present in this record, since its gating is left entirely to the nested
            // record's own version checks.
            ret = stTechPointCfg.pack( ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // The capacity record gets the same cutVer; with 640 it clamps and writes only its
            // three 16-bit values, because its extra limit needs 668.
            if (VERSION_stCapacityHoldCfg <= cutVer) {
                ret = stCapacityHoldCfg.pack( ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            // With cutVer 650 or above the exchange record is written and clamps the value to its
            // own maximum of 620.
            if (VERSION_stExchangeSilverCoinCfg <= cutVer) {
                ret = stExchangeSilverCoinCfg.pack( ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            // Both sweep fields share version 650, so they appear or disappear together.
            if (VERSION_dwSweepTicketPrice <= cutVer) {
                ret = destBuf.writeUInt32(dwSweepTicketPrice);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            if (VERSION_dwSweepTicketAddNum <= cutVer) {
                ret = destBuf.writeUInt32(dwSweepTicketAddNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            // Only layouts from 682 carry the reset time, so it is the last four bytes of the
            // newest layout.
            if (VERSION_dwDriftResetTime <= cutVer) {
                ret = destBuf.writeUInt32(dwDriftResetTime);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            return ret;
        }

        /// <summary>
        /// Reads exactly what pack wrote for the same cutVer; sections absent from the layout are
        /// reset instead of read.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref dwCfgVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = stTechPointCfg.unpack( ref srcBuf,  cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // When the layout lacks the capacity section, no bytes are consumed for it.
            if (VERSION_stCapacityHoldCfg <= cutVer) {
                ret = stCapacityHoldCfg.unpack( ref srcBuf,  cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            } else {
                // construct here sets no field and reports success, so in this branch the capacity
                // record keeps the values it already held.
                ret = stCapacityHoldCfg.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            if (VERSION_stExchangeSilverCoinCfg <= cutVer) {
                ret = stExchangeSilverCoinCfg.unpack( ref srcBuf,  cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            } else {
                // Same as above: for cutVer below 645 the exchange record is left with its
                // existing contents.
                ret = stExchangeSilverCoinCfg.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            }

            if (VERSION_dwSweepTicketPrice <= cutVer) {
                ret = srcBuf.readUInt32(ref dwSweepTicketPrice);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            } else {
                // Scalar fields absent from older layouts are set to zero, unlike the nested
                // records above.
                dwSweepTicketPrice = 0;
            }

            if (VERSION_dwSweepTicketAddNum <= cutVer) {
                ret = srcBuf.readUInt32(ref dwSweepTicketAddNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            } else {
                dwSweepTicketAddNum = 0;
            }

            if (VERSION_dwDriftResetTime <= cutVer) {
                ret = srcBuf.readUInt32(ref dwDriftResetTime);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                    return ret;
                }

            } else {
                dwDriftResetTime = 0;
            }

            return ret;
        }

    }

    /// <summary>
    /// Player identity: a type byte, a length-prefixed zero-terminated identifier string, and a
    /// 32-bit number.
    /// </summary>
    public class PlayerID {
        public byte bType;
        /// <summary>
        /// Fixed 64-byte buffer holding a zero-terminated string; pack accepts at most 63
        /// characters so the terminator also fits.
        /// </summary>
        public byte[] szOpenID;
        public UInt32 dwUID;

        public PlayerID()
        {
            // The unpack length check compares against this array's length, so its size sets the
            // largest string accepted on read.
            szOpenID = new byte[64];
        }

        /// <summary>
        /// Versions 1 only; any non-zero cutVer above 1 clamps to 1.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Writes the type, a four-byte length slot, the string bytes, a zero byte, then fills the
        /// slot with the string-plus-terminator length, then the number. A 3-character string gives
        /// 1 + 4 + 4 + 4 = 13 bytes, with 4 stored as its length.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(bType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Remembers where the length will go, since the length is known only after the string
            // is written.
            int szOpenId_sizepos = destBuf.getUsedSize();
            // Reserves four bytes for the length so the string can be written after them and the
            // slot filled in later.
            ret = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            int szOpenId_begin = destBuf.getUsedSize();
            // Length as cstrlen reports it; the terminator is written separately below.
            int szOpenId_len = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenID);
            // A length of 64 or more is refused since it leaves no room for the terminator in a
            // 64-byte field.
            if (szOpenId_len >= 64) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            ret = destBuf.writeCString(szOpenID, szOpenId_len);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // The explicit zero makes the stored length include the terminator, which unpack
            // requires.
            ret = destBuf.writeUInt8((byte)0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Length counted from the first string byte to the current end, e.g. 3 characters plus
            // the zero gives 4, written back into the reserved slot at its saved position.
            UInt32 szOpenId_usedsize =(UInt32)(destBuf.getUsedSize()- szOpenId_begin);
            ret = destBuf.writeUInt32(szOpenId_usedsize, szOpenId_sizepos);

            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            ret = destBuf.writeUInt32(dwUID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Reads and validates the length-prefixed string before reading dwUID; any failed check
        /// returns without reading the number.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref bType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Declared byte count of the string, including its terminator, as written by pack.
            uint szOpenId_usedsize = 0;
            ret = srcBuf.readUInt32(ref szOpenId_usedsize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // Declared size must fit in the unread part of the buffer.
            if ((long)szOpenId_usedsize > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // Declared size must fit in szOpenID, e.g. 65 is refused with a 64-byte array while 64
            // is allowed.
            if ((int)szOpenId_usedsize > szOpenID.GetLength(0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // Zero is refused because even an empty string carries its terminating byte.
            if (1 > szOpenId_usedsize) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Reads the declared number of bytes into the existing array in place.
            ret = srcBuf.readCString(ref szOpenID, (int)szOpenId_usedsize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            // The last declared byte must be zero; for size 4 this checks index 3.
            if (0 != szOpenID[szOpenId_usedsize-1]) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // cstrlen plus one must equal the declared size, so for size 4 the reported length
            // must be 3; a zero byte earlier in the string shortens the reported length and fails
            // this check.
            Int32 szOpenId_cstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenID) + 1;
            if (szOpenId_usedsize != szOpenId_cstrlen) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // Read only after all string checks pass, so it comes from the bytes right after the
            // terminator.
            ret = srcBuf.readUInt32(ref dwUID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
                return ret;
            }

            return ret;
        }

    }
}
