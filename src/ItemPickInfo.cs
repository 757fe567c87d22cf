/*
 * Pairs an item ID with a 16-bit pick count and converts the pair to and from a TDR buffer, ID
 * first. With a single version of 1, every cut version is capped to 1 and no field is gated.
 * unpack reads the same two fields in the same order.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class ItemPickInfo
    {
        public uint dwItemID;
        public ushort wPickNum;

        public ItemPickInfo()
        {
        }

        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;

        /// <summary>
        /// Changes no field and reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // If the ID write fails, the count is not written and that error is returned.
            TdrError.ErrorType ret = destBuf.writeUInt32(dwItemID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt16(wPickNum);
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = srcBuf.readUInt32(ref dwItemID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref wPickNum);
            return ret;
        }
    }
}
