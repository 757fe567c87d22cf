/*
 * Request record made only of fixed-width numbers, written to and read from a TDR byte stream in
 * one order: dwVersion, ullInstID, dwCarID, dwSkillID, wToLv, dwUseSilverCoin. By the widths of
 * the read and write calls that is 4+8+4+4+2+4 = 26 bytes, with no length or tag around any field.
 * pack and unpack each settle cutVer first and then return at the first failing call, so a failure
 * can leave earlier fields already written or read.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{
    public class CSReqUpgradeDriftCarSkillPara
    {
        /// <summary>
        /// Both versions are 609: cutVer 0 or 700 becomes 609, and any value below 609 fails with
        /// TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 609;
        
            /// <summary>
            /// There is no constructor; every field is a value type starting at 0, so a new
            /// instance packs as 26 zero bytes.
            /// </summary>
            public uint dwVersion ;   
            public ulong ullInstID ;   
            public uint dwCarID ;   
            public uint dwSkillID ;   
            public ushort wToLv ;   
            public uint dwUseSilverCoin ; 
        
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
                    
                    // ullInstID is the only 8-byte field; changing its type moves the offset of
                    // every field after it.
                    ret = destBuf.writeUInt64(this.ullInstID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = destBuf.writeUInt32(this.dwCarID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = destBuf.writeUInt32(this.dwSkillID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    // wToLv is the only 2-byte field, read back with readUInt16 at the same
                    // position in unpack.
                    ret = destBuf.writeUInt16(this.wToLv);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = destBuf.writeUInt32(this.dwUseSilverCoin);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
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
            
                    // Fields are filled in place, so after a failure the ones already read hold
                    // new values and the rest keep their old ones.
                    ret = srcBuf.readUInt32(ref this.dwVersion);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt64(ref this.ullInstID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt32(ref this.dwCarID);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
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
                    
                    ret = srcBuf.readUInt32(ref this.dwUseSilverCoin);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                
                

            return ret;
        }//end of unpack
        
      
    }//end of class CSReqUpgradeDriftCarSkillPara
}
