/*
 * Describes a sweep result: a PromptInfo, two counters, a sweep award list and an extra award list
 * of up to 10 entries each, two per-round values, and two fields that exist only from version 649.
 * The constructor fills both 10-slot arrays, so pack and unpack index entries without null checks,
 * and each count byte says how many entries are live. pack and unpack walk the fields in the same
 * fixed order and return at the first result that is not TDR_NO_ERROR. Version 649 decides whether
 * the message ends after dwSilverPerRound or carries the two trailing fields.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSResDriftSweep
    {
        public PromptInfo stResultInfo;
        /// <summary>
        /// Fields with no version constant are present in every accepted version, from 600 upward.
        /// </summary>
        public uint dwCurChallNum;
        /** 当前积攒扫荡券个数 */
        public uint dwCurSweepTicket;
        /// <summary>
        /// Number of live entries at the front of astSweepAwards; only 0 to 10 pass pack and
        /// unpack.
        /// </summary>
        public byte bSweepCount;
        /** 扫荡奖励 */
        public StationAwards[] astSweepAwards;
        /// <summary>
        /// Number of live entries at the front of astExtraAwards; only 0 to 10 pass, and it is
        /// independent of bSweepCount.
        /// </summary>
        public byte bExtraNum;
        /** 额外奖励 */
        public AwardInfo[] astExtraAwards;
        public uint dwDriftExpPerRound;
        public uint dwSilverPerRound;
        /** 当前遍数 */
        public uint dwCurPhysicalPoint;
        /** 当前银两数 */
        public uint dwCurSilver;
        
        public CSResDriftSweep()
        {
            //这里进行构造类初始化
            stResultInfo = new PromptInfo();
            // Both arrays are sized to 10, the same limit the count checks enforce.
            astSweepAwards = new StationAwards[10];
            for (int i=0; i < 10; i++) {
                astSweepAwards[i] = new StationAwards();
            }
            astExtraAwards = new AwardInfo[10];
            for (int i=0; i < 10; i++) {
                astExtraAwards[i] = new AwardInfo();
            }
        }
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 649;
        /// <summary>
        /// Both trailing fields start at 649, which equals CURRVERSION, so they appear only when
        /// the clamped cutVer is exactly 649.
        /// </summary>
        public static readonly uint VERSION_dwCurPhysicalPoint = 649;
        public static readonly uint VERSION_dwCurSilver = 649;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            //如果结构中有zero_array或int2array,strtonumarray成员
            //或者STRING_T类型的成员，建议在construct函数中对这些成员做初始化
            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above 649 becomes 649, a value such as 620 is kept, and 599 or less
            // is rejected next.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stResultInfo.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwCurChallNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwCurSweepTicket);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(bSweepCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The byte can hold up to 255, but only 10 slots exist, so larger counts stop here
            // before the loop indexes past the array.
            if (10 < bSweepCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            for (int i=0; i<bSweepCount; ++i)
            {
                iRet = astSweepAwards[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            // The extra-award count byte follows the last sweep entry directly, so its offset
            // depends on how many bytes the sweep entries took.
            iRet = destBuf.writeUInt8(bExtraNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (10 < bExtraNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            for (int i=0; i<bExtraNum; ++i)
            {
                iRet = astExtraAwards[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            iRet = destBuf.writeUInt32(dwDriftExpPerRound);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwSilverPerRound);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // With cutVer 620 this field and the next are skipped, and the message ends after
            // dwSilverPerRound.
            if (VERSION_dwCurPhysicalPoint <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwCurPhysicalPoint);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            if (VERSION_dwCurSilver <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwCurSilver);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stResultInfo.unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwCurChallNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwCurSweepTicket);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bSweepCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The same limit as in pack, so a decoded count above 10 cannot drive the loop past
            // the 10 preallocated entries.
            if (10 < bSweepCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            for (int i=0; i<bSweepCount; ++i)
            {
                iRet = astSweepAwards[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            iRet = srcBuf.readUInt8(ref bExtraNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (10 < bExtraNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            for (int i=0; i<bExtraNum; ++i)
            {
                iRet = astExtraAwards[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            iRet = srcBuf.readUInt32(ref dwDriftExpPerRound);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwSilverPerRound);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The write and read sides use the same version test, so a buffer packed at a given
            // cutVer can only be decoded correctly at that same cutVer.
            if (VERSION_dwCurPhysicalPoint <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCurPhysicalPoint);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // For cutVer below 649 the bytes are absent, so the field is reset to 0 rather
                // than left from an earlier unpack.
                dwCurPhysicalPoint = 0;
            }

            if (VERSION_dwCurSilver <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCurSilver);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Same rule as dwCurPhysicalPoint: below 649 nothing is read and the value becomes
                // 0.
                dwCurSilver = 0;
            }

            return iRet;
        }
    }
}
