/*
 * Holds guild configuration values and converts them to and from a TDR byte buffer, field by field
 * in declaration order. pack and unpack first normalize cutVer: 0 or anything above 537 becomes
 * 537, and anything below 500 is rejected. They then walk the same sequence, so a buffer must be
 * read with the cutVer it was written with. Fields added after 500 are gated by their VERSION_
 * constants. They are written only when cutVer reaches them, and on read the scalar ones are
 * zeroed when it does not. The two fixed arrays are allocated once in the constructor, and only
 * their first bRaidNum and bMemberRankNum entries travel.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    // 联盟配置
    public class GuildCfg
    {
        /// <summary>
        /// Preallocates both arrays at full capacity, 20 raid levels and 3 rank awards, so unpack
        /// fills elements in place and pack can index them without null checks.
        /// </summary>
        public GuildCfg ()
        {
            // pack and unpack always move exactly four duty power bytes, whatever they contain.
            szDutyPower = new byte[4];
            astRaidLevel = new RaidLevel[20];
            for (int i = 0; i < 20;i++ )
            {
                astRaidLevel[i] = new RaidLevel();
            }
            astMemberRankAwards = new AwardInfo[3];
            for (int i = 0; i < 3;i++ )
            {
                astMemberRankAwards[i] = new AwardInfo();
            }
        }
        /// <summary>
        /// BASEVERSION is the oldest cutVer accepted and CURRVERSION the newest; every field
        /// declared before the VERSION_ constants is present from 500 on.
        /// </summary>
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 537;

        // 配置版本号
        public uint dwVersion;
        // 创建联盟时，需要消耗的战绩
        public uint dwCreateTrophy;
        // 初始成员上限
        public uint dwInitMemberNum;
        // 成员权限重置时间
        public uint dwResetTime;
        // 联盟权限对应的权重
        public byte[] szDutyPower;
        public byte bRaidNumPerDay;
        // RaidLevel有效个数
        public byte bRaidNum;
        // 联盟副本难度配置
        public RaidLevel[] astRaidLevel;

        /// <summary>
        /// Each VERSION_ constant is the first cutVer that includes the matching field; the rank
        /// count and its award list share 519, so they are always present or absent together.
        /// </summary>
        public static readonly uint VERSION_dwVitalityFactorA = 517;
        public static readonly uint VERSION_dwVitalityFactorB = 517;
        public static readonly uint VERSION_bMemberRankNum = 519;
        public static readonly uint VERSION_astMemberRankAwards = 519;
        public static readonly uint VERSION_dwGetGuildInfoCoolDonwTime = 536;
        public static readonly uint VERSION_dwChatCoolDonwTime = 537;

        // 联盟活跃度参数A
        public uint dwVitalityFactorA;
        // 联盟活跃度参数B
        public uint dwVitalityFactorB;
        // 联盟成员排名奖励种类
        public byte bMemberRankNum;
        // 联盟成员排名奖励配置
        public AwardInfo[] astMemberRankAwards;

        // 联盟获取信息冷却时间
        public uint dwGetGuildInfoCoolDonwTime;
        // 联盟聊天冷却时间
        public uint dwChatCoolDonwTime;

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
            // Example: 0 or 600 both become 537, 520 stays 520, and 499 fails the next check
            // before anything is written.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The fixed part is 22 bytes: four 4-byte values, four duty bytes, then bRaidNumPerDay
            // and bRaidNum.
            ret = destBuf.writeUInt32(dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt32(dwCreateTrophy);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt32(dwInitMemberNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt32(dwResetTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            for (int i = 0; i < 4;i++ )
            {
                ret = destBuf.writeUInt8(szDutyPower[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            ret = destBuf.writeUInt8(bRaidNumPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt8(bRaidNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // A count above 20 is rejected because astRaidLevel holds only 20 entries; only the
            // first bRaidNum elements are packed.
            if (20 < bRaidNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // Nested entries receive this object's normalized cutVer, not the caller's original
            // value.
            for (int i = 0; i < bRaidNum; i++)
            {
                ret = astRaidLevel[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // Example: cutVer 518 writes both vitality factors (517) but skips the rank count, the
            // awards and both cooldowns; cutVer 536 writes everything except dwChatCoolDonwTime.
            if (VERSION_dwVitalityFactorA <= cutVer)
            {
                ret = destBuf.writeUInt32(dwVitalityFactorA);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            if (VERSION_dwVitalityFactorB <= cutVer)
            {
                ret = destBuf.writeUInt32(dwVitalityFactorB);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            if (VERSION_bMemberRankNum <= cutVer)
            {
                ret = destBuf.writeUInt8(bMemberRankNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            if (VERSION_astMemberRankAwards <= cutVer)
            {
                // Same bound as the raid list: at most 3 awards fit the preallocated array.
                if (3 < bMemberRankNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                
                for (int i = 0; i < bMemberRankNum; i++)
                {
                    ret = astMemberRankAwards[i].pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                }
            }
            if (VERSION_dwGetGuildInfoCoolDonwTime <= cutVer)
            {
                ret = destBuf.writeUInt32(dwGetGuildInfoCoolDonwTime);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            if (VERSION_dwChatCoolDonwTime <= cutVer)
            {
                ret = destBuf.writeUInt32(dwChatCoolDonwTime);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            // ret is TDR_NO_ERROR here, since every failure has already returned.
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
            // Same normalization and rejection as pack, so pack and unpack given equal cutVer
            // agree on the layout.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt32(ref dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt32(ref dwCreateTrophy);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt32(ref dwInitMemberNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt32(ref dwResetTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            for (int i = 0; i < 4;i++ )
            {
                ret = srcBuf.readUInt8(ref szDutyPower[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            ret = srcBuf.readUInt8(ref bRaidNumPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt8(ref bRaidNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Checking the count before the loop keeps a bad byte from indexing past the 20
            // preallocated raid entries.
            if (20 < bRaidNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // Entries at and after bRaidNum are not touched and keep whatever they held before
            // this call.
            for (int i = 0; i < bRaidNum; i++)
            {
                ret = astRaidLevel[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // Fields newer than cutVer are absent from the buffer, so they are zeroed rather than
            // left at earlier values; a reused object therefore carries no stale data.
            if (VERSION_dwVitalityFactorA <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwVitalityFactorA);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            else
            {
                dwVitalityFactorA = 0;
            }
            if (VERSION_dwVitalityFactorB <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwVitalityFactorB);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            else
            {
                dwVitalityFactorB = 0;
            }
            if (VERSION_bMemberRankNum <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bMemberRankNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            else
            {
                bMemberRankNum = 0;
            }
            if (VERSION_astMemberRankAwards <= cutVer)
            {
                if (3 < bMemberRankNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                
                for (int i = 0; i < bMemberRankNum; i++)
                {
                    ret = astMemberRankAwards[i].unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                }
            }
            else
            {
                // Only reached below 519, where bMemberRankNum was just set to 0, so this check
                // passes and the loop calls construct on no entries.
                if (3 < bMemberRankNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                
                for (int i = 0; i < bMemberRankNum; i++)
                {
                    ret = astMemberRankAwards[i].construct();
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                }
            }
            if (VERSION_dwGetGuildInfoCoolDonwTime <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwGetGuildInfoCoolDonwTime);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            else
            {
                dwGetGuildInfoCoolDonwTime = 0;
            }
            if (VERSION_dwChatCoolDonwTime <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwChatCoolDonwTime);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            }
            else
            {
                dwChatCoolDonwTime = 0;
            }
            return ret;
        }

    }
}
