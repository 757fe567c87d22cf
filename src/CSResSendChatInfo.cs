/*
 * Encodes a response carrying only a PromptInfo result, delegating pack and unpack to that type
 * after the shared cut-version check.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResSendChatInfo
    {
        /// <summary>
        /// Creates the PromptInfo so that pack and unpack can call it without a null check.
        /// </summary>
        public CSResSendChatInfo()
        {
            stResultInfo = new PromptInfo();
        }
        public static readonly uint BASEVERSION = 700;
        public static readonly uint CURRVERSION = 700;
        public PromptInfo stResultInfo;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above 700 is treated as 700, and that value is passed on to
            // PromptInfo.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // Cut versions 1 to 699 are refused before PromptInfo is touched.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The whole response is the result block, so its read error, if any, is the method's
            // result.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
