/*
 * Serializes a request that carries one 16-bit identifier, wID. pack writes it into a TDR write
 * buffer and unpack reads it from a read buffer, each only after the cut version is settled.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSReqMatchSharePara 
    { 
        public ushort wID;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public TdrError.ErrorType construct() 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            return _error;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is replaced by CURRVERSION; with both version
            // bounds at 1, every accepted call ends up at version 1.
            if ( cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = destBuf.writeUInt16(wID);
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
            // An error from the read is returned to the caller as is; otherwise TDR_NO_ERROR is
            // returned.
            _error = srcBuf.readUInt16(ref wID);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            return _error;
        }
    } 
}
