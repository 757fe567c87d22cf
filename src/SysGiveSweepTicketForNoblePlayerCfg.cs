/*
 * One noble level grant, holding a noble level byte and the number of sweep tickets it receives,
 * encoded as exactly two bytes in that order. pack and unpack accept only cutVer 273 after
 * normalization: 0 or anything above counts as 273, and any nonzero value below it fails with
 * TDR_ERR_CUTVER_TOO_SMALL.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    // 为高级贵族提供的免费扫荡卷信息
    public class SysGiveSweepTicketForNoblePlayerCfg
    {
        public SysGiveSweepTicketForNoblePlayerCfg ()
        {
        }
        public static readonly uint BASEVERSION = 273;
        public static readonly uint CURRVERSION = 273;

        // 贵族等级
        public byte bNobleLevel;
        //系统赠送的扫荡卷数量
        public byte bSysGiveSweepTicketForNoble;
        /// <summary>
        /// Always returns TDR_NO_ERROR without resetting either byte.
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
            // Level byte first, then the ticket count; SweepTicketCfg packs these entries back to
            // back, so this two-byte size fixes each entry's offset.
            ret = destBuf.writeUInt8(bNobleLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt8(bSysGiveSweepTicketForNoble);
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
            // Reads in pack's order; if the second read fails, bNobleLevel already holds the newly
            // read value.
            ret = srcBuf.readUInt8(ref bNobleLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = srcBuf.readUInt8(ref bSysGiveSweepTicketForNoble);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            return ret;
        }

    }
}
