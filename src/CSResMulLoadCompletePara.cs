/*
 * Wraps a single nested PromptInfo and packs and unpacks it under the shared TDR version rule. A
 * cutVer of 0 or above 0x109 becomes 0x109, and a smaller nonzero value returns
 * TDR_ERR_CUTVER_TOO_SMALL. The normalized value is passed to PromptInfo, so its own versioned
 * fields follow this object's choice.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResMulLoadCompletePara
    {
        
        public PromptInfo stResultInfo;
        
        public CSResMulLoadCompletePara()
        {
            // Created here so that unpack can fill it in place; if it were set to null, pack and
            // unpack would throw when they call into it.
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
            if (((0 == cutVer) || (CSResMulLoadCompletePara.CURRVERSION < cutVer)))
			{
				cutVer = CSResMulLoadCompletePara.CURRVERSION;
			}
			if ((CSResMulLoadCompletePara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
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
            if (((0 == cutVer) || (CSResMulLoadCompletePara.CURRVERSION < cutVer)))
			{
				cutVer = CSResMulLoadCompletePara.CURRVERSION;
			}
			if ((CSResMulLoadCompletePara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // Any error from the nested unpack is returned unchanged.
            iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
    }
}
