/*
 * Serializes a response made of two nested records, a PromptInfo result and a MoneyUseInfoArray,
 * to and from a TDR buffer. The type has only version 276, and after clamping the same cutVer is
 * handed to each nested pack or unpack. As a result, the nested records are given 276 whenever the
 * caller passes 0 or a larger value. The result info always comes first.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSResBuyPVPShopItem
    {
        public readonly static uint BASEVERSION = 276;
        public readonly static uint CURRVERSION = 276;

        public PromptInfo stResultInfo;
        public MoneyUseInfoArray stMoneyUseInfoArray;
        /// <summary>
        /// The constructor allocates both nested records so that pack and unpack can call into them
        /// directly.
        /// </summary>
        public CSResBuyPVPShopItem()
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

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // If the result info fails to pack, the money array is not written.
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

            // This runs only after stResultInfo unpacked without error; its error, if any, becomes
            // this method's result.
            ret = this.stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }

}
