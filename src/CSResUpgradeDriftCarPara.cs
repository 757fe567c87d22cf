/*
 * Serializes the response to a car level request: a result prompt, the level reached, an
 * experience use record and updated drift car entries, in that order. pack and unpack settle the
 * cut version between 609 and 636, then handle the single 16-bit level directly and delegate the
 * three nested structures, returning the first error.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSResUpgradeDriftCarPara
    {
        /// <summary>
        /// A nested structure packed first, before wToLv.
        /// </summary>
        public PromptInfo stResultInfo;
        /// <summary>
        /// This is the only scalar member and is sent as 16 bits, so levels above 65535 cannot be
        /// represented.
        /// </summary>
        public ushort wToLv;
        public MoneyUseInfo stPoolExpUseInfo;
        public DriftCarInfoArray stDriftCarInfoArray;
        /// <summary>
        /// Nested members are created here because pack and unpack use them without null checks.
        /// </summary>
        public CSResUpgradeDriftCarPara()
        {
            stResultInfo = new PromptInfo();
            stPoolExpUseInfo = new MoneyUseInfo();
            stDriftCarInfoArray = new DriftCarInfoArray();
        }
        /// <summary>
        /// For a caller cut version of 610 the value stays 610 and is passed to every nested call,
        /// while 0 or 700 become 636 and 500 is rejected.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 636;
        
        /// <summary>
        /// Does no initialization and returns TDR_NO_ERROR.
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
            terrRet = destBuf.writeUInt16( wToLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stPoolExpUseInfo.pack(ref destBuf, cutVer);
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
            
            // Returns at the first failing member, leaving the members after it unchanged.
            terrRet = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt16(ref wToLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stPoolExpUseInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stDriftCarInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
