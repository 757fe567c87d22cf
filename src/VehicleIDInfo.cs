/*
 * Packs and unpacks a vehicle ID record (ID, a byte rate and a turn-on flag) to and from TDR
 * buffers, with version cutting. pack and unpack follow one rule: a cutVer of 0 or above
 * CURRVERSION becomes CURRVERSION, and dwTurnOnFlag is on the wire only when that cut version is
 * at least 176. Writer and reader must pass the same cut version. No version marker is written, so
 * a mismatch shifts every later read in the surrounding stream.
 */
namespace Protocol
{
    public class VehicleIDInfo
    {
        public static readonly uint    BASEVERSION = 1;
        public static readonly uint    CURRVERSION = 176;
        /// <summary>
        /// Lowest cut version whose layout carries dwTurnOnFlag. It equals CURRVERSION, so only the
        /// newest layout has the flag.
        /// </summary>
        public static readonly uint    VERSION_dwTurnOnFlag = 176;
        public uint    dwVehicleID;
        public byte    bRate;
        public uint    dwTurnOnFlag;
        
        public VehicleIDInfo()
        {
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        /// <summary>
        /// Writes the fields in declaration order and returns the first error code from destBuf.
        /// Bytes already written stay in the buffer. Example: cutVer 100 writes dwVehicleID and
        /// bRate only, while cutVer 0 is raised to 176 and also writes dwTurnOnFlag.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL);
            }
            ret = destBuf.writeUInt32(this.dwVehicleID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(this.bRate);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (VERSION_dwTurnOnFlag <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwTurnOnFlag);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            return ret;
        }
        
        /// <summary>
        /// Reads in the same order pack writes. A field read before a failing read keeps its new
        /// value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL);
            }
            ret = srcBuf.readUInt32(ref this.dwVehicleID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bRate);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if (VERSION_dwTurnOnFlag <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwTurnOnFlag);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // An older layout carries no flag, so it is cleared rather than left over from an
                // earlier unpack into the same object.
                this.dwTurnOnFlag = 0;
            }
            return ret;
        }
    }
}
