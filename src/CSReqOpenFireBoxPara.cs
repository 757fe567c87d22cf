/*
 * Encodes a request holding one four-byte unsigned field, dwFireBoxCfgVersion. pack and unpack
 * each clamp and check the cut version, then write or read that single value through the TDR
 * buffer.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqOpenFireBoxPara
    {
        public static readonly uint BASEVERSION = 563;
        public static readonly uint CURRVERSION = 563;
        public uint dwFireBoxCfgVersion;

        /// <summary>
        /// Always returns TDR_NO_ERROR without touching dwFireBoxCfgVersion.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // For example, cutVer 0 or 999 becomes 563.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // With base and current version both 563, cut versions 1 to 562 are rejected before
            // any write.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(dwFireBoxCfgVersion);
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

            // The four bytes read replace dwFireBoxCfgVersion, and a short buffer returns the read
            // error.
            ret = srcBuf.readUInt32(ref dwFireBoxCfgVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
