/*
 * Serializes a request of two bytes, bShopID then bPos, to and from a TDR buffer. Its only version
 * is 284: pack and unpack turn a cutVer of 0 or above 284 into 284 and refuse any nonzero value
 * below it before touching the buffer. Reads and writes run in the same order and stop at the
 * first error, which is returned to the caller.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSReqUnlockPVPShopItem
    {
        public readonly static uint BASEVERSION = 284;
        public readonly static uint CURRVERSION = 284;

        public byte bShopID;
        public byte bPos;
        public CSReqUnlockPVPShopItem()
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

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // bShopID must come before bPos here and in unpack, since the stream carries no field
            // names and both fields are single bytes.
            ret = destBuf.writeUInt8(this.bShopID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt8(this.bPos);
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

            ret = srcBuf.readUInt8(ref this.bShopID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // This read is reached only if bShopID was read without error.
            ret = srcBuf.readUInt8(ref this.bPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }

}
