/*
 * Serializes a request whose only payload is one byte, bDummyData, to and from a TDR buffer. Only
 * version 284 exists, so once cutVer is clamped to 284 (0 and any larger value both become 284),
 * pack writes the byte and unpack reads it back.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSReqGetMultiPVPInfo
    {
        public readonly static uint BASEVERSION = 284;
        public readonly static uint CURRVERSION = 284;

        public byte bDummyData;
        public CSReqGetMultiPVPInfo()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // A cutVer from 1 to 283 is below BASEVERSION and returns TDR_ERR_CUTVER_TOO_SMALL
            // without writing.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(this.bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The read fills bDummyData by reference; any error from the buffer is returned
            // unchanged.
            ret = srcBuf.readUInt8(ref this.bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }

}
