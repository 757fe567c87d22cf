/*
 * Moves a member ID and a title through TDR buffers. pack writes dwUID as a 32-bit unsigned value
 * followed by bTitle as one byte, and unpack reads them in that order. Both methods fix the
 * working version at 500 and return the first error that a buffer call reports.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqMemberAppoint
    {
        public uint dwUID;
        /// <summary>
        /// This is a single byte, so title values run from 0 to 255.
        /// </summary>
        public byte bTitle;

        public CSReqMemberAppoint()
        {
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(
           ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            // A version of 0, or anything above 500, maps to 500, and lower values are rejected
            // just below.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        ret = destBuf.writeUInt32(dwUID);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        // The title is written right after the ID, and the reader depends on this order.
	        ret = destBuf.writeUInt8(bTitle);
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
            

	        ret = srcBuf.readUInt32(ref dwUID);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


	        // This is reached only after dwUID was read without error; if that read fails, the
	        // method returns before touching bTitle.
	        ret = srcBuf.readUInt8(ref bTitle);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


            return ret;
        }

    }
}
