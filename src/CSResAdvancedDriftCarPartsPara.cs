/*
 * Serializes the response to a part quality request: a result prompt, the part index and quality
 * reached, a silver coin use record, an item use array and updated drift car entries. Scalar
 * fields are written directly, while the four nested structures pack and unpack themselves into
 * the same buffer, all in one fixed order shared by both methods. CURRVERSION (636) is above
 * BASEVERSION (609), so a range of cut versions is accepted and passed on to every nested
 * structure.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSResAdvancedDriftCarPartsPara
    {
        public PromptInfo stResultInfo;
        /// <summary>
        /// 强化的部件索引
        ///</summary>
        public byte bPartIdx;
        /// <summary>
        /// 强化后的品质
        ///</summary>
        public ushort wToQuality;
        /// <summary>
        /// 消耗银币的结果
        ///</summary>
        public MoneyUseInfo stSliverCoinUseInfo;
        /// <summary>
        /// 消耗除外貌以外的碎片的结果
        ///</summary>
        public ItemUseInfoArray stItemUseInfoArray;
        /// <summary>
        /// 各竞赛车更新的信息
        ///</summary>
        public DriftCarInfoArray stDriftCarInfoArray;
        public CSResAdvancedDriftCarPartsPara()
        {
            // All four nested objects are created up front because pack and unpack call them
            // without null checks, and leaving any of them null would throw
            // NullReferenceException.
            stResultInfo = new PromptInfo();
            stSliverCoinUseInfo = new MoneyUseInfo();
            stItemUseInfoArray = new ItemUseInfoArray();
            stDriftCarInfoArray = new DriftCarInfoArray();
        }
        /// <summary>
        /// Accepted cut versions run from 609 to 636: 0 or 700 become 636, 620 stays 620, and 600
        /// is rejected with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 636;
        
        /// <summary>
        /// Does not reset or fill any nested object, and always returns TDR_NO_ERROR.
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
            
            // The result prompt is written first, ahead of any scalar field, so a reader must
            // unpack it before bPartIdx.
            terrRet = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt8( bPartIdx);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt16( wToQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            // Each nested pack receives the clamped cutVer, so with a caller value of 620 every
            // nested structure is also asked for version 620.
            terrRet = stSliverCoinUseInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stItemUseInfoArray.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stDriftCarInfoArray.pack(ref destBuf, cutVer);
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
            
            // A failure in any nested unpack returns immediately, leaving the members after it as
            // they were before the call.
            terrRet = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt8(ref bPartIdx);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt16(ref wToQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stSliverCoinUseInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stItemUseInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stDriftCarInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
