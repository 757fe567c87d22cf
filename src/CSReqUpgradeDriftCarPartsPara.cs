/*
 * Serializes a request naming an instance, a car, a part index, a target level and a silver coin
 * amount to and from a TDR buffer. The layout is six fixed-width fields with no nested structures:
 * a 32-bit version value, a 64-bit instance ID, a 32-bit car ID, an 8-bit part index, a 16-bit
 * level and a 32-bit coin amount. pack and unpack walk this list in the same order after checking
 * the cut version, and each returns the first error the buffer reports.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqUpgradeDriftCarPartsPara
    {
        /// <summary>
        /// 版本号
        ///</summary>
        public uint dwVersion;
        /// <summary>
        /// 道具在数据中的记录ID
        ///</summary>
        public ulong ullInstID;
        /// <summary>
        /// 要升级到的TID
        ///</summary>
        public uint dwCarID;
        /// <summary>
        /// 要升级的部件索引
        ///</summary>
        public byte bPartIdx;
        /// <summary>
        /// 要升级到的等级
        ///</summary>
        public ushort wToLv;
        /// <summary>
        /// 消耗玩家的特殊货币银币
        ///</summary>
        public uint dwUseSilverCoin;
        public CSReqUpgradeDriftCarPartsPara()
        {
        }
        /// <summary>
        /// Equal base and current versions (609) leave a single accepted cut version: 0 and values
        /// over 609 become 609, and values under 609 are refused.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 609;
        
        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType terrRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return terrRet;
        }

        public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType terrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            // This check runs after clamping, so it only fires for a nonzero cutVer below 609, and
            // nothing has been written at that point.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            terrRet = destBuf.writeUInt32( dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt64( ullInstID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt32( dwCarID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            // The part index is a byte, so only 0 to 255 can be sent, and unpack reads it back
            // with readUInt8 at the same position.
            terrRet = destBuf.writeUInt8( bPartIdx);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt16( wToLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt32( dwUseSilverCoin);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
        
       
        public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType terrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            terrRet = srcBuf.readUInt32(ref dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt64(ref ullInstID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt32(ref dwCarID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt8(ref bPartIdx);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt16(ref wToLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            // This is the last field, and on success the method returns the TDR_NO_ERROR produced
            // by this read.
            terrRet = srcBuf.readUInt32(ref dwUseSilverCoin);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
