/*
 * Holds one sequence number and moves it through a TDR buffer as a four-byte unsigned value. Both
 * pack and unpack first clamp the requested version into the single version, 500, that this type
 * supports.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSReqGetChatMsg
    {
        public uint dwSeq;
        
        public CSReqGetChatMsg()
        {
            //这里进行构造类初始化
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

            // A cutVer of 0 or above 500 becomes 500, so callers can pass 0 for the current
            // layout; a cutVer from 1 to 499 is rejected.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The value is written as four bytes with writeUInt32, and unpack reads the same width
            // with readUInt32, so a change to dwSeq's type must be made on both sides.
            iRet = destBuf.writeUInt32(dwSeq);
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

            iRet = srcBuf.readUInt32(ref dwSeq);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
    }
}
