/*
 * Two serializable reward records for the Tdr buffers. LotteryDrawInfo writes a count byte and
 * 32-bit amounts, adding one amount from version 47 and two from version 604.
 * ExtraJewelLotteryInfo writes up to three lists of at most three AwardInfo elements, each list
 * preceded by its count byte, and the third list only from version 688. Both types clamp cutVer to
 * their own CURRVERSION, reject values below BASEVERSION, and pass the effective cutVer down to
 * nested elements. On unpack, fields that a version lacks are reset, so values from an earlier
 * read do not survive.
 */
using System;
namespace Protocol
{
    public class LotteryDrawInfo
    {
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// The newest version this type knows. When cutVer equals it, every gated field below is
        /// included.
        /// </summary>
        public static readonly uint CURRVERSION = 604;

        public byte bDrawNum;
        public uint dwConsumeTrophy;
        public uint dwConsumeGold;
        /// <summary>
        /// Each VERSION_ constant is the first cutVer whose stream carries that field. For smaller
        /// cutVer, pack skips the field and unpack sets it to 0.
        /// </summary>
        public static readonly uint VERSION_dwConsumeLuckPoint = 47;
        public uint dwConsumeLuckPoint;
        public static readonly uint VERSION_dwConsumeSilver = 604;
        public uint dwConsumeSilver;
        public static readonly uint VERSION_dwConsumeRedDiamond = 604;
        public uint dwConsumeRedDiamond;




        /// <summary>
        /// Does not reset any field and always returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(bDrawNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwConsumeTrophy);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwConsumeGold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The packed size depends on cutVer. Below 47 it is 9 bytes (1+4+4). From 47 to 603
            // the luck point is added, giving 13. At 604 or later silver and red diamond are
            // added, giving 21.
            if (VERSION_dwConsumeLuckPoint <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwConsumeLuckPoint);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_dwConsumeSilver <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwConsumeSilver);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_dwConsumeRedDiamond <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwConsumeRedDiamond);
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

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The reads must follow exactly the same version gates as pack. A cutVer mismatch
            // between writer and reader misaligns every field after the first gated one.
            iRet = srcBuf.readUInt8(ref bDrawNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwConsumeTrophy);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwConsumeGold);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (VERSION_dwConsumeLuckPoint <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwConsumeLuckPoint);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Reset so a reused object does not keep a value from an earlier read of a newer
                // stream.
                dwConsumeLuckPoint = 0;
            }
            if (VERSION_dwConsumeSilver <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwConsumeSilver);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                dwConsumeSilver = 0;
            }
            if (VERSION_dwConsumeRedDiamond <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwConsumeRedDiamond);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                dwConsumeRedDiamond = 0;
            }

            return iRet;
        }

    }
    public class ExtraJewelLotteryInfo
    {
        /// <summary>
        /// Higher than LotteryDrawInfo's base, so any cutVer from 1 to 183 is refused with
        /// TDR_ERR_CUTVER_TOO_SMALL. A cutVer of 0 still means 688.
        /// </summary>
        public static readonly uint BASEVERSION = 184;
        public static readonly uint CURRVERSION = 688;

        /// <summary>
        /// Number of meaningful entries in astExtraItem. Only the first bExtraItemNum elements go
        /// on the wire, and the count may not exceed 3.
        /// </summary>
        public byte bExtraItemNum;
        public AwardInfo[] astExtraItem;
        public byte bActivityExtraItemNum;
        public AwardInfo[] astActivityExtraItem;
        /// <summary>
        /// Preallocates all three 3-slot arrays with fresh AwardInfo objects so unpack can fill the
        /// elements in place. The count checks against 3 keep every index inside these arrays.
        /// </summary>
        public ExtraJewelLotteryInfo()
        {
            astExtraItem = new AwardInfo[3];
            for (int i = 0; i < 3; ++i)
            {
                astExtraItem[i] = new AwardInfo();
            }
            astActivityExtraItem = new AwardInfo[3];
            for (int i = 0; i < 3; ++i)
            {
                astActivityExtraItem[i] = new AwardInfo();
            }
            astACCExtraItem = new AwardInfo[3];
            for (int i = 0; i < 3; ++i)
            {
                astACCExtraItem[i] = new AwardInfo();
            }
            
        }
        /// <summary>
        /// Both the count byte and its array join the stream at 688, so streams for older cutVer
        /// contain neither.
        /// </summary>
        public static readonly uint VERSION_bACCExtraItemNum = 688;
        public byte bACCExtraItemNum;
        public static readonly uint VERSION_astACCExtraItem = 688;
        public AwardInfo[] astACCExtraItem;




        /// <summary>
        /// Leaves counts and arrays unchanged and always returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each list goes out as a count byte followed by that many packed AwardInfo elements.
            // For example, bExtraItemNum 2 writes the byte 2, then elements 0 and 1, and element 2
            // is not written.
            iRet = destBuf.writeUInt8(bExtraItemNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The arrays hold 3 entries, so a larger count returns TDR_ERR_REFER_SURPASS_COUNT
            // rather than indexing past the end.
            if (3 < bExtraItemNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bExtraItemNum; ++i)
            {
                // The nested element receives this type's effective cutVer, which has already been
                // clamped to at most 688.
                iRet = astExtraItem[i].pack(ref destBuf,cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.writeUInt8(bActivityExtraItemNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (3 < bActivityExtraItemNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bActivityExtraItemNum; ++i)
            {
                iRet = astActivityExtraItem[i].pack(ref destBuf,cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // For cutVer 184 to 687 the stream ends after the activity list.
            if (VERSION_bACCExtraItemNum <= cutVer)
            {
                iRet = destBuf.writeUInt8(bACCExtraItemNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_astACCExtraItem <= cutVer)
            {
                if (3 < bACCExtraItemNum)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < bACCExtraItemNum; ++i)
                {
                    iRet = astACCExtraItem[i].pack(ref destBuf,cutVer);
                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref bExtraItemNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The count comes from the stream, so it is checked before the loop uses it to index
            // astExtraItem.
            if (3 < bExtraItemNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bExtraItemNum; ++i)
            {
                iRet = astExtraItem[i].unpack(ref srcBuf,cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt8(ref bActivityExtraItemNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Same bound for the activity list, for the same reason: the loop below indexes a
            // 3-slot array with a count read from the stream.
            if (3 < bActivityExtraItemNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bActivityExtraItemNum; ++i)
            {
                iRet = astActivityExtraItem[i].unpack(ref srcBuf,cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // When the stream predates 688, the count is forced to 0, so the loop in the else
            // branch below runs zero times.
            if (VERSION_bACCExtraItemNum <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bACCExtraItemNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                bACCExtraItemNum = 0;
            }
            if (VERSION_astACCExtraItem <= cutVer)
            {
                if (3 < bACCExtraItemNum)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < bACCExtraItemNum; ++i)
                {
                    iRet = astACCExtraItem[i].unpack(ref srcBuf,cutVer);
                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            else
            {
                if (3 < bACCExtraItemNum)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < bACCExtraItemNum; ++i)
                {
                    iRet = astACCExtraItem[i].construct();
                    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }

            return iRet;
        }

    }
}
