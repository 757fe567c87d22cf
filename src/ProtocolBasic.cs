/*
 * Serialises lottery configuration records and per-world server address lists to and from the
 * tsf4g_tdr_csharp read and write buffers. Each class allocates fixed-capacity fields and arrays
 * in its constructor, and its pack and unpack walk those fields in one fixed order, returning a
 * TdrError code and stopping at the first failure. Nested records are handled by calling the
 * child's pack or unpack with the same cutVer, so a world list descends through id-type entries
 * and address arrays down to single addresses. cutVer picks which versioned fields appear: 0 or a
 * value above a class's CURRVERSION is clamped to CURRVERSION, and a value below BASEVERSION is
 * rejected. Strings travel as a four-byte size that counts the terminating zero, followed by the
 * string bytes.
 */
using System;

namespace Protocol
{
    /// <summary>
    /// Record made of a nested info record, an open flag byte and a zero-terminated content string
    /// held in a 128-byte buffer. LotteryInfo packs and unpacks it only when cutVer is at least 215
    /// and its bHasExtraLotteryCfg flag is 1.
    /// </summary>
    public class ExtraJewelLotteryCfg
    {
        public ExtraJewelLotteryInfo stExtraJewelLotteryInfo;
        public byte bIsFirstLotteryActivityOpen;
        /// <summary>
        /// Fixed 128-byte buffer: pack accepts at most 127 bytes before the first zero, and unpack
        /// accepts a wire size of at most 128 bytes including the terminator.
        /// </summary>
        public byte[] szFirstLotteryContent;

        public ExtraJewelLotteryCfg()
        {
            this.stExtraJewelLotteryInfo = new ExtraJewelLotteryInfo();
            this.szFirstLotteryContent = new byte[128];
        }

        /// <summary>
        /// Versions below 215 are rejected and anything above 688 is lowered to 688; for example
        /// LotteryInfo at its own 692 passes 692 in, and this class works with 688.
        /// </summary>
        static public readonly UInt32 BASEVERSION = 215;
        static public readonly UInt32 CURRVERSION = 688;

        /// <summary>
        /// Sets nothing and only reports TDR_NO_ERROR, so the fields keep whatever the constructor
        /// or an earlier unpack left in them.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Writes the nested info record, the open flag and the length-prefixed content string in
        /// that order; unpack reads the same order, so the two must change together.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Clamp cutVer: 0 means "current", and a caller asking for a newer version than this
            // class knows gets CURRVERSION, e.g. 700 becomes 688.
            if (0 == cutVer || ExtraJewelLotteryCfg.CURRVERSION < cutVer)
            {
                cutVer = ExtraJewelLotteryCfg.CURRVERSION;
            }

