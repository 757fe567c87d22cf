/*
 * Serializes a response consisting only of a PromptInfo result through a TDR buffer. With one
 * version, 279, pack and unpack clamp cutVer to 279 and reject any nonzero value below it.
 * Otherwise they hand the work to the nested record's own pack or unpack and return its error code
 * unchanged.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSResUninstallPVPSkill
    {
        public readonly static uint BASEVERSION = 279;
        public readonly static uint CURRVERSION = 279;

        public PromptInfo stResultInfo;
        public CSResUninstallPVPSkill()
        {
            // The result record is allocated up front because pack and unpack call into it
            // directly.
            this.stResultInfo = new PromptInfo();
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

            // For example, cutVer 278 fails here, while 0 and 500 both become 279 and reach the
            // nested call.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = this.stResultInfo.pack(ref destBuf, cutVer);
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

            return ret;
        }

    }

}
