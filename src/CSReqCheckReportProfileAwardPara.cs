/*
 * Carries the single byte bDunmyData as its whole wire body. pack writes it as one unsigned byte
 * and unpack reads it back, after the usual cutVer check against version 696.
 */
namespace Protocol
{
    //检测举报角色得奖情况
    public class CSReqCheckReportProfileAwardPara
    {
	    /// <summary>
	    /// Its value is not interpreted here; it is sent and received as is.
	    /// </summary>
	    public byte bDunmyData;
        public CSReqCheckReportProfileAwardPara()
        {
        }
        
        /// <summary>
        /// Both constants are 696. Any cutVer from 1 to 695 fails, and every other value is treated
        /// as 696.
        /// </summary>
        public static readonly uint BASEVERSION = 696;
	    public static readonly uint CURRVERSION = 696;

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
            // Only the local copy is clamped. cutVer is passed by value, so the caller's variable
            // keeps its value.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
        
		    if (BASEVERSION > cutVer)
		    {
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    } 
	        
		    // The do-while(false) lets a failed write break out to the single return, which
		    // carries the buffer's error code.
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
	    
	    /// <summary>
	    /// Must read exactly what pack writes: one byte and nothing else.
	    /// </summary>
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
