/*
 * Holds the sweep ticket settings and their TDR encoding: a version, the consumption per station,
 * the count given to normal players, and a counted list of per-noble-level grants. pack and unpack
 * normalize cutVer to 273, rejecting any nonzero value below it. They then move the three scalars,
 * the count byte and the first bLevelNum entries, in that order.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    // 扫荡卷配置
    public class SweepTicketCfg
    {
        /// <summary>
        /// All 15 entries are allocated up front so unpack can fill them in place; only the first
        /// bLevelNum of them are meaningful.
        /// </summary>
        public SweepTicketCfg ()
        {
            astSysGiveSweepTicketForNoblePlayerCfg = new SysGiveSweepTicketForNoblePlayerCfg[15];
            for (int i = 0; i < 15;i++ )
            {
                astSysGiveSweepTicketForNoblePlayerCfg[i] = new SysGiveSweepTicketForNoblePlayerCfg();
            }
        }
        /// <summary>
        /// Base and current are both 273, so the normalized cutVer handed to each entry is always
        /// 273, which SysGiveSweepTicketForNoblePlayerCfg accepts.
        /// </summary>
        public static readonly uint BASEVERSION = 273;
        public static readonly uint CURRVERSION = 273;

        // 配置版本号
        public uint dwVersion;
        //消耗扫荡卷数量
        public byte bConsumeSweepTicketEachStation;
        // 系统赠送的扫荡卷数量
        public byte bSysGiveSweepTicketForNormalPlayer;
        // SysGiveSweepTicketForNoblePlayerCfg有效个数
        public byte bLevelNum;
        // 为高级贵族提供的免费扫荡卷
        public SysGiveSweepTicketForNoblePlayerCfg[] astSysGiveSweepTicketForNoblePlayerCfg;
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
            // Encoded size is 7 bytes plus 2 per entry, since each entry writes two bytes. For
            // example, bLevelNum 3 gives 13 bytes, and the maximum of 15 gives 37.
            ret = destBuf.writeUInt32(dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt8(bConsumeSweepTicketEachStation);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt8(bSysGiveSweepTicketForNormalPlayer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt8(bLevelNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Counts above 15 would index past the preallocated array, so they fail with
            // TDR_ERR_REFER_SURPASS_COUNT.
            if (15 < bLevelNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            for (int i = 0; i < bLevelNum; i++)
            {
                ret = astSysGiveSweepTicketForNoblePlayerCfg[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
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
            // Read order mirrors pack: version, two single bytes, then the count.
            ret = srcBuf.readUInt32(ref dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt8(ref bConsumeSweepTicketEachStation);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt8(ref bSysGiveSweepTicketForNormalPlayer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt8(ref bLevelNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // Applying the same bound on read stops a corrupt count byte before the loop indexes
            // the array.
            if (15 < bLevelNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // Entries beyond bLevelNum are not read and keep their earlier contents.
            for (int i = 0; i < bLevelNum; i++)
            {
                ret = astSysGiveSweepTicketForNoblePlayerCfg[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            return ret;
        }

    }
}
