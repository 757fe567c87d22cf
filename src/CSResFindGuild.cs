/*
 * Serializes a guild-search reply as a nested PromptInfo followed by a GuildBriefInfo, and reads
 * it back in the same order. The cut version is clamped to 500..554 and passed unchanged to both
 * nested objects, whose own rules decide their layouts.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResFindGuild
    {
        public CSResFindGuild()
        {
            stResultInfo = new PromptInfo();
            // Both nested objects are created up front, because pack and unpack use them directly.
            stBriefInfo = new GuildBriefInfo();
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 554;
        public PromptInfo stResultInfo;
        public GuildBriefInfo stBriefInfo;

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

            // The result block must come before the brief info, since unpack reads in this order
            // and has no markers between parts.
            iRet = stResultInfo.pack( ref destBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = stBriefInfo.pack( ref destBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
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

            // An error in the first nested read stops the method before GuildBriefInfo is touched.
            iRet = stResultInfo.unpack( ref srcBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = stBriefInfo.unpack( ref srcBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
    }

}
