/*
 * Wraps one PromptInfo result and hands its packing and unpacking to that nested object. The
 * constructor creates stResultInfo, so it is ready for pack and unpack at once. Each direction
 * clamps the version to 500 and then passes that value down.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSResEnableMsgPush
    {
        public PromptInfo stResultInfo;
        
        public CSResEnableMsgPush()
        {
            //这里进行构造类初始化
            stResultInfo = new PromptInfo();
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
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

            // A cutVer of 0 or above 500 is clamped to 500, and 1 to 499 returns
            // TDR_ERR_CUTVER_TOO_SMALL before stResultInfo is called.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Every byte of this message comes from stResultInfo, and its error code is returned
            // as is.
            iRet = stResultInfo.pack(ref destBuf,cutVer);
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

            // Decodes into the PromptInfo made in the constructor, so callers reading stResultInfo
            // after unpack see the new values.
            iRet = stResultInfo.unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
    }
}
