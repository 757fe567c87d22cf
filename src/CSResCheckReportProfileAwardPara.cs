/*
 * A reply body made of three parts in fixed order: stResultInfo, the byte bAlreadyTakenAward, then
 * stAwardInfo. pack and unpack walk the same order and hand the clamped cutVer down to both nested
 * objects, so those objects are encoded for the same version as this one. The first failing step
 * ends the method with that step's error.
 */
namespace Protocol
{
    //检测举报角色得奖情况（回）
    public class CSResCheckReportProfileAwardPara
    {
	    public PromptInfo stResultInfo;
	    public byte bAlreadyTakenAward;
	    public AwardInfo stAwardInfo;
            /// <summary>
            /// Both nested objects are created here, so unpack can fill them in place without
            /// meeting a null.
            /// </summary>
            public CSResCheckReportProfileAwardPara()
            {
                stResultInfo = new PromptInfo();
                stAwardInfo = new AwardInfo();
            }
        
        /// <summary>
        /// Both are 696. cutVer 0 or 700 becomes 696, and cutVer 500 returns
        /// TDR_ERR_CUTVER_TOO_SMALL before any nested pack runs.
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
                // Written first, and unpack reads it first as well. Swapping any of the three
                // steps would change the wire layout on one side only.
                iRet = stResultInfo.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                // Written as a raw byte with no range check on its value.
                iRet = destBuf.writeUInt8(bAlreadyTakenAward);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                // Receives the clamped cutVer, not the caller's original value.
                iRet = stAwardInfo.pack(ref destBuf, cutVer);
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
                // If this step fails, bAlreadyTakenAward and stAwardInfo keep the values they had
                // before the call.
                iRet = stResultInfo.unpack(ref srcBuf, cutVer);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                iRet = srcBuf.readUInt8(ref bAlreadyTakenAward);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                iRet = stAwardInfo.unpack(ref srcBuf, cutVer);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
		    }while(false);
	        return iRet;
	    }
	}
}
