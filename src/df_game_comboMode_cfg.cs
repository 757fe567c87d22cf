/*
 * Serializes a combo-mode configuration and its table of combo thresholds through TDR buffers.
 * ComboModeCfg writes six uint values, then dwAddPowerValueComboNum entries of AddPowerComboArray
 * from a 10-slot array, then up to two fields added in later versions. The clamped cutVer decides
 * which later fields are present and is passed to every nested entry, which clamps it again. Any
 * error from the buffer or from an entry stops the call and is returned.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// One pair of uint values, dwComboNum then dwPowerValue, fixed at version 25.
    /// </summary>
    public class AddPowerComboArray
    {
        public AddPowerComboArray()
        {
        }


        /// <summary>
        /// With base and current both at 25, any cutVer passed down from ComboModeCfg, such as 282,
        /// is clamped to 25 here.
        /// </summary>
        public static readonly uint BASEVERSION = 25;
        public static readonly uint CURRVERSION = 25;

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

            iRet = destBuf.writeUInt32(dwComboNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwPowerValue);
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

            iRet = srcBuf.readUInt32(ref dwComboNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwPowerValue);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }
            return iRet;
        }

        public uint dwComboNum;
        public uint dwPowerValue;
    }

    public class ComboModeCfg
    {
        public ComboModeCfg()
        {
            // Ten entries are allocated at construction, so every index below a valid count starts
            // out holding an object.
            astAddPowerComboArray = new AddPowerComboArray[10];
            for (int i=0; i<10; ++i)
            {
                astAddPowerComboArray[i] = new AddPowerComboArray();
            }
        }


        /// <summary>
        /// After clamping, the accepted range is 25 to 282. For example, cutVer 25 sends neither
        /// optional field, 100 sends only dwConsumePowerValueCrashCar, and 0 or anything from 282
        /// up sends both.
        /// </summary>
        public static readonly uint BASEVERSION = 25;
        public static readonly uint CURRVERSION = 282;

        public static readonly uint VERSION_dwConsumePowerValueCrashCar = 26;
        public static readonly uint VERSION_dwCliNeedLargerTime = 282;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// pack writes dwLargerTime, the two thresholds, the two power values and the count in this
        /// order before the table, matching unpack field for field.
        /// </summary>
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

            iRet = destBuf.writeUInt32(dwLargerTime);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwFirstLvlPowerThreshold);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwSecondLvlPowerThreshold);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwAddPowerValueEachGold);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwAddPowerValueDestroyCar);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The count is written before the entries it describes, so the reader learns how many
            // AddPowerComboArray records follow.
            iRet = destBuf.writeUInt32(dwAddPowerValueComboNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // A count larger than the 10-slot array returns TDR_ERR_REFER_SURPASS_COUNT; for
            // example, 11 is rejected, while 10 packs every slot.
            if (10 < dwAddPowerValueComboNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for(int i2=0; i2<(int)dwAddPowerValueComboNum; ++i2)
            {
                // Each entry receives this record's clamped cutVer and writes its two uint values.
                iRet = astAddPowerComboArray[i2].pack(ref destBuf, cutVer);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }

            // Optional fields are appended in ascending version order. The reader tests the same
            // gates in the same order, so the two lists must stay aligned.
            if (VERSION_dwConsumePowerValueCrashCar <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwConsumePowerValueCrashCar);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }

            if (VERSION_dwCliNeedLargerTime <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwCliNeedLargerTime);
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

            // unpack writes into the public fields as it goes, so a read failure leaves the
            // instance partly updated.
            iRet = srcBuf.readUInt32(ref dwLargerTime);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwFirstLvlPowerThreshold);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwSecondLvlPowerThreshold);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwAddPowerValueEachGold);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwAddPowerValueDestroyCar);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwAddPowerValueComboNum);
            if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The count read from the buffer is checked before the loop, so a value such as 50
            // cannot index past slot 9.
            if (10 < dwAddPowerValueComboNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only slots 0 to count-1 are overwritten; later slots keep their previous contents.
            for(int i2=0; i2<(int)dwAddPowerValueComboNum; ++i2)
            {
                iRet = astAddPowerComboArray[i2].unpack(ref srcBuf, cutVer);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }

            if (VERSION_dwConsumePowerValueCrashCar <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwConsumePowerValueCrashCar);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }
            else
            {
                // Layouts before version 26 do not contain this field, so it is zeroed instead of
                // keeping a value from an earlier call.
                dwConsumePowerValueCrashCar = 0;
            }

            if (VERSION_dwCliNeedLargerTime <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCliNeedLargerTime);
                if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }
            }
            else
            {
                // The same applies to layouts before 282. For example, cutVer 100 reads
                // dwConsumePowerValueCrashCar but leaves this field at 0.
                dwCliNeedLargerTime = 0;
            }
            return iRet;
        }

        public uint dwLargerTime;
        public uint dwFirstLvlPowerThreshold;
        public uint dwSecondLvlPowerThreshold;
        public uint dwAddPowerValueEachGold;
        public uint dwAddPowerValueDestroyCar;
        /// <summary>
        /// The number of used entries in astAddPowerComboArray; pack and unpack both require it to
        /// be at most 10.
        /// </summary>
        public uint dwAddPowerValueComboNum;
        public AddPowerComboArray[] astAddPowerComboArray;
        public uint dwConsumePowerValueCrashCar;
        public uint dwCliNeedLargerTime;
    }

}
