/*
 * Moves energy parameters between object fields and TDR buffers. TCarGameParam carries a single
 * EnergyParam, and its pack and unpack only clamp cutVer and delegate to it, so the bytes it
 * produces are exactly those of the nested record. EnergyParam writes four uint values and, from
 * version 548 on, also dwAccumulateRate.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// After clamping, the valid cutVer range is 541 to 548, and the first four values are present
    /// across the whole range.
    /// </summary>
    public class EnergyParam
    {
        public EnergyParam()
        {
        }


        public static readonly uint BASEVERSION = 541;
        public static readonly uint CURRVERSION = 548;

        /// <summary>
        /// For example, cutVer 545 passes the base check but is below 548, so pack stops after
        /// dwTriggerEnergy and unpack sets dwAccumulateRate to 0.
        /// </summary>
        public static readonly uint VERSION_dwAccumulateRate = 548;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(dwComboType);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwDestroyType);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwPickGoldType);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwTriggerEnergy);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // A cutVer of 0 is clamped to 548 above, so a call with cutVer 0 includes
            // dwAccumulateRate.
            if (VERSION_dwAccumulateRate <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwAccumulateRate);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwComboType);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwDestroyType);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPickGoldType);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwTriggerEnergy);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // This must match the writer's cutVer: a buffer packed at 548 but read at 545 would
            // leave the dwAccumulateRate value unread in the buffer.
            if (VERSION_dwAccumulateRate <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwAccumulateRate);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }
            else
            {
                // The field is cleared so that an older layout does not keep the value from a
                // previous unpack of this instance.
                dwAccumulateRate = 0;
            }
            return iRet;
        }

        public uint dwComboType;
        public uint dwDestroyType;
        public uint dwPickGoldType;
        public uint dwTriggerEnergy;
        public uint dwAccumulateRate;
    }

    /// <summary>
    /// Has the same 541 to 548 range as EnergyParam, so any cutVer this class accepts is also
    /// accepted by the nested record, which applies the same clamp again.
    /// </summary>
    public class TCarGameParam
    {
        public TCarGameParam()
        {
            // Created here so pack and unpack can call into stEnergyParam without a null check.
            stEnergyParam = new EnergyParam();
        }


        public static readonly uint BASEVERSION = 541;
        public static readonly uint CURRVERSION = 548;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The clamped cutVer is forwarded; passing 0 gives 548 here, and EnergyParam then
            // writes all five fields.
            iRet = stEnergyParam.pack(ref destBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( (cutVer == 0) || (CURRVERSION < cutVer) )
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Any error from the nested unpack is returned unchanged.
            iRet = stEnergyParam.unpack(ref srcBuf, cutVer);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }
            return iRet;
        }


        public EnergyParam stEnergyParam;   //能量获取参数
    }

}
