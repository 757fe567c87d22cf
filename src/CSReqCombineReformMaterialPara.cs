/*
 * Request record with three uints and a nested ItemUseInfoArray, converted to and from a TDR byte
 * stream. pack and unpack handle the fields in one fixed order, dwVersion, dwReformMaterialID,
 * dwUseSilverCoin, then the nested array, and must stay in step, since nothing in the stream marks
 * where each field starts. Both first settle cutVer, then hand the settled value to the nested
 * array and stop at the first failing step.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{
    public class CSReqCombineReformMaterialPara
    {
        /// <summary>
        /// Both versions are 609, so a cutVer of 0 or above 609 becomes 609 and any value below 609
        /// fails with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 609;
        
            public uint dwVersion ;   
            public uint dwReformMaterialID ;   
            public uint dwUseSilverCoin ;   
            public ItemUseInfoArray stItemUseInfoArray ; 
            
            /// <summary>
            /// Creates the nested array so pack and unpack can call into it without a null check;
            /// the uint fields start at 0.
            /// </summary>
            public CSReqCombineReformMaterialPara()
            {
                stItemUseInfoArray = new ItemUseInfoArray();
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
            if (0 == cutVer || CURRVERSION < cutVer) 
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
                    ret = destBuf.writeUInt32(this.dwVersion);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = destBuf.writeUInt32(this.dwReformMaterialID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = destBuf.writeUInt32(this.dwUseSilverCoin);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    // The nested array receives the already settled cutVer, e.g. a caller's 0
                    // arrives here as 609.
                    ret = this.stItemUseInfoArray.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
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
            
                    // unpack fills fields in place, so after a failure the fields read so far hold
                    // new values and the rest keep their old ones.
                    ret = srcBuf.readUInt32(ref this.dwVersion);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt32(ref this.dwReformMaterialID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt32(ref this.dwUseSilverCoin);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    // The nested array is read last, matching its place in pack; changing the
                    // order in only one method would misread every byte after the change.
                    ret = this.stItemUseInfoArray.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                

            return ret;
        }//end of unpack
        
      
    }//end of class CSReqCombineReformMaterialPara
}
