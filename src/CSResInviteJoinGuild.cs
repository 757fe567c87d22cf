/*
 * Wraps a single PromptInfo: pack and unpack check the version against 500 and then hand all byte
 * work to that nested object, returning its error code.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSResInviteJoinGuild
    {
        /// <summary>
        /// The block is allocated in the constructor, so a fresh instance can be packed or filled
        /// right away.
        /// </summary>
        public PromptInfo stResultInfo;

        public CSResInviteJoinGuild()
        {
            stResultInfo = new PromptInfo();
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
    
            // A cutVer of 0 or above 500 becomes 500, and that value, not the caller's, is handed
            // to PromptInfo; values below 500 fail here.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        // The body is only what PromptInfo.pack writes.
	        ret = stResultInfo.pack(ref destBuf, cutVer);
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
            

	        // Reads back the block that pack wrote, using the same clamped version.
	        ret = stResultInfo.unpack(ref srcBuf, cutVer);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


            return ret;
        }

    }
}
