/*
 * Response record made of a nested PromptInfo, a ushort wToQuality and a nested DriftCarInfoArray,
 * converted to and from a TDR byte stream in that order. pack and unpack settle cutVer into the
 * range 609 to 636 and pass the settled value to both nested records, so any version-dependent
 * layout lives inside them; this class adds no version-gated field of its own. Each method returns
 * at the first failing step.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{
    public class CSResAdvancedDriftCarPara
    {
        /// <summary>
        /// cutVer 620 stays 620, 0 or 700 becomes 636, and 600 fails with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 636;
        
            public PromptInfo stResultInfo ;   
            public ushort wToQuality ;   
            public DriftCarInfoArray stDriftCarInfoArray ; 
            
            /// <summary>
            /// Both nested records are created here so pack and unpack can call them directly.
            /// </summary>
            public CSResAdvancedDriftCarPara()
            {
                stResultInfo = new PromptInfo();
                stDriftCarInfoArray = new DriftCarInfoArray();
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
            
                    ret = this.stResultInfo.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    // wToQuality sits between the two nested records, so its offset depends on how
                    // many bytes stResultInfo wrote at this cutVer.
                    ret = destBuf.writeUInt16(this.wToQuality);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = this.stDriftCarInfoArray.pack(ref destBuf, cutVer);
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
            
                    ret = this.stResultInfo.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = srcBuf.readUInt16(ref this.wToQuality);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    // Read in the same order as pack wrote it, using the same settled cutVer, so
                    // the nested record sees the version the writer used.
                    ret = this.stDriftCarInfoArray.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                

            return ret;
        }//end of unpack
        
      
    }//end of class CSResAdvancedDriftCarPara
}
