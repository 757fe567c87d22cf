/*
 * Carries one message-type byte and moves it through a TDR buffer as a single unsigned byte. Both
 * pack and unpack first clamp the requested version into the range this type supports.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSReqEnableMsgPush
    {
        public byte bMsgType;
        
        public CSReqEnableMsgPush()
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

            // With both version bounds at 500, a cutVer of 0 or of 501 and up is treated as 500,
            // while 1 to 499 returns TDR_ERR_CUTVER_TOO_SMALL.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(bMsgType);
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

            // This is the only read, so the payload is one byte, and any bytes after it belong to
            // whatever the caller decodes next.
            iRet = srcBuf.readUInt8(ref bMsgType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
    }
}
