/*
 * Serializes a request carrying a shop ID, a nested item record and a position byte to and from a
 * TDR buffer, with the layout chosen by a cut version. pack and unpack each clamp cutVer into
 * [BASEVERSION, CURRVERSION], then handle bShopID, stShopItemInfo and bPos in that fixed order, so
 * both sides must agree on cutVer. Fields newer than cutVer are left out of the stream; on unpack
 * they are reset instead of read.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSReqBuyPVPShopItem
    {
        /// <summary>
        /// Versions 276 through 311 are accepted; VERSION_stShopItemInfo (299) and VERSION_bPos
        /// (311) mark where each later field joins the layout.
        /// </summary>
        public readonly static uint BASEVERSION = 276;
        public readonly static uint CURRVERSION = 311;
        public readonly static uint VERSION_stShopItemInfo = 299;
        public readonly static uint VERSION_bPos = 311;

        public byte bShopID; /* 商店ID */
        public ShopItemInfo stShopItemInfo; /* 物品信息 */
        public byte bPos;
        public CSReqBuyPVPShopItem()
        {
            this.stShopItemInfo = new ShopItemInfo();
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above 311, means the newest layout; for example 0 becomes 311
            // and all three fields are written.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // Anything below 276 fails before any write call is made.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(this.bShopID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // With cutVer 300 the item info (299) is written but bPos (311) is not.
            if (CSReqBuyPVPShopItem.VERSION_stShopItemInfo <= cutVer)
            {
                // The nested record receives the already clamped cutVer, which is at least 276
                // here, never 0.
                ret = this.stShopItemInfo.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (CSReqBuyPVPShopItem.VERSION_bPos <= cutVer)
            {
                ret = destBuf.writeUInt8(this.bPos);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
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
            if (CSReqBuyPVPShopItem.VERSION_stShopItemInfo <= cutVer)
            {
                ret = this.stShopItemInfo.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else
            {
                // Older streams lack the item record, so construct is called on it instead of
                // reading, and its error is passed up.
                ret = this.stShopItemInfo.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (CSReqBuyPVPShopItem.VERSION_bPos <= cutVer)
            {
                ret = srcBuf.readUInt8(ref this.bPos);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else
            {
                // A stream older than 311 has no position byte, so bPos is set to 0.
                this.bPos = 0;
            }

            return ret;
        }

    }

}
