/*
 * Carries one boss encounter's statistics, including two nested records, and converts them to and
 * from a TDR buffer with version gating per field. The six leading uint fields exist from
 * BASEVERSION 86. Every later field is written or read only when the cut version reaches its
 * VERSION_ constant, so a lower cut version gives a shorter stream. pack and unpack visit the
 * fields in the same order and pass the cut version down to BossMinionInfo and BonusAccInfo. On
 * reading, gated fields beyond the cut version are zeroed, and the nested records get construct()
 * instead of unpack.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BossBaseStatistics
    {
        public uint dwBossID;
        public uint dwDistance;
        public uint dwMapEventIndex;
        public uint dwTotalBossInjury;
        public uint dwTotalPlayerInjury;
        public uint dwTotalBossTime;
        public ushort wUseNuclearBoomNum;
        public byte bHasWonBoss;
        public ushort wWonRefuelGas;
        public byte bHasCrazyRushState;
        /// <summary>
        /// Created in the constructor and never replaced here, so pack and unpack call into it
        /// without a null check. It is present on the wire from version 87.
        /// </summary>
        public BossMinionInfo stBossMinionInfo;
        public uint dwBossEventTotalAddGasValue;
        public byte bAssessValue;
        /// <summary>
        /// Owned the same way as stBossMinionInfo, and present on the wire from version 90.
        /// </summary>
        public BonusAccInfo stBonusAcc;
        public uint dwBattleMissileItemDamage;
        public uint dwBossAppearHp;
        public uint dwMaxOneJumpOverTime;
        public uint dwAccJumpOverTime;

        public BossBaseStatistics()
        {
            stBossMinionInfo = new BossMinionInfo();
            stBonusAcc = new BonusAccInfo();
        }

        /// <summary>
        /// These two bound the accepted cut versions to 86..118, and each VERSION_ value below lies
        /// inside that range. Fields that share a value (87 or 118) always appear or vanish
        /// together.
        /// </summary>
        public static readonly uint BASEVERSION = 86u;
        public static readonly uint CURRVERSION = 118u;
        public static readonly uint VERSION_wUseNuclearBoomNum = 87u;
        public static readonly uint VERSION_bHasWonBoss = 87u;
        public static readonly uint VERSION_wWonRefuelGas = 87u;
        public static readonly uint VERSION_bHasCrazyRushState = 87u;
        public static readonly uint VERSION_stBossMinionInfo = 87u;
        public static readonly uint VERSION_dwBossEventTotalAddGasValue = 87u;
        public static readonly uint VERSION_bAssessValue = 89u;
        public static readonly uint VERSION_stBonusAcc = 90u;
        public static readonly uint VERSION_dwBattleMissileItemDamage = 94u;
        public static readonly uint VERSION_dwBossAppearHp = 96u;
        public static readonly uint VERSION_dwMaxOneJumpOverTime = 118u;
        public static readonly uint VERSION_dwAccJumpOverTime = 118u;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // 0 means the latest version and anything above 118 is capped. For example, cutVer 200
            // becomes 118 and writes every field, while cutVer 86 writes only the first six.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // Below 86 not even the ungated leading fields belong to the layout, so nothing is
            // written.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // These six fields carry no version gate because the BASEVERSION check already
            // guarantees that they exist.
            TdrError.ErrorType ret = destBuf.writeUInt32(dwBossID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwDistance);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwMapEventIndex);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwTotalBossInjury);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwTotalPlayerInjury);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwTotalBossTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Worked case for cutVer 88: the four scalars gated at 87, the minion record and
            // dwBossEventTotalAddGasValue are written. bAssessValue (gated at 89) and everything
            // after it are skipped.
            if (VERSION_wUseNuclearBoomNum <= cutVer)
            {
                ret = destBuf.writeUInt16(wUseNuclearBoomNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_bHasWonBoss <= cutVer)
            {
                ret = destBuf.writeUInt8(bHasWonBoss);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_wWonRefuelGas <= cutVer)
            {
                ret = destBuf.writeUInt16(wWonRefuelGas);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_bHasCrazyRushState <= cutVer)
            {
                ret = destBuf.writeUInt8(bHasCrazyRushState);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_stBossMinionInfo <= cutVer)
            {
                // Reached only when cutVer is at least 87, which is BossMinionInfo's BASEVERSION,
                // so the nested version check passes. Any larger cutVer is capped to 87 inside
                // that call.
                ret = stBossMinionInfo.pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwBossEventTotalAddGasValue <= cutVer)
            {
                ret = destBuf.writeUInt32(dwBossEventTotalAddGasValue);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_bAssessValue <= cutVer)
            {
                ret = destBuf.writeUInt8(bAssessValue);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_stBonusAcc <= cutVer)
            {
                // The gate of 90 matches the only version BonusAccInfo accepts. A cutVer of 94 or
                // 118 passed here is clamped back to 90 by the nested pack.
                ret = stBonusAcc.pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwBattleMissileItemDamage <= cutVer)
            {
                ret = destBuf.writeUInt32(dwBattleMissileItemDamage);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwBossAppearHp <= cutVer)
            {
                ret = destBuf.writeUInt32(dwBossAppearHp);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwMaxOneJumpOverTime <= cutVer)
            {
                ret = destBuf.writeUInt32(dwMaxOneJumpOverTime);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwAccJumpOverTime <= cutVer)
            {
                ret = destBuf.writeUInt32(dwAccJumpOverTime);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Reaching here means every attempted write succeeded, so ret is TDR_NO_ERROR. At
            // cutVer 86 it holds the result of the dwTotalBossTime write.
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
            // The read order must mirror pack field for field. Any reordering shifts every later
            // value in the stream.
            TdrError.ErrorType ret = srcBuf.readUInt32(ref dwBossID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDistance);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMapEventIndex);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwTotalBossInjury);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwTotalPlayerInjury);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwTotalBossTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (VERSION_wUseNuclearBoomNum <= cutVer)
            {
                ret = srcBuf.readUInt16(ref wUseNuclearBoomNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // Fields newer than the cut version are absent from the stream, so they are zeroed
                // rather than left with values from an earlier unpack.
                wUseNuclearBoomNum = 0;
            }
            if (VERSION_bHasWonBoss <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bHasWonBoss);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bHasWonBoss = 0;
            }
            if (VERSION_wWonRefuelGas <= cutVer)
            {
                ret = srcBuf.readUInt16(ref wWonRefuelGas);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                wWonRefuelGas = 0;
            }
            if (VERSION_bHasCrazyRushState <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bHasCrazyRushState);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bHasCrazyRushState = 0;
            }
            if (VERSION_stBossMinionInfo <= cutVer)
            {
                ret = stBossMinionInfo.unpack(ref srcBuf, cutVer);
            }
            else
            {
                // BossMinionInfo.construct changes no field. So for cut versions below 87 the
                // nested record keeps whatever values it already held, and ret comes out as
                // TDR_NO_ERROR.
                ret = stBossMinionInfo.construct();
            }
            // One check covers both branches, so an unpack failure in the nested record stops
            // reading before dwBossEventTotalAddGasValue.
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (VERSION_dwBossEventTotalAddGasValue <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwBossEventTotalAddGasValue);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                dwBossEventTotalAddGasValue = 0;
            }
            if (VERSION_bAssessValue <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bAssessValue);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bAssessValue = 0;
            }
            if (VERSION_stBonusAcc <= cutVer)
            {
                ret = stBonusAcc.unpack(ref srcBuf, cutVer);
            }
            else
            {
                // Same pattern for cut versions below 90: BonusAccInfo.construct reports success
                // and leaves its fields untouched.
                ret = stBonusAcc.construct();
            }
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (VERSION_dwBattleMissileItemDamage <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwBattleMissileItemDamage);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                dwBattleMissileItemDamage = 0;
            }
            if (VERSION_dwBossAppearHp <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwBossAppearHp);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                dwBossAppearHp = 0;
            }
            // Both fields gated at 118 are read only when the capped cut version is exactly 118,
            // as with cutVer 0 or 118. A cutVer of 117 zeroes both.
            if (VERSION_dwMaxOneJumpOverTime <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwMaxOneJumpOverTime);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                dwMaxOneJumpOverTime = 0;
            }
            if (VERSION_dwAccJumpOverTime <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwAccJumpOverTime);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                dwAccJumpOverTime = 0;
            }
            // On success every scalar field holds either a value from the stream or a zero
            // default. The nested records follow the construct behaviour described above.
            return ret;
        }
    }
}
