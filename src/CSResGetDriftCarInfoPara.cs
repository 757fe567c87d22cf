/*
 * Encodes a response made of a PromptInfo result followed by a DriftCarInfoArray, delegating each
 * part to its own pack and unpack. Both directions handle the parts in the same order, which the
 * wire layout depends on. Both pass the clamped cut version down so the nested types encode at the
 * same version.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResGetDriftCarInfoPara
    {
        /// <summary>
        /// Creates both nested objects up front, because pack and unpack call into them without
        /// null checks.
        /// </summary>
        public CSResGetDriftCarInfoPara()
        {
            stResultInfo = new PromptInfo();
            stDriftCarInfoArray = new DriftCarInfoArray();
        }
        public static readonly uint BASEVERSION = 638;
        public static readonly uint CURRVERSION = 638;
        public PromptInfo stResultInfo;
        public DriftCarInfoArray stDriftCarInfoArray;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above 638 becomes 638, and that value is what the nested types
            // receive.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // A failure in the result block stops packing before the array is written, and the
            // nested error code is returned unchanged.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = stDriftCarInfoArray.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reading must mirror the packing order: result first, then the array.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = stDriftCarInfoArray.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
