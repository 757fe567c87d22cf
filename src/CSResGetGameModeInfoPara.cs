/*
 * A reply body listing game modes: result info, the one-byte count bGameModeNum, then that many
 * STGameModeArray entries, at most ten. pack and unpack follow the same sequence and hand the
 * clamped cutVer to every nested call. The count drives the loop length in both directions. It
 * must be set before pack, and unpack overwrites it before reading the entries.
 */
namespace Protocol
{
    //获取游戏模式信息（回）
    public class CSResGetGameModeInfoPara
    {
	    public PromptInfo stResultInfo;
	    public byte bGameModeNum;
	    /// <summary>
	    /// The constructor allocates ten entries here, and the limit checks use the same number.
	    /// </summary>
	    public STGameModeArray[] astGameModeArray;
            public CSResGetGameModeInfoPara()
            {
                stResultInfo = new PromptInfo();
                astGameModeArray = new STGameModeArray[10];
                for (int i=0; i<10; ++i)
                {
                    astGameModeArray[i] = new STGameModeArray();
                }
            } 
        
        /// <summary>
        /// Both are 28. Any cutVer from 1 to 27 fails, and every other value packs as version 28.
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
                iRet = stResultInfo.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                iRet = destBuf.writeUInt8(bGameModeNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
			    // bGameModeNum can be up to 255 but only ten slots exist. Without this check, a
			    // count of 11 would index past the array. The count is already in the buffer when
			    // this error is returned.
			    if (10 < bGameModeNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    } 
		        for (int i=0; i<bGameModeNum; ++i)
		        {
                    iRet = astGameModeArray[i].pack( ref destBuf,cutVer );
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    // Leaves only the for loop. Nothing follows the loop inside the do-while,
					    // so the error in iRet is still what gets returned. A field added after
					    // the loop would need a return here, as in the login award classes.
					    break;
				    } 
			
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
                iRet = stResultInfo.unpack(ref srcBuf, cutVer);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                iRet = srcBuf.readUInt8(ref bGameModeNum);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
			    if (10 < bGameModeNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    }  
			    for (int i=0; i<bGameModeNum; ++i)
			    {
                    // Entries past bGameModeNum are not touched and keep whatever earlier calls
                    // left in them.
                    iRet = astGameModeArray[i].unpack ( ref srcBuf,cutVer );
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    break;
				    }  
			
			    }
		    }while(false);
	        return iRet;
	    }
	}
}
