/*
 * Sends the byte bDummy as the entire request body. pack and unpack move that one byte after
 * normalising cutVer against version 28.
 */
namespace Protocol
{
    //获取游戏模式信息
    public class CSReqGetGameModeInfoPara
    {
	    /// <summary>
	    /// Carried only so the body has one byte; its value is not read by this class.
	    /// </summary>
	    public byte bDummy;
        public CSReqGetGameModeInfoPara()
        {
        }
        
        /// <summary>
        /// Both are 28. cutVer 0 or 50 becomes 28, and cutVer 27 returns TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 28;
	    public static readonly uint CURRVERSION = 28;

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
            // The clamp comes before the BASEVERSION check, so a cutVer of 0 never fails that
            // check.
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
                iRet = destBuf.writeUInt8(bDummy);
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
                // The buffer's result is returned unchanged as the method's result.
                iRet = srcBuf.readUInt8(ref bDummy);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
		    }while(false);
	        return iRet;
	    }
	}
}
