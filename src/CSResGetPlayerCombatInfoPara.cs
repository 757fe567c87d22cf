/*
 * Encodes a response made of a PromptInfo result followed by a DriftWorldCombatInfo block, each
 * packed and unpacked by its own type. The order result-then-combat-info is the wire layout, so
 * pack and unpack must keep it identical. The clamped cut version is handed to both nested types.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResGetPlayerCombatInfoPara
    {
        /// <summary>
        /// Both nested objects are created here, because pack and unpack use them without checking
        /// for null.
        /// </summary>
        public CSResGetPlayerCombatInfoPara()
        {
            stResultInfo = new PromptInfo();
            stDriftWorldCombatInfo = new DriftWorldCombatInfo();
        }
        public static readonly uint BASEVERSION = 662;
        public static readonly uint CURRVERSION = 662;
        public PromptInfo stResultInfo;
        public DriftWorldCombatInfo stDriftWorldCombatInfo;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // 0 and any value above 662 mean version 662. Since BASEVERSION is also 662, values 1
            // to 661 fail the next check.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // If the result block fails, the combat block is never written and the nested error is
            // returned.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = stDriftWorldCombatInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reads in the same order pack writes: result first, then combat info.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = stDriftWorldCombatInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
