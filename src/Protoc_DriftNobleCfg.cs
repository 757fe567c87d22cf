/*
 * Defines a versioned binary record of per-level values and a config holding up to 20 of them,
 * each able to write itself to a TdrWriteBuf and read itself back from a TdrReadBuf.
 * DriftNobleCfg.pack and unpack handle a config version and a level count, then pass the same
 * clamped cut version to each DriftNobleInfo in turn, so the outer and inner records agree on
 * which optional fields are present. Fields are written and read in one fixed order. Fields added
 * after version 615 are present only when the cut version reaches their VERSION_ constant. Every
 * step stops at the first non-success code and returns it.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// One entry of the config array, laid out in field declaration order. Taking one byte per byte
    /// field and four per uint, an entry is 14 bytes at cut version 615 and grows to 15 at 621, 16
    /// at 634, 20 at 648 and 21 at 664.
    /// </summary>
    public class DriftNobleInfo
    {
        public byte bNobleLevel;
        public uint dwNeedSaveValue;
        public byte bDailyBuyDriftEnergyNum;
        public byte bDailyBuyDriftStationEliteNum;
        public byte bOpenDrift10Sweep;
        public byte bOpenDrift1KeyPassSpecStation;
        public byte bDailyResetSpecStationNum;
        public byte bDailyGrantDriftSweepNum;
        public byte bDailyRefreshPartShopNum;
        public byte bDailyTrophyExchangeForSilverCoin;
        public byte bDailyGoldExchangeForSilverCoin;
        public byte bTechnologyPointLimit;
        public byte bDailyBuyTechnologyPointNum;
        public uint dwVisibleBit;
        public byte bDailyResetSpecMaterialStationNum;
        /// <summary>
        /// BASEVERSION is the lowest cut version that pack and unpack accept. CURRVERSION is the
        /// newest layout and the cap for zero or larger requests. Each VERSION_ constant is the
        /// first cut version whose layout carries that field.
        /// </summary>
        public static readonly uint BASEVERSION = 615;
        public static readonly uint CURRVERSION = 664;
        public static readonly uint VERSION_bTechnologyPointLimit = 621;
        public static readonly uint VERSION_bDailyBuyTechnologyPointNum = 634;
        public static readonly uint VERSION_dwVisibleBit = 648;
        public static readonly uint VERSION_bDailyResetSpecMaterialStationNum = 664;
        
        /// <summary>
        /// Does nothing and reports success; the fields start at zero only because C#
        /// zero-initialises them, not because of this method.
        /// </summary>
        public TdrError.ErrorType construct()
        {	
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;	
        }	
        
        /// <summary>
        /// Writes the fields to destBuf in declaration order for the requested layout version,
        /// returning the first error from the buffer or success.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer) 
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cut version of 0, or any value above CURRVERSION, means the newest layout, so both
            // 0 and 700 become 664.
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
              cutVer = CURRVERSION;
            }

            // Any request below 615 is rejected before anything is written.
            if( BASEVERSION > cutVer )
            {
              return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeUInt8(  bNobleLevel  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt32(  dwNeedSaveValue  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bDailyBuyDriftEnergyNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bDailyBuyDriftStationEliteNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bOpenDrift10Sweep  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bOpenDrift1KeyPassSpecStation  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bDailyResetSpecStationNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bDailyGrantDriftSweepNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bDailyRefreshPartShopNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bDailyTrophyExchangeForSilverCoin  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bDailyGoldExchangeForSilverCoin  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            // From here on, each field is written only if its version is within cutVer. For
            // example, at cutVer 640 both technology-point bytes are written, while dwVisibleBit
            // (648) and the last byte (664) are skipped, giving 16 bytes.
            if( VERSION_bTechnologyPointLimit <= cutVer )
            {
            ret = destBuf.writeUInt8(  bTechnologyPointLimit  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            }

            if( VERSION_bDailyBuyTechnologyPointNum <= cutVer )
            {
            ret = destBuf.writeUInt8(  bDailyBuyTechnologyPointNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            }

            if( VERSION_dwVisibleBit <= cutVer )
            {
            ret = destBuf.writeUInt32(  dwVisibleBit  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            }

            if( VERSION_bDailyResetSpecMaterialStationNum <= cutVer )
            {
            ret = destBuf.writeUInt8(  bDailyResetSpecMaterialStationNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            }

            // At this point ret can only be success, because every failing write has already
            // returned.
            return ret;
        }	
        
        
        /// <summary>
        /// Reads the fields in the same order and under the same version rules as pack. The caller
        /// must pass the cut version the writer used, or the later fields are read from the wrong
        /// offsets.
        /// </summary>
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
            
            ret = srcBuf.readUInt8( ref bNobleLevel );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt32( ref dwNeedSaveValue );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bDailyBuyDriftEnergyNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bDailyBuyDriftStationEliteNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bOpenDrift10Sweep );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bOpenDrift1KeyPassSpecStation );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bDailyResetSpecStationNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bDailyGrantDriftSweepNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bDailyRefreshPartShopNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bDailyTrophyExchangeForSilverCoin );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bDailyGoldExchangeForSilverCoin );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            // A field newer than cutVer is not read but set to 0. This way, an entry reused for an
            // older layout does not keep a value from an earlier unpack of a newer one.
            if( VERSION_bTechnologyPointLimit <= cutVer )
            {
            ret = srcBuf.readUInt8( ref bTechnologyPointLimit );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            }
            else
            {
              bTechnologyPointLimit = 0;
            }

            if( VERSION_bDailyBuyTechnologyPointNum <= cutVer )
            {
            ret = srcBuf.readUInt8( ref bDailyBuyTechnologyPointNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            }
            else
            {
              bDailyBuyTechnologyPointNum = 0;
            }

            if( VERSION_dwVisibleBit <= cutVer )
            {
            ret = srcBuf.readUInt32( ref dwVisibleBit );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            }
            else
            {
              dwVisibleBit = 0;
            }

            if( VERSION_bDailyResetSpecMaterialStationNum <= cutVer )
            {
            ret = srcBuf.readUInt8( ref bDailyResetSpecMaterialStationNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            }
            else
            {
              bDailyResetSpecMaterialStationNum = 0;
            }

            return ret;   
        }	
        
    }

    /// <summary>
    /// Holds a config version and a fixed store of 20 DriftNobleInfo entries. Only the first
    /// bLevelNum entries are packed or unpacked.
    /// </summary>
    public class DriftNobleCfg
    {
        public uint dwCfgVersion;
        public byte bLevelNum;
        public DriftNobleInfo[] astDriftNobleInfo;
        /// <summary>
        /// All 20 slots are created up front, so pack and unpack can index any slot below the count
        /// without a null check.
        /// </summary>
        public DriftNobleCfg()
        {
            astDriftNobleInfo = new DriftNobleInfo[20];
            for (int i = 0; i < 20; i++)
                astDriftNobleInfo[i] = new DriftNobleInfo();
        }
        /// <summary>
        /// These constants match DriftNobleInfo's, so the cutVer handed down to each entry is
        /// already inside that entry's accepted range.
        /// </summary>
        public static readonly uint BASEVERSION = 615;
        public static readonly uint CURRVERSION = 664;
        
        public TdrError.ErrorType construct()
        {	
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;	
        }	
        
        /// <summary>
        /// Writes dwCfgVersion, then the level count, then that many entries, each packed with the
        /// clamped cutVer.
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
            
            ret = destBuf.writeUInt32(  dwCfgVersion  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            ret = destBuf.writeUInt8(  bLevelNum  );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                    return ret;
            }
            
            // The limit of 20 matches the array size. A count of 21 or more returns this error
            // after the count byte is written but before any entry is. A count of 0 writes only
            // the 5-byte header.
            if( 20 < bLevelNum )
            {
              return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            for(int i = 0;i < bLevelNum; i++) 
            {
                ret = astDriftNobleInfo[i].pack(ref destBuf,cutVer);
                if( TdrError.ErrorType.TDR_NO_ERROR != ret )
                {
                        return ret;
                }
            }


    
            return ret;
        }	
        
        
        /// <summary>
        /// Reads the header and checks the count, then unpacks entries in index order into the
        /// array objects that already exist.
        /// </summary>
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
            
            ret = srcBuf.readUInt32( ref dwCfgVersion );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8( ref bLevelNum );
            if( TdrError.ErrorType.TDR_NO_ERROR != ret )
            {
                return ret;
            }
            
            // The count is checked before the loop, so a count above 20 cannot index past the
            // array. Entries at or beyond bLevelNum keep whatever they held before this call.
            if( 20 < bLevelNum )
            {
              return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            for(int i = 0;i < bLevelNum; i++) 
            {
                // Every entry reads with the same cutVer, so all entries in one stream share one
                // layout and one size.
                ret = astDriftNobleInfo[i].unpack(ref srcBuf,cutVer);
                if( TdrError.ErrorType.TDR_NO_ERROR != ret )
                {
                        return ret;
                }
            }


            return ret;   
        }	
        
    }
}
