/*
 * Serializes the response to a car exchange as three nested structures in a fixed order: a result
 * prompt, an item use array and an array of updated drift car entries. pack and unpack do no field
 * work of their own; after settling the cut version they delegate to each member in turn and stop
 * at the first error, so the member order here is the wire layout.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSResExchangeDriftCarPara
    {
        public PromptInfo stResultInfo;
        /// <summary>
        /// 消耗道具的结果
        ///</summary>
        public ItemUseInfoArray stItemUseInfoArray;
        /// <summary>
        /// 各竞赛车更新的信息
        ///</summary>
        public DriftCarInfoArray stDriftCarInfoArray;
        /// <summary>
        /// Members are allocated here because pack and unpack use them directly, and a null member
        /// would throw NullReferenceException.
        /// </summary>
        public CSResExchangeDriftCarPara()
        {
            stResultInfo = new PromptInfo();
            stItemUseInfoArray = new ItemUseInfoArray();
            stDriftCarInfoArray = new DriftCarInfoArray();
        }
        /// <summary>
        /// Cut versions from 609 through 636 pass unchanged, 0 and values above 636 become 636, and
        /// values below 609 return TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 636;
        
        /// <summary>
        /// Nothing is initialized here, and the method always returns TDR_NO_ERROR.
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
            
            // All three nested calls get the same clamped cutVer, so for a caller value of 0 each
            // member is packed at 636.
            terrRet = stResultInfo.pack(ref destBuf, cutVer);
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
            
            terrRet = stResultInfo.unpack(ref srcBuf, cutVer);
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
