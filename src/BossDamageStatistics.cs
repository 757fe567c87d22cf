/*
 * Holds a weapon ID with two uint values and moves them through a TDR buffer in a fixed order: the
 * 16-bit wWeaponID, then dwStaticValue, then dwDamageValue. Version 84 is both the base and the
 * current layout, so no field is gated. unpack must read in the same order that pack writes.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BossDamageStatistics
    {
        public ushort wWeaponID;
        public uint dwStaticValue;
        public uint dwDamageValue;

        public BossDamageStatistics()
        {
        }

        public static readonly uint BASEVERSION = 84u;
        public static readonly uint CURRVERSION = 84u;

        /// <summary>
        /// Reports success without touching any field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // 0 or anything above 84 becomes 84, and anything below 84 is rejected. So every
            // accepted call uses the same layout.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Stops at the first failed write, and the code from the last write is returned
            // directly.
            TdrError.ErrorType ret = destBuf.writeUInt16(wWeaponID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwStaticValue);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwDamageValue);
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
            TdrError.ErrorType ret = srcBuf.readUInt16(ref wWeaponID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwStaticValue);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDamageValue);
            return ret;
        }
    }
}
