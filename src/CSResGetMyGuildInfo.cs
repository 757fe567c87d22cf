/*
 * Returns a PromptInfo result followed by a GuildInfo, and packs and unpacks them in that order by
 * delegating to each nested object. The constructor creates both objects, so pack and unpack call
 * into them at once. This type has no version-gated fields of its own, and the clamped version is
 * passed to both nested calls.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSResGetMyGuildInfo
    {
        public PromptInfo stResultInfo;
        /** 公会信息 */
        public GuildInfo stGuildInfo;
        
        public CSResGetMyGuildInfo()
        {
            //这里进行构造类初始化
            stResultInfo = new PromptInfo();
            stGuildInfo = new GuildInfo();
        }
        public static readonly uint BASEVERSION = 500;
        /// <summary>
        /// A cutVer of 0 or above 694 becomes 694, a value such as 600 is kept, and 1 to 499 is
        /// rejected, so callers can pass 0 for the current layout.
        /// </summary>
        public static readonly uint CURRVERSION = 694;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            //如果结构中有zero_array或int2array,strtonumarray成员
            //或者STRING_T类型的成员，建议在construct函数中对这些成员做初始化
            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stResultInfo.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The guild block starts right after however many bytes stResultInfo wrote, and it is
            // skipped if the result block failed.
            iRet = stGuildInfo.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stResultInfo.unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Both nested objects are decoded in place, so references taken to them before unpack
            // see the new data.
            iRet = stGuildInfo.unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
    }
}
