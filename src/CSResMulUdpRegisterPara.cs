/*
 * Carries only a PromptInfo result; the nested object is the whole payload, laid out as in the
 * load-complete response. Both methods clamp cutVer (0 or anything over 0x109 becomes 0x109) and
 * reject a smaller nonzero value. They pass the clamped version down, so PromptInfo encodes and
 * decodes with matching layouts.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResMulUdpRegisterPara
    {
        
        public PromptInfo stResultInfo;
        
        public CSResMulUdpRegisterPara()
        {
            // Allocated by the constructor because pack and unpack call into it without checking
            // for null.
            this.stResultInfo = new PromptInfo();
        }
        public static readonly uint BASEVERSION = 0x00000109;
		public static readonly uint CURRVERSION = 0x00000109;
        
        public TdrError.ErrorType construct ()
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }
        
        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSResMulUdpRegisterPara.CURRVERSION < cutVer)))
			{
				cutVer = CSResMulUdpRegisterPara.CURRVERSION;
			}
			if ((CSResMulUdpRegisterPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // The whole encoding belongs to the PromptInfo; this class writes no field before or
            // after it.
            iRet = this.stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSResMulUdpRegisterPara.CURRVERSION < cutVer)))
			{
				cutVer = CSResMulUdpRegisterPara.CURRVERSION;
			}
			if ((CSResMulUdpRegisterPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
    }
}
