/*
 * Serializes and deserializes six unsigned 32-bit drift statistics in declaration order through
 * the tdr buffers. None of the fields is version-gated, so the layout is fixed for the one
 * accepted version. The first failing write or read returns its error code.
 */
#pragma warning disable 1591

namespace Protocol
{

   
    public class STDriftStatInfo
    {
        public STDriftStatInfo()
        {
        }

        public uint dwDriftAddNO2Value;
        public uint dwTotalDriftAddNO2Value;
        public uint dwDriftTotalCount;
        public uint dwDriftTimeMax;
        public uint dwDriftTimeMin;
        public uint dwDirftTotalTime;

        /// <summary>
        /// Base and current are both 676: cutVer 0 or any value of 676 or more is treated as 676,
        /// and 1 to 675 return TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 676;
        public static readonly uint CURRVERSION = 676;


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
			
            // The check happens before any write, so a rejected call leaves destBuf untouched by
            // this method.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each field is written in declaration order with no tag or length, so the order of
            // these six calls is the whole wire format.
            ret = destBuf.writeUInt32(dwDriftAddNO2Value);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwTotalDriftAddNO2Value);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwDriftTotalCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwDriftTimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwDriftTimeMin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // dwDirftTotalTime is written last, so the unpack sequence must also end with it.
            ret = destBuf.writeUInt32(dwDirftTotalTime);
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

            // Reads advance srcBuf in the same order the writes used.
            ret = srcBuf.readUInt32(ref dwDriftAddNO2Value);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwTotalDriftAddNO2Value);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwDriftTotalCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwDriftTimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwDriftTimeMin);
            // If this read fails, dwDriftTimeMin and dwDirftTotalTime stay as they were before the
            // call.
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwDirftTotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }




            // No error reached here means all six values came from the stream.
            return ret;
        }
    }

}

#pragma warning restore 1591
