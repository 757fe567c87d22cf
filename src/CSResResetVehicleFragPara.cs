/*
 * Serializes a response made of a PromptInfo result followed by a VehicleExchangeInfo record
 * through a TDR buffer. The type has a single version, 338. pack and unpack map a cutVer of 0 or
 * above 338 to 338 and refuse nonzero values below it. They then pass the clamped value to both
 * nested records, in the same order each time.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSResResetVehicleFragPara
    {
        public readonly static uint BASEVERSION = 338;
        public readonly static uint CURRVERSION = 338;

        public PromptInfo stResultInfo;
        /// <summary>
        /// Holds the exchange record sent after the result; it is created in the constructor, so it
        /// is non-null when pack or unpack first runs.
        /// </summary>
        public VehicleExchangeInfo stCurVehicleExchangeInfo;
        public CSResResetVehicleFragPara()
        {
            this.stResultInfo = new PromptInfo();
            this.stCurVehicleExchangeInfo = new VehicleExchangeInfo();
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

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = this.stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // This is only reached when the result info packed without error; otherwise that error
            // is returned and the exchange record is not written.
            ret = this.stCurVehicleExchangeInfo.pack(ref destBuf, cutVer);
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

            ret = this.stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // This uses the same clamped cutVer as the result info, so both parts are read under
            // one version.
            ret = this.stCurVehicleExchangeInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }

}
