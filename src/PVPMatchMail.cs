/*
 * Writes and reads the two per-side result records of a PVP match mail in a fixed field order.
 * Fields added in later schema versions are included only when the clamped cutVer reaches their
 * version constant. PVPMatchMailMyResultInfo carries car, racer, score and level, a nested rival
 * record, a counted array of up to 5 awards, a game ID and ullEnlareScore.
 * PVPMatchMailRivalResultInfo carries a nested player record, score, car, racer, level and
 * ullEnlareScore. Each pack and unpack stops at the first non-success result from the buffer or a
 * nested record and returns it, so earlier fields may already have been written or read. unpack
 * mirrors pack field for field, and it resets a versioned field to zero when the layout lacks it.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class PVPMatchMailMyResultInfo
    {
        public uint dwCarID;
        public uint dwRacerID;
        public uint dwScore;
        public byte bRacerLevel;
        public PlayerVisibleBaseInfoForPVPMatch stRivalInfo;
        public byte bWinAwardNum;
        public AwardInfo[] astWinAward;
        public uint dwGameID;
        public ulong ullEnlareScore;
        /// <summary>
        /// The base version is 0x31 and the current one is 0x2ac. The award count and awards appear
        /// from 0x34, the game ID from 0x37 and ullEnlareScore from 0x2ac.
        /// </summary>
        public static readonly uint BASEVERSION = 0x31;
        public static readonly uint CURRVERSION = 0x2ac;
        public static readonly uint VERSION_ullEnlareScore = 0x2ac;
        public static readonly uint VERSION_bWinAwardNum = 0x34;
        public static readonly uint VERSION_astWinAward = 0x34;
        public static readonly uint VERSION_dwGameID = 0x37;

        public PVPMatchMailMyResultInfo()
        {
            this.stRivalInfo = new PlayerVisibleBaseInfoForPVPMatch();
            // The award array is allocated at its full capacity of 5 up front, so any count up to
            // 5 can be indexed directly. bWinAwardNum says how many leading slots are in use.
            this.astWinAward = new AwardInfo[5];
            for (int i = 0; i < 5; i++)
            {
                this.astWinAward[i] = new AwardInfo();
            }
        }

        /// <summary>
        /// construct does no work and reports success. Field values come from the constructor and
        /// field defaults.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above 0x2ac means the current layout. For example, cutVer 0x35
            // keeps the awards but drops dwGameID and ullEnlareScore, while anything from 1 to
            // 0x30 is rejected before a byte is written.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeUInt32(this.dwCarID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwRacerID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwScore);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(this.bRacerLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The nested rival record is packed inline at this point and receives the already
            // clamped cutVer.
            iRet = this.stRivalInfo.pack(ref destBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (VERSION_bWinAwardNum <= cutVer)
            {
                iRet = destBuf.writeUInt8(this.bWinAwardNum);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            if (VERSION_astWinAward <= cutVer)
            {
                // The count is checked against the array capacity before the loop. A count of 6 or
                // more fails with TDR_ERR_REFER_SURPASS_COUNT after the count byte has already
                // been written. Only the first bWinAwardNum entries are serialized, back to back.
                if (this.bWinAwardNum > 5)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < this.bWinAwardNum; i++)
                {
                    iRet = this.astWinAward[i].pack(ref destBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            if (VERSION_dwGameID <= cutVer)
            {
                iRet = destBuf.writeUInt32(this.dwGameID);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            // ullEnlareScore is written last, as 8 bytes, and only at version 0x2ac. Any smaller
            // cutVer ends the record at dwGameID, or earlier.
            if (VERSION_ullEnlareScore <= cutVer)
            {
                iRet = destBuf.writeUInt64(this.ullEnlareScore);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref this.dwCarID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwRacerID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwScore);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bRacerLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = this.stRivalInfo.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (VERSION_bWinAwardNum <= cutVer)
            {
                // The count comes from the input, so the capacity check below is what keeps the
                // award reads inside astWinAward.
                iRet = srcBuf.readUInt8(ref this.bWinAwardNum);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                // Zeroing the count when the layout lacks it matters for the next block, whose
                // loop then runs no times.
                this.bWinAwardNum = 0;
            }
            if (VERSION_astWinAward <= cutVer)
            {
                if (this.bWinAwardNum > 5)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < this.bWinAwardNum; i++)
                {
                    iRet = this.astWinAward[i].unpack(ref srcBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            else
            {
                // Both award versions are 0x34, so this branch is reached only when cutVer is
                // below 0x34 and the count was just zeroed. The construct loop therefore runs zero
                // times.
                if (this.bWinAwardNum > 5)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < this.bWinAwardNum; i++)
                {
                    iRet = this.astWinAward[i].construct();
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            if (VERSION_dwGameID <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref this.dwGameID);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                // Fields missing below their version are reset to zero rather than left holding
                // values from an earlier unpack into the same object.
                this.dwGameID = 0;
            }
            if (VERSION_ullEnlareScore <= cutVer)
            {
                iRet = srcBuf.readUInt64(ref this.ullEnlareScore);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                this.ullEnlareScore = 0;
            }
            return iRet;
        }
    }

    /// <summary>
    /// The nested player record comes first, then score, car ID, racer ID and a one-byte level.
    /// pack and unpack use the same wire order.
    /// </summary>
    public class PVPMatchMailRivalResultInfo
    {
        public PlayerVisibleBaseInfoForPVPMatch stPlayerInfo;
        public uint dwScore;
        public uint dwMyCarID;
        public uint dwMyRacerID;
        public byte bMyRacerLevel;
        public ulong ullEnlareScore;
        public static readonly uint BASEVERSION = 0x31;
        public static readonly uint CURRVERSION = 0x2ac;
        public static readonly uint VERSION_ullEnlareScore = 0x2ac;

        public PVPMatchMailRivalResultInfo()
        {
            this.stPlayerInfo = new PlayerVisibleBaseInfoForPVPMatch();
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // This record has the same version window as the other one, but only ullEnlareScore is
            // versioned here. A cutVer from 0x31 to 0x2ab yields 13 scalar bytes after the nested
            // record, and 0x2ac adds 8 more.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The nested player record is written first, with the clamped cutVer passed through.
            iRet = this.stPlayerInfo.pack(ref destBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwScore);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwMyCarID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwMyRacerID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(this.bMyRacerLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (VERSION_ullEnlareScore <= cutVer)
            {
                iRet = destBuf.writeUInt64(this.ullEnlareScore);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = this.stPlayerInfo.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwScore);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwMyCarID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwMyRacerID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bMyRacerLevel);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (VERSION_ullEnlareScore <= cutVer)
            {
                iRet = srcBuf.readUInt64(ref this.ullEnlareScore);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                // When the layout predates ullEnlareScore, the field is zeroed so that an object
                // reused across reads does not keep an older value.
                this.ullEnlareScore = 0;
            }
            return iRet;
        }
    }
}