            if (ExtraJewelLotteryCfg.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The child receives the already clamped cutVer, not the value the caller passed.
            iRet = this.stExtraJewelLotteryInfo.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(this.bIsFirstLotteryActivityOpen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Remember where the size prefix belongs and reserve four bytes for it, since the
            // string size is only known after the string has been written.
            int iCurUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int iStrBeginPos = destBuf.getUsedSize();

            // A length of 128 or more is refused so the string plus its terminator fits the
            // 128-byte buffer that unpack will read it into.
            int iStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szFirstLotteryContent);
            if (iStrLen >= 128)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // Writes only the iStrLen content bytes; the terminating zero is appended separately
            // on the next step.
            iRet = destBuf.writeCString(this.szFirstLotteryContent, iStrLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Size counts content plus terminator: content "abc" gives iStrLen 3 and iStrSize 4.
            UInt32 iStrSize = (UInt32)(destBuf.getUsedSize() - iStrBeginPos);

            // Back-fills the reserved slot at iCurUsedSize instead of appending, so the size lands
            // directly before the string bytes.
            iRet = destBuf.writeUInt32(iStrSize, iCurUsedSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Reads fields in the order pack wrote them, overwriting this object in place; on an error
        /// return the object can hold a mix of newly read and earlier values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || ExtraJewelLotteryCfg.CURRVERSION < cutVer)
            {
                cutVer = ExtraJewelLotteryCfg.CURRVERSION;
            }

            if (ExtraJewelLotteryCfg.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = this.stExtraJewelLotteryInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bIsFirstLotteryActivityOpen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The four-byte size prefix comes first; it is checked against the bytes left in the
            // buffer, then against the 128-byte capacity, then for a minimum of 1 for the
            // terminator, before anything is copied.
            UInt32 iStrSize = 0;
            iRet = srcBuf.readUInt32(ref iStrSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((long)iStrSize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iStrSize > this.szFirstLotteryContent.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > iStrSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            

            // Copies iStrSize bytes, terminator included, into the existing content buffer.
            iRet = srcBuf.readCString(ref this.szFirstLotteryContent, (int)iStrSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last byte read must be the zero terminator, otherwise the size prefix and the
            // data disagree.
            if (0 != this.szFirstLotteryContent[iStrSize - 1] )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // A zero earlier in the data also fails: bytes "a\0b\0" with size 4 pass the previous
            // check, but the string length is 1, so 1 + 1 = 2 differs from 4.
            int iRealStrSize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szFirstLotteryContent) + 1;
            if (iStrSize != iRealStrSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return iRet;
        }
    }

    /// <summary>
    /// Lottery configuration: a type byte, a title string, an open flag, up to 20 display awards,
    /// up to 3 draw entries, then trailing fields that appear only when cutVer reaches each field's
    /// VERSION_ constant. pack and unpack use the same field order and the same version tests, so
    /// both sides agree on the layout for a given cutVer.
    /// </summary>
    public class LotteryInfo
    {
        public byte bType;
        public byte[] szTitle;
        public byte bIsOpen;
        /// <summary>
        /// Number of leading astDisplayAwardInfo entries that are packed; values above 20 make pack
        /// and unpack fail.
        /// </summary>
        public byte bDisplayAwardNum;
        public AwardInfo[] astDisplayAwardInfo;
        /// <summary>
        /// Number of leading astDrawInfo entries that are packed; values above 3 make pack and
        /// unpack fail.
        /// </summary>
        public byte bDrawInfoNum;
        public LotteryDrawInfo[] astDrawInfo;
        /// <summary>
        /// Only the value 1 causes stExtraJewelLotteryCfg to be written or read; any other value
        /// skips it on both sides.
        /// </summary>
        public byte bHasExtraLotteryCfg;
        public ExtraJewelLotteryCfg stExtraJewelLotteryCfg;
        public byte bSilverFreeNum;
        public UInt32 dwDiscount;
        public LotteryDrawInfo stLotteryDrawInfo;
        public byte bRedDiamondLotteryIsOpen;
        public byte bSilverLotteryIsOpen;
        public byte bAccDrawActivityOpen;
        public UInt32 dwTriggerNum;

        /// <summary>
        /// All array slots are filled with fresh objects up front, so pack and unpack can index any
        /// slot below the capacity without null checks.
        /// </summary>
        public LotteryInfo()
        {
            this.szTitle = new byte[64];
            this.astDisplayAwardInfo = new AwardInfo[20];
            for (int i = 0; i < 20; i++)
            {
                this.astDisplayAwardInfo[i] = new AwardInfo();
            }

            this.astDrawInfo = new LotteryDrawInfo[3];
            for (int i = 0; i < 3; i++)
            {
                this.astDrawInfo[i] = new LotteryDrawInfo();
            }
            this.stExtraJewelLotteryCfg = new ExtraJewelLotteryCfg();
            this.stLotteryDrawInfo = new LotteryDrawInfo();
        }

        /// <summary>
        /// Each VERSION_ value is the lowest cutVer that carries that field; with cutVer 609
        /// everything is present except bAccDrawActivityOpen and dwTriggerNum, which need 692.
        /// </summary>
        static public readonly UInt32 BASEVERSION = 1;
        static public readonly UInt32 CURRVERSION = 692;
        static public readonly UInt32 VERSION_bHasExtraLotteryCfg = 215;
        static public readonly UInt32 VERSION_stExtraJewelLotteryCfg = 215;
        static public readonly UInt32 VERSION_bSilverFreeNum = 601;
        static public readonly UInt32 VERSION_dwDiscount = 601;
        static public readonly UInt32 VERSION_stLotteryDrawInfo = 601;
        static public readonly UInt32 VERSION_bRedDiamondLotteryIsOpen = 609;
        static public readonly UInt32 VERSION_bSilverLotteryIsOpen = 609;
        static public readonly UInt32 VERSION_bAccDrawActivityOpen = 692;
        static public readonly UInt32 VERSION_dwTriggerNum = 692;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Writes the fixed fields first, then each versioned field in ascending version order, so
        /// a lower cutVer produces a strict prefix of the current layout.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || LotteryInfo.CURRVERSION < cutVer)
            {
                cutVer = LotteryInfo.CURRVERSION;
            }

            if (LotteryInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(this.bType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Same size-prefixed string layout as in ExtraJewelLotteryCfg, here with a 64-byte
            // buffer, so the title can hold at most 63 bytes.
            int iCurUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int iStrBeginPos = destBuf.getUsedSize();

            int iStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTitle);
            if (iStrLen >= 64)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(this.szTitle, iStrLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            UInt32 iStrSize = (UInt32)(destBuf.getUsedSize() - iStrBeginPos);

            iRet = destBuf.writeUInt32(iStrSize, iCurUsedSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(this.bIsOpen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The count byte is written before its limit is checked, so a count of 21 or more
            // returns an error after that byte is already in the buffer.
            iRet = destBuf.writeUInt8(this.bDisplayAwardNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (20 < this.bDisplayAwardNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the first bDisplayAwardNum entries are packed; the remaining preallocated slots
            // are ignored.
            for (int i = 0; i < this.bDisplayAwardNum; ++i)
            {
                iRet = this.astDisplayAwardInfo[i].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.writeUInt8(this.bDrawInfoNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (3 < this.bDrawInfoNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.bDrawInfoNum; ++i)
            {
                iRet = this.astDrawInfo[i].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Below 215 the flag byte is left out entirely, with no placeholder byte in its place.
            if (LotteryInfo.VERSION_bHasExtraLotteryCfg <= cutVer)
            {
                iRet = destBuf.writeUInt8(this.bHasExtraLotteryCfg);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Needs both the version and a flag of 1; a flag of, say, 2 writes the flag byte but
            // no config, and unpack skips the config for that value too.
            if (LotteryInfo.VERSION_stExtraJewelLotteryCfg <= cutVer && this.bHasExtraLotteryCfg == 1)
            {
                iRet = this.stExtraJewelLotteryCfg.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            if (LotteryInfo.VERSION_bSilverFreeNum <= cutVer)
            {
                iRet = destBuf.writeUInt8(this.bSilverFreeNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Four-byte field, unlike the one-byte fields around it.
            if (LotteryInfo.VERSION_dwDiscount <= cutVer)
            {
                iRet = destBuf.writeUInt32(this.dwDiscount);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // Written whenever the version allows it; no flag controls this record.
            if (LotteryInfo.VERSION_stLotteryDrawInfo <= cutVer)
            {
                iRet = this.stLotteryDrawInfo.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            if (LotteryInfo.VERSION_bRedDiamondLotteryIsOpen <= cutVer)
            {
                iRet = destBuf.writeUInt8(this.bRedDiamondLotteryIsOpen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            if (LotteryInfo.VERSION_bSilverLotteryIsOpen <= cutVer)
            {
                iRet = destBuf.writeUInt8(this.bSilverLotteryIsOpen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            if (LotteryInfo.VERSION_bAccDrawActivityOpen <= cutVer)
            {
                iRet = destBuf.writeUInt8(this.bAccDrawActivityOpen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // dwTriggerNum is the last field and appears only at cutVer 692.
            if (LotteryInfo.VERSION_dwTriggerNum <= cutVer)
            {
                iRet = destBuf.writeUInt32(this.dwTriggerNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }


            return iRet;
        }

        /// <summary>
        /// Mirrors pack, and also resets fields that the given version does not carry, so values
        /// from an earlier unpack of this object do not linger.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || LotteryInfo.CURRVERSION < cutVer)
            {
                cutVer = LotteryInfo.CURRVERSION;
            }

            if (LotteryInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            UInt32 iStrSize = 0;
            iRet = srcBuf.readUInt32(ref iStrSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Title size checks run in the same order as in ExtraJewelLotteryCfg.unpack, against
            // the 64-byte title buffer.
            if ((long)iStrSize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iStrSize > this.szTitle.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > iStrSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            

            iRet = srcBuf.readCString(ref this.szTitle, (int)iStrSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 != this.szTitle[iStrSize - 1] )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iRealStrSize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTitle) + 1;
            if (iStrSize != iRealStrSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            iRet = srcBuf.readUInt8(ref this.bIsOpen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bDisplayAwardNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The limit is checked before the loop so the loop never indexes past the 20
            // preallocated slots.
            if (20 < this.bDisplayAwardNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i = 0; i < this.bDisplayAwardNum; ++i)
            {
                iRet = this.astDisplayAwardInfo[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            iRet = srcBuf.readUInt8(ref this.bDrawInfoNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Same guard for the three draw entry slots.
            if (3 < this.bDrawInfoNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i = 0; i < this.bDrawInfoNum; ++i)
            {
                iRet = this.astDrawInfo[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // For versions that carry the flag it is read from the stream; otherwise it is set to
            // 0, which also keeps the extra config from being read.
            if (LotteryInfo.VERSION_bHasExtraLotteryCfg <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref this.bHasExtraLotteryCfg);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.bHasExtraLotteryCfg=0;
            }

            if (LotteryInfo.VERSION_stExtraJewelLotteryCfg <= cutVer)
            {

                // The extra config is read only when the flag just read is exactly 1.
                if (this.bHasExtraLotteryCfg==1)
                {
                    iRet =  this.stExtraJewelLotteryCfg.unpack(ref srcBuf, cutVer);
                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            else
            {
                if (this.bHasExtraLotteryCfg==1)
                {
                    iRet =  this.stExtraJewelLotteryCfg.construct();
                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }

            if (LotteryInfo.VERSION_bSilverFreeNum <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref this.bSilverFreeNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Absent numeric fields are zeroed rather than left at their previous values.
                this.bSilverFreeNum=0;
            }

            if (LotteryInfo.VERSION_dwDiscount <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref this.dwDiscount);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwDiscount=0;
            }

            if (LotteryInfo.VERSION_stLotteryDrawInfo <= cutVer)
            {
                iRet = this.stLotteryDrawInfo.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // When the wire version lacks this record, its construct is called instead of
                // reading.
                iRet = this.stLotteryDrawInfo.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            if (LotteryInfo.VERSION_bRedDiamondLotteryIsOpen <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref this.bRedDiamondLotteryIsOpen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Both open flags added at 609 default to 0 for older versions.
                this.bRedDiamondLotteryIsOpen=0;
            }

            if (LotteryInfo.VERSION_bSilverLotteryIsOpen <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref this.bSilverLotteryIsOpen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.bSilverLotteryIsOpen=0;
            }

            if (LotteryInfo.VERSION_bAccDrawActivityOpen <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref this.bAccDrawActivityOpen);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.bAccDrawActivityOpen=0;
            }

            if (LotteryInfo.VERSION_dwTriggerNum <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref this.dwTriggerNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // With cutVer below 692 the trigger count becomes 0.
                this.dwTriggerNum=0;
            }

            return iRet;
        }
    }

    /// <summary>
    /// Address record of six bytes on the wire: a four-byte dwIP followed by a two-byte wPort. Both
    /// versions are 1, so any nonzero cutVer is clamped to 1 and 0 also becomes 1.
    /// </summary>
    public class IPAddrInfo
    {
        public UInt32 dwIP;
        public UInt16 wPort;

        public IPAddrInfo()
        {
        }

        static public readonly UInt32 BASEVERSION = 1;
        static public readonly UInt32 CURRVERSION = 1;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Writes dwIP then wPort; no version-gated fields exist in this record.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || IPAddrInfo.CURRVERSION < cutVer)
            {
                cutVer = IPAddrInfo.CURRVERSION;
            }

            if (IPAddrInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(this.dwIP);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt16(this.wPort);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// Reads the same two fields in the same order into this object.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || IPAddrInfo.CURRVERSION < cutVer)
            {
                cutVer = IPAddrInfo.CURRVERSION;
            }

            if (IPAddrInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwIP);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wPort);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }
    }

    /// <summary>
    /// Counted list of addresses: one count byte and then that many six-byte IPAddrInfo records, at
    /// most 64, which gives 1 + 64 * 6 = 385 bytes.
    /// </summary>
    public class IPAddrArray
    {
        /// <summary>
        /// Number of leading astAddrInfo entries in use; values above 64 fail pack and unpack.
        /// </summary>
        public byte bNum;
        public IPAddrInfo[] astAddrInfo;

        public IPAddrArray()
        {
            this.astAddrInfo = new IPAddrInfo[64];
            for (int i = 0; i < 64; i++)
            {
                this.astAddrInfo[i] = new IPAddrInfo();
            }
        }

        static public readonly UInt32 BASEVERSION = 1;
        static public readonly UInt32 CURRVERSION = 1;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || IPAddrArray.CURRVERSION < cutVer)
            {
                cutVer = IPAddrArray.CURRVERSION;
            }

            if (IPAddrArray.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(this.bNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // As in LotteryInfo, the count byte is already written when this limit check fails.
            if (64 < this.bNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Each address gets this object's clamped cutVer, which is 1.
            for (int i = 0; i < this.bNum; ++i)
            {
                iRet = this.astAddrInfo[i].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || IPAddrArray.CURRVERSION < cutVer)
            {
                cutVer = IPAddrArray.CURRVERSION;
            }

            if (IPAddrArray.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The guard keeps the loop within the 64 preallocated slots.
            if (64 < this.bNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i = 0; i < this.bNum; ++i)
            {
                iRet = this.astAddrInfo[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
    }

    /// <summary>
    /// One world and id-type entry: bWorldID, bIDType, a count byte, then up to 3 IPAddrArray
    /// lists, each packed with its own count.
    /// </summary>
    public class WorldIDTypeIPListInfo
    {
        public byte bWorldID;
        public byte bIDType;
        /// <summary>
        /// Number of leading astNetworkIPArray entries in use; values above 3 fail pack and unpack.
        /// </summary>
        public byte bNetworkTypeNum;
        public IPAddrArray[] astNetworkIPArray;

        public WorldIDTypeIPListInfo()
        {
            this.astNetworkIPArray = new IPAddrArray[3];
            for (int i = 0; i < 3; i++)
            {
                this.astNetworkIPArray[i] = new IPAddrArray();
            }
        }

        static public readonly UInt32 BASEVERSION = 1;
        static public readonly UInt32 CURRVERSION = 1;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /// <summary>
        /// Field order is world id, id type, count, then the arrays; unpack relies on this exact
        /// order.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || WorldIDTypeIPListInfo.CURRVERSION < cutVer)
            {
                cutVer = WorldIDTypeIPListInfo.CURRVERSION;
            }

            if (WorldIDTypeIPListInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(this.bWorldID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(this.bIDType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(this.bNetworkTypeNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Count byte written before the check, so an out-of-range count leaves that byte in
            // the buffer on error.
            if (3 < this.bNetworkTypeNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.bNetworkTypeNum; ++i)
            {
                iRet = this.astNetworkIPArray[i].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || WorldIDTypeIPListInfo.CURRVERSION < cutVer)
            {
                cutVer = WorldIDTypeIPListInfo.CURRVERSION;
            }

            if (WorldIDTypeIPListInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bWorldID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bIDType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bNetworkTypeNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Guard against indexing past the three preallocated arrays.
            if (3 < this.bNetworkTypeNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i = 0; i < this.bNetworkTypeNum; ++i)
            {
                iRet = this.astNetworkIPArray[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
    }


    /// <summary>
    /// Named world list: a size-prefixed name string followed by a count byte and up to 9
    /// WorldIDTypeIPListInfo entries, which nest address arrays in turn. Unlike LotteryInfo, the
    /// record begins directly with the four-byte size prefix because no field comes before the
    /// name.
    /// </summary>
    public class WorldIPListInfo
    {
        /// <summary>
        /// 64-byte name buffer; pack requires fewer than 64 bytes before the first zero, leaving
        /// room for the terminator.
        /// </summary>
        public byte[] szName;
        public byte bIDTypeNum;
        public WorldIDTypeIPListInfo[] astWorldIDTypeIPListInfo;

        public WorldIPListInfo()
        {
            this.szName = new byte[64];
            this.astWorldIDTypeIPListInfo = new WorldIDTypeIPListInfo[9];
            for (int i = 0; i < 9; i++)
            {
                this.astWorldIDTypeIPListInfo[i] = new WorldIDTypeIPListInfo();
            }
        }

        static public readonly UInt32 BASEVERSION = 1;
        static public readonly UInt32 CURRVERSION = 1;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || WorldIPListInfo.CURRVERSION < cutVer)
            {
                cutVer = WorldIPListInfo.CURRVERSION;
            }

            if (WorldIPListInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            // Reserve the size prefix slot first and back-fill it after the name and its
            // terminator are written.
            int iCurUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int iStrBeginPos = destBuf.getUsedSize();

            int iStrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName);
            if (iStrLen >= 64)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(this.szName, iStrLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Example: a five-byte name gives iStrSize 6, which is written into the reserved slot.
            UInt32 iStrSize = (UInt32)(destBuf.getUsedSize() - iStrBeginPos);

            iRet = destBuf.writeUInt32(iStrSize, iCurUsedSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(this.bIDTypeNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // A count above 9 fails after its byte has been written.
            if (9 < this.bIDTypeNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Each entry is packed in index order with the clamped cutVer, which is 1 for every
            // class in this chain.
            for (int i = 0; i < this.bIDTypeNum; ++i)
            {
                iRet = this.astWorldIDTypeIPListInfo[i].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || WorldIPListInfo.CURRVERSION < cutVer)
            {
                cutVer = WorldIPListInfo.CURRVERSION;
            }

            if (WorldIPListInfo.BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            UInt32 iStrSize = 0;
            iRet = srcBuf.readUInt32(ref iStrSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The name size is checked against the remaining bytes before it is checked against
            // the 64-byte name buffer, so a truncated buffer reports a short read first.
            if ((long)iStrSize > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iStrSize > this.szName.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > iStrSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            

            iRet = srcBuf.readCString(ref this.szName, (int)iStrSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Terminator and embedded-zero checks as in the other string reads: the declared size
            // must equal the string length plus one.
            if (0 != this.szName[iStrSize - 1] )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            int iRealStrSize = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName) + 1;
            if (iStrSize != iRealStrSize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            iRet = srcBuf.readUInt8(ref this.bIDTypeNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Guard keeps the loop inside the nine preallocated entries; each child unpack can
            // fail on its own limits and stops the whole read.
            if (9 < this.bIDTypeNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i = 0; i < this.bIDTypeNum; ++i)
            {
                iRet = this.astWorldIDTypeIPListInfo[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
    }
}
