/*
 * Serializes and deserializes nine unsigned 32-bit statistics through the tdr buffers. Seven of
 * them are always present, and the last two appear only when the normalized cutVer is 678 or
 * higher. pack writes and unpack reads in the same order, stopping at the first failing call. When
 * the gated fields are absent, unpack sets them to 0, so a reused object never keeps stale values
 * for them.
 */
#pragma warning disable 1591

namespace Protocol
{

   
    public class STDriftCommonStat
    {
        public STDriftCommonStat()
        {
        }

        public uint dwSpeedMax;
        public uint dwNormalSpeedMax;
        public uint dwRaceLength;
        public uint dwRoadLength;
        public uint dwGameLastTime;
        public uint dwEnergyInit;
        public uint dwEnergyEnd;
        public uint dwAccelerationMax;
        public uint dwNormalAccelerationMax;

        /// <summary>
        /// Accepted cutVer range is 676 to 678 after clamping; 0 and anything above 678 become 678,
        /// which includes both acceleration fields.
        /// </summary>
        public static readonly uint BASEVERSION = 676;
        public static readonly uint CURRVERSION = 678;
        public static readonly uint VERSION_dwAccelerationMax = 678;
        public static readonly uint VERSION_dwNormalAccelerationMax = 678;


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
			
            // Any nonzero cutVer below 676 ends here, so older peers cannot exchange this
            // structure at all.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // These seven writes have no version check and form the part of the layout common to
            // 676, 677 and 678.
            ret = destBuf.writeUInt32(dwSpeedMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwNormalSpeedMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwRaceLength);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwRoadLength);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwGameLastTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwEnergyInit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwEnergyEnd);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



    // With cutVer 677, both acceleration fields are skipped, so the packed record ends after
    // dwEnergyEnd.
    if (VERSION_dwAccelerationMax <= cutVer)
    {
            ret = destBuf.writeUInt32(dwAccelerationMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }


    // Gated on the same version as dwAccelerationMax, so in practice the two are present or absent
    // together.
    if (VERSION_dwNormalAccelerationMax <= cutVer)
    {
            ret = destBuf.writeUInt32(dwNormalAccelerationMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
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

            // Must mirror the pack order exactly, since each read takes the next value from the
            // stream with no field tags.
            ret = srcBuf.readUInt32(ref dwSpeedMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwNormalSpeedMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwRaceLength);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwRoadLength);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwGameLastTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwEnergyInit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwEnergyEnd);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



    if (VERSION_dwAccelerationMax <= cutVer)
    {
            ret = srcBuf.readUInt32(ref dwAccelerationMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }
    else
    {
        // Reset for layouts before 678 so the value reads as 0 rather than what a previous unpack
        // left.
        dwAccelerationMax = 0;
    }


    if (VERSION_dwNormalAccelerationMax <= cutVer)
    {
            ret = srcBuf.readUInt32(ref dwNormalAccelerationMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }
    else
    {
        // Same reset for the second gated field; with cutVer 677, both end up 0 after a successful
        // unpack.
        dwNormalAccelerationMax = 0;
    }




            return ret;
        }
    }

}

#pragma warning restore 1591
