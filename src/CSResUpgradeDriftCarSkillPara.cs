/*
 * Response record whose tail depends on the protocol version: the fixed part is stResultInfo,
 * dwSkillID, wToLv, stSliverCoinUseInfo and stDriftCarInfoArray, followed by dwCurTechPoint from
 * version 647 and ullNextTechPointChargeTime from version 652. pack and unpack settle cutVer into
 * 609 to 652, forward it to every nested record, and use it to decide which tail fields exist.
 * Writer and reader must use the same cutVer, since nothing in the stream records which tail
 * fields were written.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{
    public class CSResUpgradeDriftCarSkillPara
    {
        public static readonly uint BASEVERSION = 609;
        /// <summary>
        /// cutVer 0 or 900 becomes 652, 620 stays 620, and anything under 609 fails with
        /// TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint CURRVERSION = 652;
        
        
        /// <summary>
        /// A tail field appears only when cutVer is at least its version: at 650 dwCurTechPoint is
        /// present and ullNextTechPointChargeTime is not, at 652 both are, at 620 neither.
        /// </summary>
        public static readonly uint VERSION_dwCurTechPoint = 647;
        public static readonly uint VERSION_ullNextTechPointChargeTime = 652;
        
            public PromptInfo stResultInfo ;   
            public uint dwSkillID ;   
            public ushort wToLv ;   
            public MoneyUseInfo stSliverCoinUseInfo ;   
            public DriftCarInfoArray stDriftCarInfoArray ;   
            public uint dwCurTechPoint ;   
            public ulong ullNextTechPointChargeTime ; 
            /// <summary>
            /// Creates the three nested records; the numeric fields, including both tail fields,
            /// start at 0.
            /// </summary>
            public CSResUpgradeDriftCarSkillPara()
            {
                stResultInfo = new PromptInfo();
                stSliverCoinUseInfo = new MoneyUseInfo();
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
                
                    ret = destBuf.writeUInt32(this.dwSkillID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = destBuf.writeUInt16(this.wToLv);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = this.stSliverCoinUseInfo.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = this.stDriftCarInfoArray.pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                
        // From cutVer 647 the stream gains 4 bytes here; from 652 the 8-byte time follows as well,
        // 12 extra bytes in all.
        if (VERSION_dwCurTechPoint <= cutVer)
        {
                    ret = destBuf.writeUInt32(this.dwCurTechPoint);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
        }
                
                
        // Checked on its own rather than inside the block above; the ordered versions 647 and 652
        // mean it is written only when dwCurTechPoint was.
        if (VERSION_ullNextTechPointChargeTime <= cutVer)
        {
                    ret = destBuf.writeUInt64(this.ullNextTechPointChargeTime);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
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
                
                    ret = srcBuf.readUInt32(ref this.dwSkillID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt16(ref this.wToLv);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = this.stSliverCoinUseInfo.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                    ret = this.stDriftCarInfoArray.unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
        // Reads a tail field only when the same cutVer would have made pack write it, so both
        // methods agree on the record's length.
        if (VERSION_dwCurTechPoint <= cutVer)
        {
                    ret = srcBuf.readUInt32(ref this.dwCurTechPoint);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
        }
        else
        {
            // An absent field is set to 0 rather than left from an earlier unpack, so a reused
            // instance carries no old tail value.
            this.dwCurTechPoint = 0;
        }
        
                
        if (VERSION_ullNextTechPointChargeTime <= cutVer)
        {
                    ret = srcBuf.readUInt64(ref this.ullNextTechPointChargeTime);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
        }
        else
        {
            // Same rule for the 8-byte time: at cutVer 650 dwCurTechPoint is read from the stream
            // but this field becomes 0.
            this.ullNextTechPointChargeTime = 0;
        }
        
                
                

            return ret;
        }//end of unpack
        
      
    }//end of class CSResUpgradeDriftCarSkillPara
}
