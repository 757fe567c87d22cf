/*
 * Packs and unpacks a guild-creation reply made of a nested PromptInfo, a GuildInfo and, from
 * version 531, a MoneyUseInfoArray. Each nested object receives the same clamped cut version, and
 * any error it reports is returned at once. When the money block is absent in an older layout,
 * unpack calls its construct method instead of reading it.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResCreateGuild
    {
        public CSResCreateGuild()
        {
            stResultInfo = new PromptInfo();
            stGuildInfo = new GuildInfo();
            // All three nested objects are allocated here, because pack and unpack call into them
            // without null checks.
            stMoneyUseInfoArray = new MoneyUseInfoArray();
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 694;
        public PromptInfo stResultInfo;
        public GuildInfo stGuildInfo;
        /// <summary>
        /// The money block is on the wire only when the cut version is 531 or more. CURRVERSION 694
        /// and a cutVer of 0 both include it.
        /// </summary>
        public static readonly uint VERSION_stMoneyUseInfoArray = 531;
        public MoneyUseInfoArray stMoneyUseInfoArray;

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

            // The nested types apply their own version rules to the cut version passed down, for
            // example 600.
            iRet = stResultInfo.pack( ref destBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = stGuildInfo.pack( ref destBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // At cutVer 530, the message ends after GuildInfo and the money data is not written.
            if (VERSION_stMoneyUseInfoArray <= cutVer)
            {
                iRet = stMoneyUseInfoArray.pack( ref destBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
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

            iRet = stGuildInfo.unpack( ref srcBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (VERSION_stMoneyUseInfoArray <= cutVer)
            {
                iRet = stMoneyUseInfoArray.unpack( ref srcBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // When the data is not in the stream, construct sets the array's initial state,
                // and its result is returned if it fails.
                iRet = stMoneyUseInfoArray.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }


            return iRet;
        }
    }

}
