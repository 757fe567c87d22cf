/*
 * Packs and unpacks a single byte, bDummyData, at version 500, so the message body written here is
 * one byte long.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqQuitGuild
    {
        /// <summary>
        /// Nothing here reads or sets this byte beyond copying it to and from the buffer, so a new
        /// instance sends 0.
        /// </summary>
        public byte bDummyData;

        public CSReqQuitGuild()
        {
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
        /// <summary>
        /// Has no setup to do and returns TDR_NO_ERROR.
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
    
            // A cutVer of 0 means the current version is used, and values over 500 are capped to
            // 500. The check below then turns away anything under 500.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        // If writeUInt8 fails, its error is returned to the caller unchanged.
	        ret = destBuf.writeUInt8(bDummyData);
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
            

	        // This read is the counterpart of the single write in pack.
	        ret = srcBuf.readUInt8(ref bDummyData);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


            return ret;
        }

    }
}
