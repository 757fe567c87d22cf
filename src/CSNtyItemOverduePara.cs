/*
 * Holds a count and up to 128 item IDs, and converts them to and from a TDR byte stream. pack
 * writes the count as an unsigned 16-bit value, followed by that many 32-bit IDs. unpack reads the
 * same layout back into the same fields, so the two methods must stay in step. Both methods first
 * check cutVer against the two version constants and stop at the first buffer error.
 */
namespace Protocol
{
    //道具到期通知协议包定义
    public class CSNtyItemOverduePara
    {
	    public ushort wItemNum;
	    /// <summary>
	    /// The constructor allocates 128 slots here. Only the first wItemNum entries are written or
	    /// read.
	    /// </summary>
	    public uint[] ItemID;
            public CSNtyItemOverduePara()
            {
                ItemID = new uint[128];
            }
        
        /// <summary>
        /// A nonzero cutVer below BASEVERSION is rejected. A cutVer of 0, or anything above
        /// CURRVERSION, is replaced by CURRVERSION.
        /// </summary>
        public static readonly uint BASEVERSION = 21;
	    public static readonly uint CURRVERSION = 21;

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
                iRet = destBuf.writeUInt16(wItemNum);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
			    // The limit equals the length of ItemID. A larger count returns
			    // TDR_ERR_REFER_SURPASS_COUNT before any ID is written, though the count itself is
			    // already in the buffer. For example, wItemNum 3 gives 2 + 3*4 = 14 bytes.
			    if (128 < wItemNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    } 
		        for (int i=0; i<wItemNum; ++i)
		        {
                    iRet = destBuf.writeUInt32(ItemID[i]);
				    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
				    {
					    // This break leaves only the for loop. The do-while ends right after it,
					    // so iRet still carries the write error to the caller.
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
                iRet = srcBuf.readUInt16(ref wItemNum);
                if ( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    break;
                }
            
			    // wItemNum already holds the value just read. After this error it stays above 128,
			    // and ItemID is left unchanged.
			    if (128 < wItemNum)
			    {
				    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    }  
			    for (int i=0; i<wItemNum; ++i)
			    {
                    iRet = srcBuf.readUInt32(ref ItemID[i]);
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
