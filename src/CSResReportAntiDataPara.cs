/*
 * A reply body that consists only of a PromptInfo. pack and unpack clamp cutVer to version 15,
 * pass it on to stResultInfo, and return whatever that call reports.
 */
namespace Protocol
{
    //举报反外挂数据（回）
    public class CSResReportAntiDataPara
    {
	    /// <summary>
	    /// Created in the constructor so unpack can fill it in place.
	    /// </summary>
	    public PromptInfo stResultInfo;
            public CSResReportAntiDataPara()
            {
                stResultInfo = new PromptInfo();
            }
        
        /// <summary>
        /// Both are 15, so stResultInfo is always packed and unpacked with cutVer 15 through this
        /// class.
        /// </summary>
        public static readonly uint BASEVERSION = 15;
	    public static readonly uint CURRVERSION = 15;

	    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        do 
	        {
	            break;
	        } 
	        while(true);
	        return iRet;
	    }

	    public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
	    {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means the current version, here 15. A cutVer of 20 is also lowered to
            // 15.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
        
		    if (BASEVERSION > cutVer)
		    {
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    } 
	        
		    do
		    {
                // The only step here, so the nested pack result becomes the method's result.
                iRet = stResultInfo.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
		    }while(false);
	        return iRet;
	    }
	    
	    public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer )
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        if (0 == cutVer || CURRVERSION < cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	        
		    if (BASEVERSION > cutVer)
		    {
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }  
		    
		    do
		    {
                // Any nested failure is passed straight to the caller; nothing else is read.
                iRet = stResultInfo.unpack(ref srcBuf, cutVer);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
		    }while(false);
	        return iRet;
	    }
	}
}
