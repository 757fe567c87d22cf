/*
 * Serializes a response holding a PromptInfo result and, from version 307, a MoneyUseInfoArray,
 * through a TDR buffer. pack and unpack clamp cutVer into [284, 307] and always handle the result
 * first. They include the money array only when the clamped version reaches 307. For an older
 * layout, unpack reads nothing for the array and calls its construct instead.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSResUnlockPVPShopItem
    {
        public readonly static uint BASEVERSION = 284;
        public readonly static uint CURRVERSION = 307;
        /// <summary>
        /// Versions 284–306 carry the result only; 307 adds the money array.
        /// </summary>
        public readonly static uint VERSION_stMoneyUseInfoArray = 307;

        public PromptInfo stResultInfo;
        public MoneyUseInfoArray stMoneyUseInfoArray;
        public CSResUnlockPVPShopItem()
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

            // A cutVer of 0, or any value above 307, selects 307, the full layout.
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
            // With cutVer 290 the array is left out, and pack returns the result info's status.
            if (CSResUnlockPVPShopItem.VERSION_stMoneyUseInfoArray <= cutVer)
            {
                ret = this.stMoneyUseInfoArray.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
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
            if (CSResUnlockPVPShopItem.VERSION_stMoneyUseInfoArray <= cutVer)
            {
                ret = this.stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else
            {
                // The array gets no bytes from a pre-307 stream, so construct is called on it, and
                // a failure there is returned as the unpack result.
                ret = this.stMoneyUseInfoArray.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            return ret;
        }

    }

}
