/*
 * Carries one gift index byte and moves it through a TDR buffer as a single unsigned byte. This
 * type starts at version 653, so the version check rejects more callers than in the 500-based
 * messages.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSReqGetGiftCar
    {
        public byte bGiftIndex;
        
        public CSReqGetGiftCar()
        {
            //这里进行构造类初始化
        }
        /// <summary>
        /// Both bounds are 653: a cutVer of 0 or above 653 is clamped to 653, and 1 to 652 fails
        /// with TDR_ERR_CUTVER_TOO_SMALL before any byte is written or read.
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

            // The index is a single byte, so only values 0 to 255 can be sent.
            iRet = destBuf.writeUInt8(bGiftIndex);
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

            iRet = srcBuf.readUInt8(ref bGiftIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
    }
}
