/*
 * Defines a versioned record made of a count-prefixed list of up to 50 PhysicalPointPrice entries,
 * wrapped by PhysicalPointBuyCfg. The wrapper adds a version number, a one-byte field and one uint
 * field that exists from version 680. PhysicalPointBuyCfg.pack and unpack clamp the cut version,
 * handle their own fields and delegate the list to PhysicalPointPriceArray. The array passes the
 * same cut version to each entry. Any non-success code from the buffer or a nested call stops the
 * walk and is returned.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Pairs a one-byte count with a fixed 50-slot store; only the first bBuyNum slots are written
    /// or read.
    /// </summary>
    public class PhysicalPointPriceArray
    {
        public byte bBuyNum;
        public PhysicalPointPrice[] astPhysicalPointPrice;
        /// <summary>
        /// All 50 slots are created here, so the pack and unpack loops never meet a null entry.
        /// </summary>
        public PhysicalPointPriceArray()
        {
            astPhysicalPointPrice = new PhysicalPointPrice[50];
            for (int i = 0; i < 50; i++)
                astPhysicalPointPrice[i] = new PhysicalPointPrice();
        }
        /// <summary>
        /// Base and current are both 604, so every cut version is either clamped to 604 or
        /// rejected. For example, 0 and 680 become 604, while 603 returns an error.
        /// </summary>
        public static readonly uint BASEVERSION = 604;
        public static readonly uint CURRVERSION = 604;
        
        public TdrError.ErrorType construct()
        {	
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;	
        }	
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer) 
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
              cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer )
            {
              return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeUInt8(  bBuyNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            // The count is checked after it has been written. A count over 50 returns this error,
            // and no entries are written.
            if( 50 < bBuyNum )
            {
              return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            for(int i = 0;i < bBuyNum; i++) 
            {
                ret = astPhysicalPointPrice[i].pack(ref destBuf,cutVer);
                if( TdrError.ErrorType.TDR_NO_ERROR != ret )
                {
                        return ret;
                }
            }


    
            return ret;
        }	
        
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) 
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
              cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer )
            {
              return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readUInt8( ref bBuyNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            // Counts above 50 are rejected before the loop indexes the array. Slots past the count
            // keep their previous contents.
            if( 50 < bBuyNum )
            {
              return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            for(int i = 0;i < bBuyNum; i++) 
            {
                ret = astPhysicalPointPrice[i].unpack(ref srcBuf,cutVer);
                if( TdrError.ErrorType.TDR_NO_ERROR != ret )
                {
                        return ret;
                }
            }


            return ret;   
        }	
        
    }

    /// <summary>
    /// Wire order is dwVersion, the nested price list, bMaxBuyNumOneDay, then
    /// dwMaxPhysicalPointLimit only from version 680.
    /// </summary>
    public class PhysicalPointBuyCfg
    {
        public uint dwVersion;
        public PhysicalPointPriceArray stPhysicalPointPriceArray;
        public byte bMaxBuyNumOneDay;
        public uint dwMaxPhysicalPointLimit;
        public PhysicalPointBuyCfg()
        {
            stPhysicalPointPriceArray = new PhysicalPointPriceArray();
        }
        public static readonly uint BASEVERSION = 604;
        public static readonly uint CURRVERSION = 680;
        public static readonly uint VERSION_dwMaxPhysicalPointLimit = 680;
        
        public TdrError.ErrorType construct()
        {	
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;	
        }	
        
        /// <summary>
        /// At cutVer 679 the last uint is left out. At 0, or at 680 and above, it is written.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer) 
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
              cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer )
            {
              return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeUInt32(  dwVersion  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            
            // The list receives this method's clamped cutVer and clamps it again to its own 604.
            // So a request of 680 still packs the list in its only layout, while the outer record
            // adds the 680 field.
            ret = stPhysicalPointPriceArray.pack( ref destBuf, cutVer );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }

            ret = destBuf.writeUInt8(  bMaxBuyNumOneDay  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            if( VERSION_dwMaxPhysicalPointLimit <= cutVer )
            {
            ret = destBuf.writeUInt32(  dwMaxPhysicalPointLimit  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            }

            return ret;
        }	
        
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer) 
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
              cutVer = CURRVERSION;
            }

            if( BASEVERSION > cutVer )
            {
              return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readUInt32( ref  dwVersion );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            
            ret = stPhysicalPointPriceArray.unpack( ref srcBuf, cutVer );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }

            ret = srcBuf.readUInt8( ref  bMaxBuyNumOneDay );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            // In older layouts this field is not present, so it is set to 0 rather than keeping an
            // earlier value. Reading only lines up if unpack uses the writer's cut version.
            if( VERSION_dwMaxPhysicalPointLimit <= cutVer )
            {
            ret = srcBuf.readUInt32( ref  dwMaxPhysicalPointLimit );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            }
            else
            {
              dwMaxPhysicalPointLimit = 0;
            }

            return ret;   
        }	
        
    }
}
