/*
 * Returns a PromptInfo result followed by a four-byte gift car ID, and moves both through a TDR
 * buffer in that order. The constructor creates stResultInfo so pack and unpack can use it at
 * once. Like the matching request, this type starts at version 653.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSResGetGiftCar
    {
        public PromptInfo stResultInfo;
        public uint dwGiftCarID;
        
        public CSResGetGiftCar()
        {
            //这里进行构造类初始化
            stResultInfo = new PromptInfo();
        }
        /// <summary>
        /// Both bounds are 653: a cutVer of 0 or above 653 is treated as 653, and 1 to 652 fails
        /// with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 653;
        public static readonly uint CURRVERSION = 653;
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

            // The result block goes first, so dwGiftCarID starts right after however many bytes
            // stResultInfo writes.
            iRet = stResultInfo.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwGiftCarID);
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

            // The ID is read only after stResultInfo decodes without error, so a failed result
            // block leaves dwGiftCarID untouched by this call.
            iRet = srcBuf.readUInt32(ref dwGiftCarID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
    }
}
