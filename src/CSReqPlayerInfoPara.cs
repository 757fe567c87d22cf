/*
 * Serializes a player-info request that carries one unsigned 32-bit client time, dwClientTime.
 * pack writes it and unpack reads it back, both after the cut version is settled against
 * BASEVERSION and CURRVERSION.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSReqPlayerInfoPara 
    { 
        public uint dwClientTime;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Does no setup of dwClientTime and returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct() 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            return _error;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means the current version, and one above CURRVERSION is capped; for
            // example, 3 becomes 1.
            if ( cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = destBuf.writeUInt32(dwClientTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            return _error;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            if ( cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The value is read into the field through ref, and a read error is returned
            // unchanged.
            _error = srcBuf.readUInt32(ref dwClientTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            return _error;
        }
    } 
}
