/*
 * Serializes a two-field request, a version value and a target car ID, to and from a TDR buffer,
 * writing and reading both as 32-bit values in the same order. pack and unpack both clamp the cut
 * version to 609 and reject anything smaller before touching the buffer, then return the first
 * buffer error.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqExchangeDriftCarPara
    {
        /// <summary>
        /// 版本号
        ///</summary>
        public uint dwVersion;
        /// <summary>
        /// 要兑换为的车辆TID
        ///</summary>
        public uint dwCarID;
        public CSReqExchangeDriftCarPara()
        {
        }
        /// <summary>
        /// BASEVERSION equals CURRVERSION, so the clamp turns 0 or 650 into 609, and a request for
        /// 500 fails with TDR_ERR_CUTVER_TOO_SMALL before anything is written or read.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 609;
        
        /// <summary>
        /// No setup is performed, and the result is always TDR_NO_ERROR.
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
            terrRet = destBuf.writeUInt32( dwCarID);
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
            
            // If this read fails, dwCarID is not read and the method returns the error at once.
            terrRet = srcBuf.readUInt32(ref dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt32(ref dwCarID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
