/*
 * Serializes and deserializes a response made of two nested objects, a PromptInfo and then a
 * DriftGameData, in that fixed order. The constructor creates both, so pack and unpack can call
 * into them at once. cutVer is normalized here and then passed down unchanged to each child, which
 * applies its own version rules. The first child error stops the call.
 */
#pragma warning disable 1591

namespace Protocol
{

   
    public class CSResDriftStartRound
    {
        public CSResDriftStartRound()
        {
           // Both children must be non-null before pack or unpack, since each delegates to them
           // without a null check.
           stResultInfo = new PromptInfo();
           stDriftGameData = new DriftGameData();
        }

        public PromptInfo stResultInfo;
        public DriftGameData stDriftGameData;

        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 675;


        public   tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                return ret;
		
        }

        public   tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // With cutVer 0 or above 675, the value becomes 675, and the children receive 675
            // rather than 0.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
			
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.pack(ref destBuf,cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // Runs only after stResultInfo succeeded, so the reader must unpack in the same order
            // for the two parts to align.
            ret = stDriftGameData.pack(ref destBuf,cutVer);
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


            ret = stDriftGameData.unpack(ref srcBuf,cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }




            return ret;
        }
    }

}

#pragma warning restore 1591
