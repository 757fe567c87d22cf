/*
 * Holds continued-login award state in the same layout as CSResGetContinuedLoginAwardPara, minus
 * the leading result info. The layout is two bytes, up to seven AwardInfo entries counted by
 * bDayNum, then bCurAwardIdx. pack writes and unpack reads these in fixed order, passing the
 * clamped cutVer down to each AwardInfo. Any failure ends the method with that error.
 */
namespace Protocol
{
    //信息
    public class ContinuedLoginAwardInfo
    {
	    public byte bAlreadyTakenAwardToday;
	    /// <summary>
	    /// The number of leading astAwardInfo entries that are sent, from 0 to 7.
	    /// </summary>
	    public byte bDayNum;
	    public AwardInfo[] astAwardInfo;
	    public byte bCurAwardIdx;
            public ContinuedLoginAwardInfo()
            {
                // Seven entries are made up front, so unpack never meets a null slot.
                astAwardInfo = new AwardInfo[7];
                for (int i=0; i<7; ++i)
                {
                    astAwardInfo[i] = new AwardInfo();
                }
            } 
        
        /// <summary>
        /// Only version 312 is accepted. cutVer 0 or 400 is treated as 312, and 311 returns
        /// TDR_ERR_CUTVER_TOO_SMALL.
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
            
			    // Guards the array index; a bDayNum of 8 would otherwise throw on astAwardInfo[7].
			    // The count byte is already written when this error is returned.
			    if (7 < bDayNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    } 
		        // With bDayNum 0 the loop is skipped, and bCurAwardIdx follows the count directly.
		        for (int i=0; i<bDayNum; ++i)
		        {
                    iRet = astAwardInfo[i].pack( ref destBuf,cutVer );
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    // A direct return keeps the entry's error. A break would fall through to
					    // writing bCurAwardIdx and overwrite iRet.
					    return iRet;
				    } 
			
		        }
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
            
			    if (7 < bDayNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    }  
			    for (int i=0; i<bDayNum; ++i)
			    {
                    // Entries from bDayNum up to index 6 keep their previous contents.
                    iRet = astAwardInfo[i].unpack ( ref srcBuf,cutVer );
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    return iRet;
				    }  
			
			    }
                // Read last, matching pack. Its value is not checked against bDayNum.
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
