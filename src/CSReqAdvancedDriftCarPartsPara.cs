/*
 * Serializes a request naming an instance, a car, a part index and a target quality, plus a silver
 * coin amount and an item use array, to and from a TDR buffer. pack writes six scalar fields and
 * then delegates to the nested ItemUseInfoArray, and unpack reads the same sequence, so field
 * order is the wire contract both depend on. Each method checks the cut version first, passes the
 * settled value down to the nested array, and returns the first error a buffer or nested call
 * reports.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqAdvancedDriftCarPartsPara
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
        /// 要强化的部件索引
        ///</summary>
        public byte bPartIdx;
        /// <summary>
        /// 要强化到的品质
        ///</summary>
        public ushort wToQuality;
        /// <summary>
        /// 消耗玩家的特殊货币银币
        ///</summary>
        public uint dwUseSilverCoin;
        /// <summary>
        /// 消耗除外貌碎片以外的其他碎片
        ///</summary>
        public ItemUseInfoArray stItemUseInfoArray;
        public CSReqAdvancedDriftCarPartsPara()
        {
            // The array is allocated here because pack and unpack call into it without a null
            // check, and assigning null to it later makes either method throw
            // NullReferenceException.
            stItemUseInfoArray = new ItemUseInfoArray();
        }
        /// <summary>
        /// With both constants at 609, a cutVer of 0 or anything above 609 is clamped to 609, and
        /// anything below 609 is rejected, so 609 is the only version this message accepts.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 609;
        
        /// <summary>
        /// Leaves all fields untouched and always reports TDR_NO_ERROR.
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
            // bPartIdx goes out as a single byte between the 32-bit car ID and the 16-bit quality,
            // and unpack reads it with readUInt8 at the same position.
            terrRet = destBuf.writeUInt8( bPartIdx);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt16( wToQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt32( dwUseSilverCoin);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            // The nested array is written last and receives the clamped cutVer, not the value the
            // caller passed in.
            terrRet = stItemUseInfoArray.pack(ref destBuf, cutVer);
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
            terrRet = srcBuf.readUInt16(ref wToQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt32(ref dwUseSilverCoin);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            // A failure here returns after all the scalar fields have been read, without restoring
            // them.
            terrRet = stItemUseInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
