/*
 * Carries one 32-bit unsigned value, dwUID, through a TDR write or read buffer after checking the
 * requested version against 500, the only version this type knows.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqInviteJoinGuild
    {
        public uint dwUID;

        public CSReqInviteJoinGuild()
        {
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
        /// <summary>
        /// Sets nothing and always reports success, so the fields keep their C# defaults and dwUID
        /// stays 0 until it is assigned.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(
           ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            // Zero, or anything above 500, falls back to 500, and a value below 500 then fails
            // with TDR_ERR_CUTVER_TOO_SMALL.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        // The whole packed body is this one 4-byte field.
	        ret = destBuf.writeUInt32(dwUID);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


            return ret;
        }

        public TdrError.ErrorType unpack(
            ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            

	        // unpack must read exactly what pack wrote, so this single read mirrors the single
	        // write.
	        ret = srcBuf.readUInt32(ref dwUID);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


            return ret;
        }

    }
}
