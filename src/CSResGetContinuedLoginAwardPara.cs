/*
 * A reply body for continued-login awards. It holds result info, two bytes, a run of up to seven
 * AwardInfo entries, then a final byte. pack writes and unpack reads in that exact order, and
 * bDayNum serves both as a field and as the count of entries that follow. cutVer is clamped once
 * at the top, then passed to every nested pack or unpack call.
 */
namespace Protocol
{
    //获取连续登陆奖励信息（回）
    public class CSResGetContinuedLoginAwardPara
    {
	    public PromptInfo stResultInfo;
	    public byte bAlreadyTakenAwardToday;
	    /// <summary>
	    /// The number of valid astAwardInfo entries. It must be 0 to 7 for pack and unpack to
	    /// succeed.
	    /// </summary>
	    public byte bDayNum;
	    /// <summary>
	    /// The constructor builds seven entries. Entries past bDayNum are neither written nor read,
	    /// and keep their old contents.
	    /// </summary>
	    public AwardInfo[] astAwardInfo;
	    public byte bCurAwardIdx;
            public CSResGetContinuedLoginAwardPara()
            {
                stResultInfo = new PromptInfo();
                astAwardInfo = new AwardInfo[7];
                for (int i=0; i<7; ++i)
                {
                    astAwardInfo[i] = new AwardInfo();
                }
            } 
        
        /// <summary>
        /// The accepted range is 48 to 184: cutVer 0 or 300 becomes 184, 100 stays 100, and 40 is
        /// rejected. No field at this level depends on the version, so every accepted value writes
        /// the same fields here.
        /// </summary>
        public static readonly uint BASEVERSION = 48;
	    public static readonly uint CURRVERSION = 184;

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
            
                iRet = destBuf.writeUInt8(bAlreadyTakenAwardToday);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                iRet = destBuf.writeUInt8(bDayNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
			    // Needed because the byte can reach 255 while the array has 7 slots; without this
			    // check, index 7 would throw. The count byte is already written when this error is
			    // returned.
			    if (7 < bDayNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    } 
		        // For example, bDayNum 3 writes entries 0, 1 and 2, then bCurAwardIdx.
		        for (int i=0; i<bDayNum; ++i)
		        {
                    iRet = astAwardInfo[i].pack( ref destBuf,cutVer );
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    // Returns directly rather than breaking. A break would leave only the for
					    // loop, and the next write of bCurAwardIdx would replace the error with
					    // its own result.
					    return iRet;
				    } 
			
		        }
                // Written as a plain byte after the entries. Its value is not compared with
                // bDayNum.
                iRet = destBuf.writeUInt8(bCurAwardIdx);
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
                iRet = stResultInfo.unpack(ref srcBuf, cutVer);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                iRet = srcBuf.readUInt8(ref bAlreadyTakenAwardToday);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
                iRet = srcBuf.readUInt8(ref bDayNum);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
			    // When this error is returned, bDayNum keeps the rejected value and no entries
			    // have been read.
			    if (7 < bDayNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    }  
			    for (int i=0; i<bDayNum; ++i)
			    {
                    iRet = astAwardInfo[i].unpack ( ref srcBuf,cutVer );
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    // Returns for the same reason as in pack, so a failed entry is not masked
					    // by the final read.
					    return iRet;
				    }  
			
			    }
                iRet = srcBuf.readUInt8(ref bCurAwardIdx);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
		    }while(false);
	        return iRet;
	    }
	}
}
