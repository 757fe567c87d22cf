/*
 * Packs and unpacks a guild-join reply: a nested PromptInfo, then, from version 532, a 32-bit
 * dwIndex and a 32-bit dwGuildID. The cut version is clamped to 500..532 and passed to PromptInfo,
 * then tested against each field's version constant. When a field is not in the layout, unpack
 * sets it to zero.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResJoinGuild
    {
        public CSResJoinGuild()
        {
            // PromptInfo is the only reference field, and it is created here for pack and unpack
            // to use.
            stResultInfo = new PromptInfo();
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 532;
        public PromptInfo stResultInfo;
        /// <summary>
        /// Both integer fields share version 532, which equals CURRVERSION. The default layout
        /// therefore includes them, and any cutVer from 500 to 531 leaves them out.
        /// </summary>
        public static readonly uint VERSION_dwIndex = 532;
        public uint dwIndex;
        public static readonly uint VERSION_dwGuildID = 532;
        public uint dwGuildID;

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

            // The result block is always encoded first, and an error from it stops the method
            // before either integer is written.
            iRet = stResultInfo.pack( ref destBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // dwIndex precedes dwGuildID on the wire, and unpack reads them in the same order. At
            // cutVer 532 they add 8 bytes after PromptInfo.
            if (VERSION_dwIndex <= cutVer)
            {
                iRet = destBuf.writeUInt32( dwIndex );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }

            if (VERSION_dwGuildID <= cutVer)
            {
                iRet = destBuf.writeUInt32( dwGuildID );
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

            // With a 531 layout, neither integer is read and both are set to zero below.
            if (VERSION_dwIndex <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwIndex);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }
            else
            {
                // Clearing the field keeps a reused object from reporting a value that the older
                // message never carried.
                dwIndex = 0;
            }

            if (VERSION_dwGuildID <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwGuildID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }
            else
            {
                dwGuildID = 0;
            }


            return iRet;
        }
    }

}
