/*
 * Carries a one-byte payload in the TDR binary format. pack writes bDummyData into a write buffer
 * and unpack reads it back from a read buffer; each first settles the cut version against this
 * type's version range.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSNtyMatchTaskUpdatePara 
    { 
        /// <summary>
        /// The only field on the wire; its value is written and read as is, and no meaning is
        /// checked here.
        /// </summary>
        public byte bDummyData;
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
            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION, so 0 means the
            // newest layout; for example, 5 becomes 1.
            if ( cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = destBuf.writeUInt8(bDummyData);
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
            _error = srcBuf.readUInt8(ref bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            return _error;
        }
    } 
}
