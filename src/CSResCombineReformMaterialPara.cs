/*
 * Response record built from three nested records, a flag byte bHasCombine and an optional nested
 * AwardInfo, converted to and from a TDR byte stream. pack and unpack process stResultInfo,
 * stSliverCoinUseInfo, stItemUseInfoArray and bHasCombine in that order, and stItemInfo follows
 * only when bHasCombine is exactly 1. Both methods settle cutVer to 609 before forwarding it to
 * each nested record, and return at the first failing step.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{
    public class CSResCombineReformMaterialPara
    {
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 609;
        
            public PromptInfo stResultInfo ;   
            public MoneyUseInfo stSliverCoinUseInfo ;   
            public ItemUseInfoArray stItemUseInfoArray ;   
            /// <summary>
            /// Only the value 1 puts stItemInfo in the stream; 0, 2 or any other value leaves it
            /// out.
            /// </summary>
            public byte bHasCombine ; 
            public AwardInfo stItemInfo ; 
            /// <summary>
            /// Creates all four nested records, stItemInfo included, so it exists whether or not
            /// the stream carries it.
            /// </summary>
            public CSResCombineReformMaterialPara()
            {
                stResultInfo = new PromptInfo();
                stSliverCoinUseInfo = new MoneyUseInfo();
                stItemUseInfoArray = new ItemUseInfoArray();
                stItemInfo = new AwardInfo();
            }
        
        /// <summary>
        /// Returns success without changing any field.
        /// </summary>
        public TdrError.ErrorType construct ()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            
            return ret;
        }
        
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Both versions are 609: cutVer 0 or 700 becomes 609, and anything below 609 fails
            // with TDR_ERR_CUTVER_TOO_SMALL.
            if (0 == cutVer || CURRVERSION < cutVer) 
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
                    ret = this.stResultInfo.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = this.stSliverCoinUseInfo.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = this.stItemUseInfoArray.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = destBuf.writeUInt8(this.bHasCombine);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
        // With bHasCombine 1 the AwardInfo bytes follow the flag; with any other value the record
        // ends at the flag.
        if (1 == this.bHasCombine)
        {
                    ret = this.stItemInfo.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
        }
                
                

            return ret;
        }//end of pack
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) 
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
                    ret = this.stResultInfo.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = this.stSliverCoinUseInfo.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = this.stItemUseInfoArray.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = srcBuf.readUInt8(ref this.bHasCombine);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
        // The flag just read decides whether AwardInfo bytes follow; when it is not 1, stItemInfo
        // is not touched and keeps whatever it held before this call.
        if (1 == this.bHasCombine)
        {
                    ret = this.stItemInfo.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
        }
                
                

            return ret;
        }//end of unpack
        
      
    }//end of class CSResCombineReformMaterialPara
}
