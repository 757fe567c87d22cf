/*
 * Sends one byte, bShareRewardType, through TDR buffers. Unlike the other requests in this set, it
 * is versioned at 1.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqShareQualPara
    {
        public byte bShareRewardType;

        public CSReqShareQualPara()
        {
        }
        /// <summary>
        /// With both limits at 1, a cutVer of 0 or anything above 1 becomes 1, so every call to
        /// pack and unpack runs at version 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(
           ref TdrWriteBuf destBuf, uint cutVer)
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
            
	        // The full body is this single byte.
	        ret = destBuf.writeUInt8(bShareRewardType);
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
            

	        // unpack reads the one byte that pack wrote, and a read error is returned as it is.
	        ret = srcBuf.readUInt8(ref bShareRewardType);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


            return ret;
        }

    }
}
