/*
 * Serializes a paged world-ranking request whose layout depends on the cut version. pack and
 * unpack handle bReqFlag, dwOffset, dwLength and dwTimestamp in that order at every accepted
 * version. They handle bCountry only when the settled cut version reaches VERSION_bCountry, and
 * unpack zeroes bCountry when the field is absent, so older layouts still yield a defined value.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSReqMatchWorldRankingPara 
    { 
        public byte bReqFlag;
        public uint dwOffset;
        public uint dwLength;
        /// <summary>
        /// The first version whose layout includes bCountry. It equals CURRVERSION, so a cutVer of
        /// 0, or any cutVer from 696 up, includes it.
        /// </summary>
        public static readonly uint VERSION_bCountry = 696;
        public uint dwTimestamp;
        public byte bCountry;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 696;
        public TdrError.ErrorType construct() 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            return _error;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            // Example: a cutVer of 0 or 900 becomes 696 and bCountry is sent; a cutVer of 500
            // stays 500, passes the BASEVERSION check and omits bCountry.
            if ( cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = destBuf.writeUInt8(bReqFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = destBuf.writeUInt32(dwOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = destBuf.writeUInt32(dwLength);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = destBuf.writeUInt32(dwTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // Both sides must settle on the same cut version; otherwise one side expects a
            // trailing byte that the other did not write.
            if (VERSION_bCountry <= cutVer)
            {
                _error = destBuf.writeUInt8(bCountry);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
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
            // The four leading fields are read in the same order pack writes them; changing either
            // order breaks the layout.
            _error = srcBuf.readUInt8(ref bReqFlag);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = srcBuf.readUInt32(ref dwOffset);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = srcBuf.readUInt32(ref dwLength);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = srcBuf.readUInt32(ref dwTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            if (VERSION_bCountry <= cutVer)
            {
                _error = srcBuf.readUInt8(ref bCountry);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }
            else
            {
                // Resets the field so that a value from an earlier unpack does not survive when
                // the older layout lacks bCountry.
                bCountry = 0;
            }
            return _error;
        }
    } 
}
