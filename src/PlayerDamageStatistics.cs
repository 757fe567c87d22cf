/*
 * Holds a weapon ID with two uint values and converts them to and from a TDR buffer as the 16-bit
 * wWeaponID, then dwStaticValue, then dwDamageValue. Its wire layout matches BossDamageStatistics,
 * but it accepts only version 86 instead of 84.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class PlayerDamageStatistics
    {
        public ushort wWeaponID;
        public uint dwStaticValue;
        public uint dwDamageValue;

        public PlayerDamageStatistics()
        {
        }

        public static readonly uint BASEVERSION = 86u;
        public static readonly uint CURRVERSION = 86u;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // 0, or anything above 86, becomes 86. Cut versions 1..85 are rejected before any
            // write: for example, a caller passing 84 gets TDR_ERR_CUTVER_TOO_SMALL here, while
            // BossDamageStatistics would accept it.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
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
            // Reads stop at the first failure, so the later fields keep their previous values.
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
