/*
 * Encodes a guild-join request as a 32-bit dwGuildID plus, from version 532, a 32-bit dwIndex, and
 * decodes it the same way. The effective cut version decides whether dwIndex is present on the
 * wire, so pack and unpack must use the same version.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqJoinGuild
    {
        public CSReqJoinGuild()
        {
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 532;
        public uint dwGuildID;
        /// <summary>
        /// dwIndex is present only in layouts whose cut version is at least this value.
        /// </summary>
        public static readonly uint VERSION_dwIndex = 532;
        public uint dwIndex;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0==cutVer || CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32( dwGuildID );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // At cutVer 520, only dwGuildID is written (4 bytes). At 0 or 532, the cut version
            // becomes 532 and both fields are written (8 bytes).
            if (VERSION_dwIndex <= cutVer)
            {
                iRet = destBuf.writeUInt32( dwIndex );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0==cutVer || CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwGuildID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (VERSION_dwIndex <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwIndex);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }
            else
            {
                // Older layouts carry no dwIndex, so unpack sets it to 0 rather than leaving a
                // value from an earlier call.
                dwIndex = 0;
            }

            return iRet;
        }
    }

}
