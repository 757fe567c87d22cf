/*
 * Encodes a request whose only field is the byte bDummyData. pack writes it and unpack reads it,
 * each after the same cut-version normalisation and lower-bound check.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqGetPlayerCombatInfoPara
    {
        public static readonly uint BASEVERSION = 662;
        public static readonly uint CURRVERSION = 662;
        public byte bDummyData;

        /// <summary>
        /// Performs no work and always returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // 0 and any value above 662 both mean the current version, 662.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // Because BASEVERSION is also 662, every cutVer from 1 to 661 fails here.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(bDummyData);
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

            // On success bDummyData holds the byte read, and on failure the read error is returned
            // as-is.
            ret = srcBuf.readUInt8(ref bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
