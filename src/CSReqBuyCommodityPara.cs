/*
 * Holds a purchase request and converts it to and from a fixed field order with no field tags.
 * pack and unpack walk the same sequence: five fields present in every layout, then bVipLevel from
 * version 12 and wBuyNum from version 121. Each later field is included only when the clamped
 * cutVer reaches its VERSION_ constant. unpack gives skipped fields the same defaults that
 * construct sets, so for those fields an object read from an older layout matches a freshly
 * constructed one.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    //请求购买货物
    public class CSReqBuyCommodityPara
    {
        public CSReqBuyCommodityPara()
        {
        }

        /// <summary>
        /// Resets every field to zero except wBuyNum, which defaults to 1.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            dwClientTime = (uint)(0);
            dwReqBuySeq = (uint)(0);
            dwCommodityID = (uint)(0);
            bPayType = (byte)(0);
            dwCommodityListVersion = (uint)(0);
            bVipLevel = (byte)(0);
            wBuyNum = (ushort)(1);
            
            return iRet;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            // A cutVer of 0, or anything above 121, becomes 121, the newest layout.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = destBuf.writeUInt32(dwClientTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwReqBuySeq);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwCommodityID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(bPayType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwCommodityListVersion);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            // Written size by version: the base fields take 4+4+4+1+4 = 17 bytes, bVipLevel adds 1
            // from version 12, and wBuyNum adds 2 from version 121. So cutVer 100 gives 18 bytes,
            // and cutVer 0 gives 20.
            if (VERSION_bVipLevel <= cutVer)
            {
                iRet = destBuf.writeUInt8(bVipLevel);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            if (VERSION_wBuyNum <= cutVer)
            {
                iRet = destBuf.writeUInt16(wBuyNum);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Fields must be read in exactly the order pack writes them, since nothing in the
            // stream marks where one field ends.
            iRet = srcBuf.readUInt32(ref dwClientTime);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwReqBuySeq);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwCommodityID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref bPayType);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwCommodityListVersion);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            if (VERSION_bVipLevel <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bVipLevel);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                // An older layout has no bVipLevel, so it is set to construct's default of 0
                // rather than keeping a value left from an earlier unpack.
                bVipLevel = (byte)(0);
            }
            
            if (VERSION_wBuyNum <= cutVer)
            {
                iRet = srcBuf.readUInt16(ref wBuyNum);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                // When cutVer is below 121, wBuyNum falls back to 1, matching construct.
                wBuyNum = (ushort)(1);
            }
            
            return iRet;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 121;
        /// <summary>
        /// Each VERSION_ constant is the first cutVer whose layout carries that field. Since cutVer
        /// is clamped to CURRVERSION, a field whose constant exceeds CURRVERSION would never be
        /// written or read.
        /// </summary>
        public static readonly uint VERSION_bVipLevel = 12;
        public static readonly uint VERSION_wBuyNum = 121;
        
        public uint dwClientTime;
        public uint dwReqBuySeq;
        public uint dwCommodityID;
        public byte bPayType;
        public uint dwCommodityListVersion;
        public byte bVipLevel;
        public ushort wBuyNum;
    };
    
}
