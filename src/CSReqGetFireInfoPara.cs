/*
 * Encodes a request carrying one four-byte unsigned value, dwClientTime. pack writes it with
 * writeUInt32 and unpack reads it with readUInt32, both after the shared cut-version check.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqGetFireInfoPara
    {
        public static readonly uint BASEVERSION = 540;
        public static readonly uint CURRVERSION = 540;
        public uint dwClientTime;

        /// <summary>
        /// Sets nothing and always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above 540 is replaced with 540. The clamped value is used only for
            // the check that follows.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // Any cut version from 1 to 539 is refused with TDR_ERR_CUTVER_TOO_SMALL.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(dwClientTime);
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

            // The message is exactly four bytes, so input shorter than that ends with the buffer's
            // error code.
            ret = srcBuf.readUInt32(ref dwClientTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
