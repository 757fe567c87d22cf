/*
 * Records minion kill and damage tallies and converts them to and from a TDR buffer as two 16-bit
 * and five 32-bit values, in declaration order. Version 87 is the only accepted layout.
 * BossBaseStatistics embeds one instance and writes or reads it only when its own cut version
 * reaches 87, so the nested version check always passes on that path. pack and unpack must keep
 * the same field order.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BossMinionInfo
    {
        public ushort wKillNum;
        public uint dwMinionTotalDamage;
        public uint dwMaxPerMinionDamage;
        public uint dwPlayerHittedNum;
        public uint dwPlayerTotalDamage;
        public uint dwMinPerPlayerDamage;
        public ushort wGenerateMinionNum;

        public BossMinionInfo()
        {
        }

        public static readonly uint BASEVERSION = 87u;
        public static readonly uint CURRVERSION = 87u;

        /// <summary>
        /// Changes no field and returns TDR_NO_ERROR. BossBaseStatistics uses it for cut versions
        /// below 87, which leaves the previous values in place.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // A parent cut version such as 118 is capped to 87 here, and 0 also means 87. Any
            // value from 1 to 86 returns TDR_ERR_CUTVER_TOO_SMALL before anything is written.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // wKillNum and wGenerateMinionNum use 16-bit writes and the rest use 32-bit writes.
            // Changing a field's type therefore changes the wire layout.
            TdrError.ErrorType ret = destBuf.writeUInt16(wKillNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwMinionTotalDamage);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwMaxPerMinionDamage);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwPlayerHittedNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwPlayerTotalDamage);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwMinPerPlayerDamage);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt16(wGenerateMinionNum);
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
            // Each read returns early on failure, so the fields not yet reached keep their earlier
            // values.
            TdrError.ErrorType ret = srcBuf.readUInt16(ref wKillNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMinionTotalDamage);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMaxPerMinionDamage);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwPlayerHittedNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwPlayerTotalDamage);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwMinPerPlayerDamage);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The result of the last read is returned as is, whether it succeeded or failed.
            ret = srcBuf.readUInt16(ref wGenerateMinionNum);
            return ret;
        }
    }
}
