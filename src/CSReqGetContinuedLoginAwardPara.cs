/*
 * Carries bDunmyData as a one-byte body. pack writes it and unpack reads it back, once cutVer has
 * passed the version 48 check.
 */
namespace Protocol
{
    //获取连续登陆奖励信息
    public class CSReqGetContinuedLoginAwardPara
    {
	    /// <summary>
	    /// Sent and received unchanged; nothing here depends on its value.
	    /// </summary>
	    public byte bDunmyData;
        public CSReqGetContinuedLoginAwardPara()
        {
        }
        
        /// <summary>
        /// Both equal 48, so the only accepted packing version is 48. A cutVer of 0 or above 48 is
        /// mapped to it.
        /// </summary>
        public static readonly uint BASEVERSION = 48;
	    public static readonly uint CURRVERSION = 48;

	    /// <summary>
	    /// Sets no field and always returns TDR_NO_ERROR.
	    /// </summary>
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
            // A cutVer of 0 means "use the current version", which here is 48.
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
                iRet = destBuf.writeUInt8(bDunmyData);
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
                iRet = srcBuf.readUInt8(ref bDunmyData);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
		    }while(false);
	        return iRet;
	    }
	}
}
