/*
 * Serializes and deserializes four unsigned 32-bit values with writeUInt32 and readUInt32, always
 * in declaration order. No field is version-gated, so every accepted cutVer gives the same layout.
 * The first buffer error ends the call.
 */
#pragma warning disable 1591

namespace Protocol
{

   
    public class DriftGameFinishReport
    {
        public DriftGameFinishReport()
        {
        }

        public uint dwDriftCarID;
        public uint dwRank;
        public uint dwFinishLineDistance;
        public uint dwFinishTime;

        /// <summary>
        /// Base and current are equal at 642: cutVer 0 or any value of 642 or more becomes 642, and
        /// values 1 to 641 are rejected before anything is written or read.
        /// </summary>
        public static readonly uint BASEVERSION = 642;
        public static readonly uint CURRVERSION = 642;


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

            // The write order dwDriftCarID, dwRank, dwFinishLineDistance, dwFinishTime is the wire
            // layout, so reordering these calls would break any reader that uses this class.
            ret = destBuf.writeUInt32(dwDriftCarID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwRank);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwFinishLineDistance);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwFinishTime);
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

            // On a read error the fields already read keep their new values and the later ones
            // keep their old values, since nothing is rolled back.
            ret = srcBuf.readUInt32(ref dwDriftCarID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwRank);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwFinishLineDistance);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwFinishTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }




            return ret;
        }
    }

}

#pragma warning restore 1591
