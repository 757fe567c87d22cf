/*
 * Serializes a request that holds a match ID and a task ID. pack writes dwMatchID and then
 * dwTaskID as unsigned 32-bit values, and unpack reads them in the same order, so the two methods
 * must keep the field order in step.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSReqGetMatchTaskAwardPara 
    { 
        public uint dwMatchID;
        public uint dwTaskID;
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
            // A cut version of 0, or any value above CURRVERSION (here 1), falls back to
            // CURRVERSION; only a result below BASEVERSION is refused.
            if ( cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each write's error is returned at once, so if writing dwMatchID fails, writing
            // dwTaskID is never attempted.
            _error = destBuf.writeUInt32(dwMatchID);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = destBuf.writeUInt32(dwTaskID);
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
            // Fields are read in place through ref. If the second read fails, dwMatchID has
            // already been overwritten while dwTaskID keeps its earlier value.
            _error = srcBuf.readUInt32(ref dwMatchID);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = srcBuf.readUInt32(ref dwTaskID);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            return _error;
        }
    } 
}
