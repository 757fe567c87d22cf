/*
 * Serializes and deserializes twenty-nine unsigned 32-bit statistics through the tdr buffers. The
 * first twenty-five are written and read in a fixed order for every accepted version. The four
 * Ordinary fields follow only when the normalized cutVer reaches 683. pack and unpack walk the
 * fields in the same sequence and return at the first error. When the gated fields are absent,
 * unpack zeroes them, so the object never mixes fresh base values with stale Ordinary values.
 */
#pragma warning disable 1591

namespace Protocol
{

   
    public class STNO2StatInfo
    {
        public STNO2StatInfo()
        {
        }

        /// <summary>
        /// The first three fields are use counters and lead the record; everything after them keeps
        /// its position only if these stay first.
        /// </summary>
        public uint dwNO2UseCount;
        public uint dwPerfectNO2UseCount;
        public uint dwSuperNO2UseCount;
        /// <summary>
        /// The Small, Perfect and Super groups each hold Count, Effect, TimeMax and TotalTime in
        /// that order, and the wire layout keeps the same grouping.
        /// </summary>
        public uint dwSmallNO2Count;
        public uint dwSmallNO2Effect;
        public uint dwSmallNO2TimeMax;
        public uint dwSmallNO2TotalTime;
        public uint dwPerfectNO2Count;
        public uint dwPerfectNO2Effect;
        public uint dwPerfectNO2TimeMax;
        public uint dwPerfectNO2TotalTime;
        public uint dwSuperNO2Count;
        public uint dwSuperNO2Effect;
        public uint dwSuperNO2TimeMax;
        public uint dwSuperNO2TotalTime;
        /// <summary>
        /// The bottle fields and the overtake fields that follow are still part of the ungated base
        /// layout present from version 676.
        /// </summary>
        public uint dwNO2BottleNum;
        public uint dwNO2BottleAddEnergyValue;
        public uint dwTotalNO2BottleValue;
        public uint dwOvertakCount;
        public uint dwOvertakeAddEnergyMax;
        public uint dwOvertakAddEnergyTotal;
        /// <summary>
        /// Five energy values end the ungated part; dwEnergyCountTotal is the last field every
        /// accepted cutVer carries.
        /// </summary>
        public uint dwEnergyCostMax;
        public uint dwEnergyCostMin;
        public uint dwEnergyCostTotal;
        public uint dwEnergyCountTotal;
        /// <summary>
        /// The four Ordinary fields share version 683 and repeat the Count, Effect, TimeMax and
        /// TotalTime pattern of the other groups.
        /// </summary>
        public uint dwOrdinaryNO2Count;
        public uint dwOrdinaryNO2Effect;
        public uint dwOrdinaryNO2TimeMax;
        public uint dwOrdinaryNO2TotalTime;

        /// <summary>
        /// Accepted range after clamping is 676 to 683; cutVer 0 or 700 becomes 683 and includes
        /// all twenty-nine fields, while 680 stops after the twenty-five base fields.
        /// </summary>
        public static readonly uint BASEVERSION = 676;
        public static readonly uint CURRVERSION = 683;
        public static readonly uint VERSION_dwOrdinaryNO2Count = 683;
        public static readonly uint VERSION_dwOrdinaryNO2Effect = 683;
        public static readonly uint VERSION_dwOrdinaryNO2TimeMax = 683;
        public static readonly uint VERSION_dwOrdinaryNO2TotalTime = 683;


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
			
