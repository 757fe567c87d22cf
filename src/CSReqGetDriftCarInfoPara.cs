/*
 * Encodes a request message whose body is the one byte bDummyData. pack and unpack mirror each
 * other: a shared cut-version check, then one byte written or read.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqGetDriftCarInfoPara
    {
        public static readonly uint BASEVERSION = 638;
        public static readonly uint CURRVERSION = 638;
        public byte bDummyData;

        /// <summary>
        /// Always returns TDR_NO_ERROR and leaves the field untouched.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // For example, cutVer 0 becomes 638, and so does 700, because it is newer than
            // CURRVERSION.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // With base and current both 638, the clamped value passes only when it equals 638, so
            // requests for 1 to 637 are refused.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The whole encoded body is this one byte.
            ret = destBuf.writeUInt8(bDummyData);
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

            ret = srcBuf.readUInt8(ref bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
