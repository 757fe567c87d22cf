/*
 * Writes a request holding a 32-bit dwUID and an 8-bit bResult to a TdrWriteBuf, and reads the two
 * fields back from a TdrReadBuf in the same order. pack and unpack first bring the cut version
 * into the BASEVERSION..CURRVERSION range. Each then stops at the first buffer error and returns
 * that error code.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqAgreeJoinGuild
    {
        public CSReqAgreeJoinGuild()
        {
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
        public uint dwUID;
        public byte bResult;

        /// <summary>
        /// Does no work and always returns TDR_NO_ERROR, so the fields keep whatever values they
        /// already hold.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, selects the current layout: 0 and 900 both
            // become 500. Any value from 1 to 499 then fails the BASEVERSION check.
            if (0==cutVer || CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The wire layout is fixed at five bytes: four for dwUID, then one for bResult.
            iRet = destBuf.writeUInt32( dwUID );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = destBuf.writeUInt8( bResult );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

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

            iRet = srcBuf.readUInt32(ref dwUID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = srcBuf.readUInt8(ref bResult);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }
    }

}