            // Rejected before any write, so callers with a nonzero cutVer under 676 get no partial
            // record.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The use counters start the record, and each write returns at once on failure without
            // touching the later fields.
            ret = destBuf.writeUInt32(dwNO2UseCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwPerfectNO2UseCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwSuperNO2UseCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The Small group comes first of the three four-field groups; swapping group order
            // here without changing unpack would shift every value that follows.
            ret = destBuf.writeUInt32(dwSmallNO2Count);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwSmallNO2Effect);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwSmallNO2TimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwSmallNO2TotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwPerfectNO2Count);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwPerfectNO2Effect);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwPerfectNO2TimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwPerfectNO2TotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The Super group closes the run of three four-field groups.
            ret = destBuf.writeUInt32(dwSuperNO2Count);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwSuperNO2Effect);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwSuperNO2TimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwSuperNO2TotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The bottle values follow the groups and come before the overtake values.
            ret = destBuf.writeUInt32(dwNO2BottleNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwNO2BottleAddEnergyValue);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwTotalNO2BottleValue);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // dwOvertakCount and dwOvertakAddEnergyTotal are used as spelled, alongside
            // dwOvertakeAddEnergyMax.
            ret = destBuf.writeUInt32(dwOvertakCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwOvertakeAddEnergyMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwOvertakAddEnergyTotal);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The energy values run from Max and Min to the two totals and make up the last
            // unconditional writes.
            ret = destBuf.writeUInt32(dwEnergyCostMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwEnergyCostMin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwEnergyCostTotal);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt32(dwEnergyCountTotal);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



    // Each Ordinary field checks its own VERSION_ constant, though all four hold 683, so for any
    // one cutVer they are either all written or all skipped.
    if (VERSION_dwOrdinaryNO2Count <= cutVer)
    {
            ret = destBuf.writeUInt32(dwOrdinaryNO2Count);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }


    if (VERSION_dwOrdinaryNO2Effect <= cutVer)
    {
            ret = destBuf.writeUInt32(dwOrdinaryNO2Effect);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }


    if (VERSION_dwOrdinaryNO2TimeMax <= cutVer)
    {
            ret = destBuf.writeUInt32(dwOrdinaryNO2TimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }


    // The last gated write; with cutVer 683, the record ends with this field.
    if (VERSION_dwOrdinaryNO2TotalTime <= cutVer)
    {
            ret = destBuf.writeUInt32(dwOrdinaryNO2TotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }




            // TDR_NO_ERROR here means every field allowed by cutVer was written.
            return ret;
        }

        public  tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
			
            // Same lower bound as pack, so both sides reject the same cutVer values.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Reads consume the stream in the exact pack order; a reader using a different cutVer
            // than the writer would misplace every gated value.
            ret = srcBuf.readUInt32(ref dwNO2UseCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwPerfectNO2UseCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSuperNO2UseCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSmallNO2Count);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSmallNO2Effect);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSmallNO2TimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSmallNO2TotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The Perfect group is read after the four Small fields, matching the write side.
            ret = srcBuf.readUInt32(ref dwPerfectNO2Count);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwPerfectNO2Effect);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwPerfectNO2TimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwPerfectNO2TotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSuperNO2Count);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSuperNO2Effect);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSuperNO2TimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwSuperNO2TotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The bottle and overtake reads follow the Super group in the same sequence as pack.
            ret = srcBuf.readUInt32(ref dwNO2BottleNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwNO2BottleAddEnergyValue);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwTotalNO2BottleValue);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwOvertakCount);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwOvertakeAddEnergyMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwOvertakAddEnergyTotal);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // The energy reads end the unconditional part; a buffer that runs short here leaves
            // the remaining fields with their earlier values.
            ret = srcBuf.readUInt32(ref dwEnergyCostMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwEnergyCostMin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwEnergyCostTotal);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref dwEnergyCountTotal);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



    // For cutVer 676 to 682, no Ordinary data is in the stream, so the else branches below supply
    // 0 instead of reading.
    if (VERSION_dwOrdinaryNO2Count <= cutVer)
    {
            ret = srcBuf.readUInt32(ref dwOrdinaryNO2Count);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }
    else
    {
        // Zeroing keeps a reused object from reporting Ordinary statistics left by an earlier,
        // newer unpack.
        dwOrdinaryNO2Count = 0;
    }


    if (VERSION_dwOrdinaryNO2Effect <= cutVer)
    {
            ret = srcBuf.readUInt32(ref dwOrdinaryNO2Effect);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }
    else
    {
        dwOrdinaryNO2Effect = 0;
    }


    if (VERSION_dwOrdinaryNO2TimeMax <= cutVer)
    {
            ret = srcBuf.readUInt32(ref dwOrdinaryNO2TimeMax);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }
    else
    {
        dwOrdinaryNO2TimeMax = 0;
    }


    // The final gated read; it consumes the last value pack could have written.
    if (VERSION_dwOrdinaryNO2TotalTime <= cutVer)
    {
            ret = srcBuf.readUInt32(ref dwOrdinaryNO2TotalTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }
    else
    {
        // With all four Ordinary fields zeroed, an older record unpacks into the same shape as a
        // current one.
        dwOrdinaryNO2TotalTime = 0;
    }




            // TDR_NO_ERROR here means every field was either read or set to its default.
            return ret;
        }
    }

}

#pragma warning restore 1591
