/*
 * Encodes a reply that starts with a nested PromptInfo and, from version 506, adds a 32-bit dwUID
 * and an 8-bit bResult. pack and unpack pass the clamped cut version down to PromptInfo, so the
 * nested part follows the same layout choice. The two trailing fields are written only when the
 * version allows them. When they are absent, unpack sets them to zero.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResAgreeJoinGuild
    {
        public CSResAgreeJoinGuild()
        {
            // The nested object is created once here and is reused by every pack and unpack call.
            stResultInfo = new PromptInfo();
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 506;
        public PromptInfo stResultInfo;
        /// <summary>
        /// Both trailing fields share version 506, so they are always present together or absent
        /// together.
        /// </summary>
        public static readonly uint VERSION_dwUID = 506;
        public uint dwUID;
        public static readonly uint VERSION_bResult = 506;
        public byte bResult;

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

            // PromptInfo comes first on the wire, and any error it reports ends the pack before
            // the later fields.
            iRet = stResultInfo.pack( ref destBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // At cutVer 505, only the PromptInfo bytes are written. At 506 or 0, the four-byte
            // dwUID and the one-byte bResult follow.
            if (VERSION_dwUID <= cutVer)
            {
                iRet = destBuf.writeUInt32( dwUID );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }

            if (VERSION_bResult <= cutVer)
            {
                iRet = destBuf.writeUInt8( bResult );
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

            iRet = stResultInfo.unpack( ref srcBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The read order mirrors pack: PromptInfo first, then dwUID, then bResult.
            if (VERSION_dwUID <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwUID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }
            else
            {
                // With a pre-506 layout the field is cleared, so a reused object does not keep a
                // value from a newer message.
                dwUID = 0;
            }

            if (VERSION_bResult <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bResult);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }
            else
            {
                bResult = 0;
            }


            return iRet;
        }
    }

}
