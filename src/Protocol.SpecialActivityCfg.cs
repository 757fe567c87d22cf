/*
 * Defines the records an activity configuration is built from, together with their TDR encoding.
 * These are visibility flags, a date and hour window, a discount with its window, and control info
 * whose type byte picks one member of a four-way union. Each record's pack and unpack normalize
 * cutVer (0 or too new becomes CURRVERSION, too old fails) and then move fields in declaration
 * order, passing the normalized cutVer to nested records. STControlInfo writes bType first and
 * hands it to STGiftVisibleInfo as the selector, which packs or unpacks only the member that
 * selector names. Reading back needs the same cutVer that was used for writing.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    /// <summary>
    /// Two 4-byte flag words, 8 bytes encoded. Base and current version are both 304, so any
    /// nonzero cutVer below 304 fails and any value above becomes 304.
    /// </summary>
    public class STVisibleFlag
    {
        public STVisibleFlag ()
        {
        }
        public static readonly uint BASEVERSION = 304;
        public static readonly uint CURRVERSION = 304;

        // 热门活动标志
        public uint dwHotFlag;
        // 新活动标志
        public uint dwNewFlag;
        /// <summary>
        /// Always returns TDR_NO_ERROR and leaves both flags unchanged.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// 将数据打包到缓冲区 返回TDR_ERR_CUTVER_TOO_SMALL说明cutVer太小 该对象需要的长度比缓冲区长度要大
        /// </summary>
        /// <param name="destBuf">[in] 缓冲区对象，数据输出</param>
        /// <param name="cutVer">[in] 截断版本号，表示只将该版本号之前的字段（含该版本）打入缓冲区，0或者大于当前版本号表示使用当前版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Hot flag first, then new flag; unpack reads them in this same order.
            ret = destBuf.writeUInt32(dwHotFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt32(dwNewFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            return ret;
        }

        /// <summary>
        /// 从缓冲区解析出数据。不修改缓冲区指针。
        /// </summary>
        /// <param name="srcBuf">[in] 缓冲区</param>
        /// <param name="cutVer">[in] 序列化时使用的版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwHotFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt32(ref dwNewFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            return ret;
        }

    }
    /// <summary>
    /// Four 4-byte values, 16 bytes encoded, in the order begin date, end date, begin hour, end
    /// hour; they are sent as stored, with no range check here.
    /// </summary>
    public class STDateAndTime
    {
        public STDateAndTime ()
        {
        }
        /// <summary>
        /// Both 330, so after normalization every pack or unpack runs with cutVer 330, and a
        /// nonzero cutVer below 330 fails.
        /// </summary>
        public static readonly uint BASEVERSION = 330;
        public static readonly uint CURRVERSION = 330;

        // 起始日期
        public uint dwBeginDate;
        // 截止日期
        public uint dwEndDate;
        // 开启小时数
        public uint dwBeginTime;
        // 关闭小时数
        public uint dwEndTime;
        /// <summary>
        /// Always returns TDR_NO_ERROR and leaves the four fields as they are.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// 将数据打包到缓冲区 返回TDR_ERR_CUTVER_TOO_SMALL说明cutVer太小 该对象需要的长度比缓冲区长度要大
        /// </summary>
        /// <param name="destBuf">[in] 缓冲区对象，数据输出</param>
        /// <param name="cutVer">[in] 截断版本号，表示只将该版本号之前的字段（含该版本）打入缓冲区，0或者大于当前版本号表示使用当前版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each write stops at the first failure, and the values already written stay in
            // destBuf.
            ret = destBuf.writeUInt32(dwBeginDate);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt32(dwEndDate);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt32(dwBeginTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt32(dwEndTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            return ret;
        }

        /// <summary>
        /// 从缓冲区解析出数据。不修改缓冲区指针。
        /// </summary>
        /// <param name="srcBuf">[in] 缓冲区</param>
        /// <param name="cutVer">[in] 序列化时使用的版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads in pack's order; a failed read stops there, and later fields keep their
            // previous values.
            ret = srcBuf.readUInt32(ref dwBeginDate);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt32(ref dwEndDate);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt32(ref dwBeginTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt32(ref dwEndTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            return ret;
        }

    }
    /// <summary>
    /// Union-style holder in which a caller-supplied selector decides which single member is reset,
    /// written or read; the other members are ignored by that call. Selector 1 is
    /// stLimitTimeDateAndTime, 2 is stSecKillDateAndTime, 3 is bLimitTotalNum and 4 is
    /// bLimitDailyNum.
    /// </summary>
    public class STGiftVisibleInfo
    {
        /// <summary>
        /// Both windows start null and are created on demand by construct or unpack for their
        /// selector; pack with selector 1 or 2 before that returns TDR_ERR_ARG_IS_NULL.
        /// </summary>
        public STGiftVisibleInfo ()
        {
            stLimitTimeDateAndTime = null;
            stSecKillDateAndTime = null;
        }
        public static readonly uint BASEVERSION = 330;
        public static readonly uint CURRVERSION = 330;

        // 限时日期
        public STDateAndTime stLimitTimeDateAndTime;
        // 限秒日期
        public STDateAndTime stSecKillDateAndTime;
        // 总量限制
        public byte bLimitTotalNum;
        // 日常限制
        public byte bLimitDailyNum;
        /// <summary>
        /// Resets only the selected member. Selectors 1 and 2 create the window if it is missing
        /// and call its construct, and 3 and 4 zero a byte. Any other selector changes nothing and
        /// returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct(Int64 selector)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
            // The selector checks are independent ifs, and since the values are distinct at most
            // one branch runs.
            if (selector == 1) //LIMITTIMEDATEANDTIME
            {
                if (stLimitTimeDateAndTime == null)
                {
                    stLimitTimeDateAndTime = new STDateAndTime();
                }
                ret = stLimitTimeDateAndTime.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (selector == 2) //SECKILLDATEANDTIME
            {
                if (stSecKillDateAndTime == null)
                {
                    stSecKillDateAndTime = new STDateAndTime();
                }
                ret = stSecKillDateAndTime.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (selector == 3) //LIMITTOTALNUM
            {
                bLimitTotalNum = 0;
            }
            if (selector == 4) //LIMITDAILYNUM
            {
                bLimitDailyNum = 0;
            }
            return ret;
        }

        /// <summary>
        /// 将数据打包到缓冲区 返回TDR_ERR_CUTVER_TOO_SMALL说明cutVer太小 该对象需要的长度比缓冲区长度要大
        /// </summary>
        /// <param name="buffer">[out] 存放TDR元数据的缓冲区首地址,数据输出</param>
        /// <param name="size">[in] 缓冲区buff的长度</param>
        /// <param name="usedSize">[out] 处理的报文长度，buff中不包含的输出数据长度</param>
        /// <param name="cutVer">[in] 截断版本号，表示只将该版本号之前的字段（含该版本）打入缓冲区，0或者大于当前版本号表示使用当前版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType pack(Int64 selector, ref byte[] buffer, Int32 size, ref Int32 usedSize, uint cutVer)
        {
            // Rejects an empty array, or a size larger than the array, before wrapping it.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            // Delegates to the TdrWriteBuf overload; buffer and usedSize are updated only when
            // that succeeds, so on failure usedSize keeps the caller's value.
            TdrError.ErrorType ret = pack(selector, ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// 将数据打包到缓冲区 返回TDR_ERR_CUTVER_TOO_SMALL说明cutVer太小 该对象需要的长度比缓冲区长度要大
        /// </summary>
        /// <param name="destBuf">[in] 缓冲区对象，数据输出</param>
        /// <param name="cutVer">[in] 截断版本号，表示只将该版本号之前的字段（含该版本）打入缓冲区，0或者大于当前版本号表示使用当前版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf, uint cutVer)
        {
            // cutVer is normalized here as well, so this overload gives the same result whether it
            // is called directly or through the byte-array wrapper.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
            // Encoded size depends on the selector: 16 bytes for 1 or 2, 1 byte for 3 or 4, and
            // nothing for any other value, which still returns TDR_NO_ERROR.
            if (selector == 1) //LIMITTIMEDATEANDTIME
            {
                // On pack a missing window is an error, whereas unpack creates it.
                if (stLimitTimeDateAndTime == null) 
                {
                    return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                ret = stLimitTimeDateAndTime.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (selector == 2) //SECKILLDATEANDTIME
            {
                if (stSecKillDateAndTime == null) 
                {
                    return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                ret = stSecKillDateAndTime.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (selector == 3) //LIMITTOTALNUM
            {
                ret = destBuf.writeUInt8(bLimitTotalNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            }
            if (selector == 4) //LIMITDAILYNUM
            {
                ret = destBuf.writeUInt8(bLimitDailyNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            }
            // ret is TDR_NO_ERROR here, including when no selector branch matched.
            return ret;
        }

        /// <summary>
        /// 从缓冲区解析出数据
        /// </summary>
        /// <param name="buffer">[in] 存放TDR元数据的缓冲区首地址</param>
        /// <param name="size">[in] 缓冲区buff的长度</param>
        /// <param name="usedSize">[out] 处理的报文长度，buff中不包含的输出数据长度</param>
        /// <param name="cutVer">[in] 序列化时使用的版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType unpack(Int64 selector, ref byte[] buffer, Int32 size, ref Int32 usedSize, uint cutVer)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = unpack(selector, ref srcBuf, cutVer);
            // usedSize is taken from the read buffer whether or not unpack succeeded, unlike the
            // pack wrapper, which sets it only on success.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// 从缓冲区解析出数据。不修改缓冲区指针。
        /// </summary>
        /// <param name="srcBuf">[in] 缓冲区</param>
        /// <param name="cutVer">[in] 序列化时使用的版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType unpack(Int64 selector, ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
            // Creates the selected window if it is null so the read has a target; the other window
            // is left as it was, possibly still null.
            if (selector == 1) //LIMITTIMEDATEANDTIME
            {
                if (stLimitTimeDateAndTime == null)
                {
                    stLimitTimeDateAndTime = new STDateAndTime();
                }
                // The nested unpack normalizes cutVer again, which leaves 330 unchanged.
                ret = stLimitTimeDateAndTime.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (selector == 2) //SECKILLDATEANDTIME
            {
                if (stSecKillDateAndTime == null)
                {
                    stSecKillDateAndTime = new STDateAndTime();
                }
                ret = stSecKillDateAndTime.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (selector == 3) //LIMITTOTALNUM
            {
                ret = srcBuf.readUInt8(ref bLimitTotalNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            }
            if (selector == 4) //LIMITDAILYNUM
            {
                ret = srcBuf.readUInt8(ref bLimitDailyNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            }
            return ret;
        }

    }
    /// <summary>
    /// Pairs a type byte with a STGiftVisibleInfo union. The type byte is the union selector, so
    /// before pack it has to name the member that holds the data.
    /// </summary>
    public class STControlInfo
    {
        public STControlInfo ()
        {
            // Only the union object is created here. Its windows stay null until
            // construct(selector) or unpack creates them, so packing a fresh object with bType 1
            // or 2 fails with TDR_ERR_ARG_IS_NULL.
            stGiftVisibleInfo = new STGiftVisibleInfo();
        }
        public static readonly uint BASEVERSION = 330;
        public static readonly uint CURRVERSION = 330;

        public byte bType;
        public STGiftVisibleInfo stGiftVisibleInfo;
        /// <summary>
        /// Does not touch the union; resetting a member needs stGiftVisibleInfo.construct with a
        /// selector.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// 将数据打包到缓冲区 返回TDR_ERR_CUTVER_TOO_SMALL说明cutVer太小 该对象需要的长度比缓冲区长度要大
        /// </summary>
        /// <param name="destBuf">[in] 缓冲区对象，数据输出</param>
        /// <param name="cutVer">[in] 截断版本号，表示只将该版本号之前的字段（含该版本）打入缓冲区，0或者大于当前版本号表示使用当前版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // bType has to precede the union because unpack reads it first to learn which member
            // follows.
            ret = destBuf.writeUInt8(bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // Widening the byte keeps values 0 to 255, but only 1 to 4 add payload. For example,
            // bType 3 encodes as two bytes, the type followed by bLimitTotalNum, and bType 9
            // encodes as the type byte alone.
            Int64 selector = bType;  //Selector Union when pack
            ret = stGiftVisibleInfo.pack(selector, ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// 从缓冲区解析出数据。不修改缓冲区指针。
        /// </summary>
        /// <param name="srcBuf">[in] 缓冲区</param>
        /// <param name="cutVer">[in] 序列化时使用的版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt8(ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // The selector comes from the byte just read, so a stream written with bType 2 is read
            // back into stSecKillDateAndTime, which is created if needed.
            Int64 selector = bType;  //Selector Union when unpack
            ret = stGiftVisibleInfo.unpack(selector, ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

    }
    /// <summary>
    /// A discount byte followed by its 16-byte window, 17 bytes in all; bDiscount passes through
    /// without a range check.
    /// </summary>
    public class STLimitDiscountInfo
    {
        public STLimitDiscountInfo ()
        {
            // stLimitTime is created up front, unlike the union windows, so pack and unpack use it
            // without a null check.
            stLimitTime = new STDateAndTime();
        }
        public static readonly uint BASEVERSION = 330;
        public static readonly uint CURRVERSION = 330;

        // 折扣
        public byte bDiscount;
        // 限时日期
        public STDateAndTime stLimitTime;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        /// <summary>
        /// 将数据打包到缓冲区 返回TDR_ERR_CUTVER_TOO_SMALL说明cutVer太小 该对象需要的长度比缓冲区长度要大
        /// </summary>
        /// <param name="destBuf">[in] 缓冲区对象，数据输出</param>
        /// <param name="cutVer">[in] 截断版本号，表示只将该版本号之前的字段（含该版本）打入缓冲区，0或者大于当前版本号表示使用当前版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = destBuf.writeUInt8(bDiscount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // The nested window gets the normalized cutVer, which here is always 330, the only
            // version STDateAndTime accepts.
            ret = stLimitTime.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// 从缓冲区解析出数据。不修改缓冲区指针。
        /// </summary>
        /// <param name="srcBuf">[in] 缓冲区</param>
        /// <param name="cutVer">[in] 序列化时使用的版本号</param>
        /// <returns>成功返回TDR_NO_ERROR</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt8(ref bDiscount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // Reads into the existing stLimitTime in place rather than replacing it.
            ret = stLimitTime.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

    }
}
