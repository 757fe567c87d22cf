/*
 * Serializes a request holding a version value, an instance ID, a car ID, a target level and an
 * experience amount to and from a TDR buffer. pack and unpack visit the five fields in the same
 * order with matching widths of 32, 64, 32, 16 and 32 bits, which makes up the whole wire layout,
 * and changing one method without the other would shift every later field. Neither method checks
 * field values such as wToLv; both only check the cut version and pass buffer errors back to the
 * caller.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqUpgradeDriftCarPara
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
        /// 要升级到的等级
        ///</summary>
        public ushort wToLv;
        /// <summary>
        /// 消耗玩家和平精英的总经验
        ///</summary>
        public uint dwUsePoolExp;
        public CSReqUpgradeDriftCarPara()
        {
        }
        /// <summary>
        /// Both constants are 609: a caller passing 0 gets 609, one passing 1000 is capped at 609,
        /// and one passing 608 gets TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 609;
        
        /// <summary>
        /// Performs no initialization, so the numeric fields keep the runtime default of zero until
        /// the caller sets them or unpack fills them.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType terrRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return terrRet;
        }

        public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType terrRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Zero and any value above CURRVERSION are both treated as CURRVERSION.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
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
            terrRet = destBuf.writeUInt16( wToLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt32( dwUsePoolExp);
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
            
            // Reads stop at the first error, and fields after the failing read are left as they
            // were.
            terrRet = srcBuf.readUInt32(ref dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt64(ref ullInstID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt32(ref dwCarID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt16(ref wToLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt32(ref dwUsePoolExp);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
