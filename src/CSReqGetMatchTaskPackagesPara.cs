/*
 * Serializes a request that names a single match. pack writes dwMatchID as an unsigned 32-bit
 * value and unpack reads it back; both first settle the cut version between BASEVERSION and
 * CURRVERSION.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSReqGetMatchTaskPackagesPara 
    { 
        public uint dwMatchID;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Does no setup; it returns TDR_NO_ERROR and leaves dwMatchID as it is.
        /// </summary>
        public TdrError.ErrorType construct() 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            return _error;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            // Zero is taken as the current version, and a cut version newer than this type knows
            // is lowered to it; for example, 7 becomes 1.
            if ( cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = destBuf.writeUInt32(dwMatchID);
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
            // An error code from the buffer is passed straight back to the caller unchanged.
            _error = srcBuf.readUInt32(ref dwMatchID);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            return _error;
        }
    } 
}
