/*
 * Serializes a message whose payload is the single byte bDummyData. pack and unpack first
 * normalise and check the cut version, then write or read that byte through the TDR buffers.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSNtyTriggerGetFireInfoPara
    {
        public static readonly uint BASEVERSION = 570;
        public static readonly uint CURRVERSION = 570;
        public byte bDummyData;

        /// <summary>
        /// Does no initialisation and always returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above 570 is treated as 570. The value only feeds the check below,
            // because this type has no versioned fields.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // Cut versions 1 to 569 fail with TDR_ERR_CUTVER_TOO_SMALL before the buffer is
            // touched.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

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

            // The buffer's error code, such as running out of input, is passed back unchanged.
            ret = srcBuf.readUInt8(ref bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
