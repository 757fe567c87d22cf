/*
 * Defines fixed-layout records for money use, item use and warehouse level settings, plus two
 * bounded arrays that each hold up to five use records. Each record writes its fields in
 * declaration order and unpack reads them back in that order, so field order is the layout in the
 * stream. The arrays write a one-byte count and then that many preallocated elements, passing
 * their normalized cutVer to each element. Every class accepts cutVer only at or above its own
 * BASEVERSION and treats 0 or any newer value as CURRVERSION.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// Two unsigned 32-bit amounts written back to back; there is no variable part, so every packed
    /// instance has the same size.
    /// </summary>
    public class MoneyUseInfo
    {
        /// <summary>
        /// With both bounds at 27, a cutVer of 0 or above 27 becomes 27, while 1 to 26 returns
        /// TDR_ERR_CUTVER_TOO_SMALL before anything is written.
        /// </summary>
        public static readonly uint BASEVERSION = 27;
        public static readonly uint CURRVERSION = 27;

        public UInt32 dwUseValue;
        public UInt32 dwRemainValue;

        public MoneyUseInfo()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            // This check runs after clamping, so only an explicit cutVer between 1 and 26 reaches
            // it and fails.
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // dwUseValue precedes dwRemainValue, and unpack has to read them in this same order.
            ret = destBuf.writeUInt32(dwUseValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = destBuf.writeUInt32(dwRemainValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // A failure on the first read returns before dwRemainValue is touched, leaving its
            // previous value.
            ret = srcBuf.readUInt32(ref dwUseValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = srcBuf.readUInt32(ref dwRemainValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }
    }

    /// <summary>
    /// Up to five MoneyUseInfo entries, created in the constructor so unpack can fill them in
    /// place; only the first bNum are sent.
    /// </summary>
    public class MoneyUseInfoArray
    {
        public static readonly uint BASEVERSION = 27;
        public static readonly uint CURRVERSION = 27;

        public byte bNum;
        public MoneyUseInfo[] astMoneyUseInfo;

        public MoneyUseInfoArray()
        {
            astMoneyUseInfo = new MoneyUseInfo[5];
            for (Int32 i = 0; i < 5; i++) astMoneyUseInfo[i] = new MoneyUseInfo();
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeUInt8(bNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // bNum is a byte, so values 6 to 255 are possible; they are refused here before
                // the loop indexes astMoneyUseInfo.
                if (5 < bNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (Int32 i = 0; i < (bNum); i++)
                {
                    // Elements receive the array's normalized cutVer, which is 27 and therefore
                    // always passes MoneyUseInfo's own version check.
                    ret = astMoneyUseInfo[i].pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
                }
            }

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt8(ref bNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // Rejects counts above the five preallocated slots; a count of 0 reads no
                // elements.
                if (5 < bNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (Int32 i = 0; i < (bNum); i++)
                {
                    ret = astMoneyUseInfo[i].unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
                }
            }

            return (ret);
        }
    }

    /// <summary>
    /// Describes one item use; the instance flag, 64-bit instance ID, item ID and both amounts are
    /// written every time, whatever the flag holds.
    /// </summary>
    public class ItemUseInfo
    {
        /// <summary>
        /// At version 170, a cutVer from 1 to 169 is refused, and 0 or anything above 170 is
        /// treated as 170.
        /// </summary>
        public static readonly uint BASEVERSION = 170;
        public static readonly uint CURRVERSION = 170;

        public byte bIsInstanceItem;
        public UInt64 ullInstanceID;
        public UInt32 dwItemID;
        public UInt32 dwUseValue;
        public UInt32 dwRemainValue;

        public ItemUseInfo()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Order in the stream is flag, instance ID, item ID, use value, remaining value, and
            // unpack reads the same sequence.
            ret = destBuf.writeUInt8(bIsInstanceItem);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = destBuf.writeUInt64(ullInstanceID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = destBuf.writeUInt32(dwItemID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = destBuf.writeUInt32(dwUseValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = destBuf.writeUInt32(dwRemainValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt8(ref bIsInstanceItem);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = srcBuf.readUInt64(ref ullInstanceID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = srcBuf.readUInt32(ref dwItemID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = srcBuf.readUInt32(ref dwUseValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = srcBuf.readUInt32(ref dwRemainValue);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }
    }

    /// <summary>
    /// Bounded array of at most five ItemUseInfo entries, preallocated so unpack overwrites them in
    /// place.
    /// </summary>
    public class ItemUseInfoArray
    {
        public static readonly uint BASEVERSION = 170;
        public static readonly uint CURRVERSION = 170;

        public byte bNum;
        public ItemUseInfo[] astItemUseInfo;

        public ItemUseInfoArray()
        {
            astItemUseInfo = new ItemUseInfo[5];
            for (Int32 i = 0; i < 5; i++) astItemUseInfo[i] = new ItemUseInfo();
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeUInt8(bNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // Counts above 5 are refused; for bNum 2 the output is the count followed by
                // entries 0 and 1 only.
                if (5 < bNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (Int32 i = 0; i < (bNum); i++)
                {
                    ret = astItemUseInfo[i].pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
                }
            }

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt8(ref bNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                if (5 < bNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (Int32 i = 0; i < (bNum); i++)
                {
                    // The clamped value passed down is 170, matching ItemUseInfo's own bounds, so
                    // element unpacking cannot fail on version.
                    ret = astItemUseInfo[i].unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
                }
            }

            return (ret);
        }
    }

    /// <summary>
    /// Settings for one warehouse level: a 16-bit size followed by two 32-bit amounts, with 179 as
    /// both its lower and upper version bound.
    /// </summary>
    public class STWareHouseOneLvlCfg
    {
        public static readonly uint BASEVERSION = 179;
        public static readonly uint CURRVERSION = 179;

        public UInt16 wWareHouseSize;
        public UInt32 dwPayTrophy;
        public UInt32 dwPayGold;

        public STWareHouseOneLvlCfg()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // The 16-bit size is written first, then dwPayTrophy and dwPayGold; reordering these
            // would break any reader using unpack.
            ret = destBuf.writeUInt16(wWareHouseSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = destBuf.writeUInt32(dwPayTrophy);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = destBuf.writeUInt32(dwPayGold);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Reads the size and then the two amounts, mirroring pack field for field.
            ret = srcBuf.readUInt16(ref wWareHouseSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = srcBuf.readUInt32(ref dwPayTrophy);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = srcBuf.readUInt32(ref dwPayGold);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }
    }
}
