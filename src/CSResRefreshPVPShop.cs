/*
 * Serializes the reply to a shop refresh, a PromptInfo result followed by a MoneyUseInfoArray,
 * through a TDR buffer. Only version 276 exists, so a cutVer of 0 or above is replaced by 276, and
 * smaller nonzero values fail with TDR_ERR_CUTVER_TOO_SMALL. Both nested records receive the
 * clamped cutVer and are processed in the same order on pack and unpack.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSResRefreshPVPShop
    {
        public readonly static uint BASEVERSION = 276;
        public readonly static uint CURRVERSION = 276;

        public PromptInfo stResultInfo;
        public MoneyUseInfoArray stMoneyUseInfoArray;
        /// <summary>
        /// Both nested objects are created here because pack and unpack use them without checking
        /// for null.
        /// </summary>
        public CSResRefreshPVPShop()
        {
            this.stResultInfo = new PromptInfo();
            this.stMoneyUseInfoArray = new MoneyUseInfoArray();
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

            // This check runs before any write, so a refused call makes no write call on destBuf.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = this.stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = this.stMoneyUseInfoArray.pack(ref destBuf, cutVer);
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

            // This is skipped when stResultInfo fails, and the money array then keeps what it held
            // before.
            ret = this.stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }

}
