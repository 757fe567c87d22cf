/*
 * Serializes the response to a part level request: a result prompt, the part index and level
 * reached, a silver coin use record and updated drift car entries. The byte-wide part index and
 * the 16-bit level are written directly between the nested prompt and the nested money record, and
 * unpack follows that exact order. Both methods first clamp the cut version into the range 609 to
 * 636, pass it to every nested call and return the first error they meet.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSResUpgradeDriftCarPartsPara
    {
        /// <summary>
        /// 消耗银币的结果
        ///</summary>
        public PromptInfo stResultInfo;
        /// <summary>
        /// 升级的部件索引
        ///</summary>
        public byte bPartIdx;
        /// <summary>
        /// 升级后的等级
        ///</summary>
        public ushort wToLv;
        /// <summary>
        /// 消耗的银币
        ///</summary>
        public MoneyUseInfo stSliverCoinUseInfo;
        /// <summary>
        /// 各竞赛车更新的信息
        ///</summary>
        public DriftCarInfoArray stDriftCarInfoArray;
        public CSResUpgradeDriftCarPartsPara()
        {
            // The three nested members are allocated here because pack and unpack call them
            // without null checks.
            stResultInfo = new PromptInfo();
            stSliverCoinUseInfo = new MoneyUseInfo();
            stDriftCarInfoArray = new DriftCarInfoArray();
        }
        /// <summary>
        /// A cut version of 0 or anything above 636 becomes 636, 609 to 636 is used as given, and
        /// anything below 609 returns TDR_ERR_CUTVER_TOO_SMALL before the buffer is touched.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 636;
        
        /// <summary>
        /// Leaves the members as the constructor made them and always returns TDR_NO_ERROR.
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
            
            terrRet = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            // bPartIdx follows the result prompt and precedes wToLv, and readers depend on that
            // position.
            terrRet = destBuf.writeUInt8( bPartIdx);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt16( wToLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stSliverCoinUseInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            // The car array is written last, after the silver coin record, with the same clamped
            // cutVer.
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
            
            // Any failing read returns at once, and the members after it keep their previous
            // contents.
            terrRet = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt8(ref bPartIdx);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt16(ref wToLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stSliverCoinUseInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stDriftCarInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
