/*
 * Serializes and deserializes a response holding a single PromptInfo. The work is delegated to
 * that child after cutVer is normalized.
 */
#pragma warning disable 1591

namespace Protocol
{

   
    public class CSResTutorialDone
    {
        public CSResTutorialDone()
        {
           stResultInfo = new PromptInfo();
        }

        public PromptInfo stResultInfo;
 
        /// <summary>
        /// Base and current are both 600, so any cutVer of 0 or at least 600 becomes 600, and any
        /// nonzero value below 600 fails with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 600;


        public   tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                return ret;
		
        }

        public   tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
			
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The child gets the clamped value 600 and applies its own version gating; its error
            // code is returned unchanged.
            ret = stResultInfo.pack(ref destBuf,cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }




            return ret;
        }

        public  tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
			
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.unpack(ref srcBuf,cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }




            return ret;
        }
    }

}

#pragma warning restore 1591
