/*
 * Serializes the response to a car activation as a result prompt, an item record for the activated
 * car and an array of money use records, each packed and unpacked by its own type in that order.
 * Both methods check the cut version against the single accepted version, 555, then delegate to
 * the three members and return the first error.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSResTCarActivePara
    {
        public PromptInfo stResultInfo;
        /// <summary>
        /// 激活的车辆ID
        ///</summary>
        public ItemDBInfo stActiveTCarInfo;
        /// <summary>
        /// 重复激活转化消耗的货币
        ///</summary>
        public MoneyUseInfoArray stMoneyUseInfoArray;
        /// <summary>
        /// Members are created here so that pack and unpack can call them without null checks.
        /// </summary>
        public CSResTCarActivePara()
        {
            stResultInfo = new PromptInfo();
            stActiveTCarInfo = new ItemDBInfo();
            stMoneyUseInfoArray = new MoneyUseInfoArray();
        }
        /// <summary>
        /// Both constants are 555: a cut version of 0 or 600 becomes 555, while 554 or below yields
        /// TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 555;
        public static readonly uint CURRVERSION = 555;
        
        /// <summary>
        /// Does no work and always returns TDR_NO_ERROR.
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
            terrRet = stActiveTCarInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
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
            
            // The unpack order must match the pack order exactly, because swapping members here
            // would make each nested type read bytes written by another.
            terrRet = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stActiveTCarInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
