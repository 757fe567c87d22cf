/*
 * Carries a balance reply: a PromptInfo result followed by a signed 32-bit balance. Both are
 * packed and unpacked in that order, with the clamped cutVer passed to the nested result.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    //返回余额
    public class CSResGetBalancePara
    {
        public CSResGetBalancePara()
        {
            stResultInfo = new PromptInfo();
        }

        /// <summary>
        /// Does nothing; stResultInfo is allocated only by the constructor and is not reset here.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            
            return iRet;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            // CURRVERSION is 1, so every cutVer becomes 1 before use, and that value is also what
            // the nested result receives.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            {
                iRet = stResultInfo.pack(ref destBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            // iBalance is written and read as a signed 32-bit value, so negative balances keep
            // their sign.
            iRet = destBuf.writeInt32(iBalance);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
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
            
            {
                iRet = stResultInfo.unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            iRet = srcBuf.readInt32(ref iBalance);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            return iRet;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public PromptInfo stResultInfo;
        public int iBalance;
    };
    
}
