/*
 * Serializes a request made of three 32-bit unsigned values to and from a TDR buffer:
 * dwCommodityListVersion, dwVehicleExchangeVersion and dwNeedAwardTrophy, in that order. The type
 * has one version, 338, so a cutVer of 0 or above 338 is treated as 338 and any nonzero value
 * below it is refused. Each write or read stops at the first error and returns it, and the later
 * fields are not processed.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSReqResetVehicleFragPara
    {
        /// <summary>
        /// BASEVERSION equals CURRVERSION, so the layout has no optional fields; every accepted
        /// call moves exactly three uint32 values.
        /// </summary>
        public readonly static uint BASEVERSION = 338;
        public readonly static uint CURRVERSION = 338;

        public uint dwCommodityListVersion;
        public uint dwVehicleExchangeVersion; /* 战车碎片兑换信息版本号 */
        public uint dwNeedAwardTrophy; /* 下一个等级的奖杯数 */
        public CSReqResetVehicleFragPara()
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

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // For example cutVer 337 returns TDR_ERR_CUTVER_TOO_SMALL, while 339 is first lowered
            // to 338 and passes.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(this.dwCommodityListVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(this.dwVehicleExchangeVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(this.dwNeedAwardTrophy);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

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

            // Reads follow the same order as pack; if a read fails part way, fields already read
            // keep their new values and the rest keep their old ones.
            ret = srcBuf.readUInt32(ref this.dwCommodityListVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwVehicleExchangeVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwNeedAwardTrophy);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }

}
