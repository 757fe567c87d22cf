/*
 * Holds up to ten STGameModeArray entries with a one-byte count, laid out like
 * CSResGetGameModeInfoPara without the result info. pack writes the count and then each entry with
 * the clamped cutVer. unpack reads the count, checks it against ten, then fills the pre-built
 * entries in place.
 */
namespace Protocol
{
    //游戏模式信息
    public class GameModeInfo
    {
	    public byte bGameModeNum;
	    /// <summary>
	    /// The constructor builds ten entries. Only the first bGameModeNum are used on the wire.
	    /// </summary>
	    public STGameModeArray[] astGameModeArray;
            public GameModeInfo()
            {
                astGameModeArray = new STGameModeArray[10];
                for (int i=0; i<10; ++i)
                {
                    astGameModeArray[i] = new STGameModeArray();
                }
            } 
        
        /// <summary>
        /// Only version 312 is accepted. A cutVer of 0 or above 312 is treated as 312.
        /// </summary>
        public static readonly uint BASEVERSION = 312;
	    public static readonly uint CURRVERSION = 312;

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
                iRet = destBuf.writeUInt8(bGameModeNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
			    // The bound matches the array size. A count of 11 or more returns
			    // TDR_ERR_REFER_SURPASS_COUNT after the count byte has been written.
			    if (10 < bGameModeNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    } 
		        for (int i=0; i<bGameModeNum; ++i)
		        {
                    iRet = astGameModeArray[i].pack( ref destBuf,cutVer );
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    // Exits only the loop. Because the loop is the last step, the failing
					    // entry's error is still returned.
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
                iRet = srcBuf.readUInt8(ref bGameModeNum);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
			    // On this error, bGameModeNum holds the rejected value.
			    if (10 < bGameModeNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    }  
			    for (int i=0; i<bGameModeNum; ++i)
			    {
                    iRet = astGameModeArray[i].unpack ( ref srcBuf,cutVer );
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    break;
				    }  
			
			    }
		    }while(false);
	        // Returns TDR_NO_ERROR once the count and every counted entry have been read.
	        return iRet;
	    }
	}
}
