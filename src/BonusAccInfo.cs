/*
 * Holds five unsigned 32-bit counters and converts them to and from a TDR byte buffer. pack writes
 * the fields in declaration order and unpack reads them back in that same order, so the two
 * methods must change together. Both accept only version 90, because that is BASEVERSION and
 * CURRVERSION at once. BossBaseStatistics embeds one instance and calls these methods only when
 * its own cut version is at least 90.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BonusAccInfo
    {
        public uint dwBonusID;
        public uint dwBonusGenNum;
        public uint dwDropItemPickNum;
        public uint dwEachDropItemMaxScore;
        public uint dwDropItemTotalScore;

        public BonusAccInfo()
        {
        }

        public static readonly uint BASEVERSION = 90u;
        public static readonly uint CURRVERSION = 90u;

        /// <summary>
        /// Leaves every field as it is and reports success. BossBaseStatistics calls it in place of
        /// unpack for cut versions below 90.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // A cut version of 0, or anything above 90, becomes 90: for example 0 gives 90 and 118
            // gives 90. Anything below 90 then fails the next check, so this type has exactly one
            // wire layout.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each write stops at the first failure and returns its code, so a failed pack may
            // leave the earlier fields already in destBuf.
            TdrError.ErrorType ret = destBuf.writeUInt32(dwBonusID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwBonusGenNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwDropItemPickNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwEachDropItemMaxScore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwDropItemTotalScore);
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads fill the fields directly by ref. On a failure, the fields read so far keep
            // their new values and the rest keep their old ones.
            TdrError.ErrorType ret = srcBuf.readUInt32(ref dwBonusID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwBonusGenNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDropItemPickNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwEachDropItemMaxScore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDropItemTotalScore);
            return ret;
        }
    }
}
