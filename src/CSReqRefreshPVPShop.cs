/*
 * Serializes a shop-refresh request of two bytes, bIsFree followed by bShopID, to and from a TDR
 * buffer. The only version is 276: a cutVer of 0 or above 276 is treated as 276, and any nonzero
 * value below it fails before the buffer is touched. The order in which pack writes the bytes must
 * match the order in which unpack reads them, because no field tags or lengths are written.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSReqRefreshPVPShop
    {
        public readonly static uint BASEVERSION = 276;
        public readonly static uint CURRVERSION = 276;

        public byte bIsFree; /* 是否免费 */
        public byte bShopID; /* 商店ID */
        public CSReqRefreshPVPShop()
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

            // bIsFree goes first; swapping these two writes without doing the same in unpack would
            // make each side read the other's field.
            ret = destBuf.writeUInt8(this.bIsFree);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt8(this.bShopID);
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

            // If this read fails, bShopID is not read and keeps its previous value.
            ret = srcBuf.readUInt8(ref this.bIsFree);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt8(ref this.bShopID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }

}
