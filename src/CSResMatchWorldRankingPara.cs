/*
 * Serializes the world-ranking reply: a PromptInfo result, a one-byte bIsOpen flag and, only when
 * the flag is 1, an STClientWRData block. pack and unpack follow the same order and pass the cut
 * version, capped at CURRVERSION, into both nested types.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSResMatchWorldRankingPara 
    { 
        public PromptInfo stResultInfo;
        /// <summary>
        /// Marks whether stWRData is present on the wire, so it is written and read before the
        /// block it governs.
        /// </summary>
        public byte bIsOpen;
        public STClientWRData stWRData;
        public CSResMatchWorldRankingPara() 
        {	
            stResultInfo = new PromptInfo();
            // Both nested objects are created here so that pack and unpack can call them directly.
            stWRData = new STClientWRData();
        }
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Example: a cutVer of 0 or 800 becomes 696, the value passed to PromptInfo and
        /// STClientWRData.
        /// </summary>
        public static readonly uint CURRVERSION = 696;
        public TdrError.ErrorType construct() 
        {	
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            return _error;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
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
            _error = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = destBuf.writeUInt8(bIsOpen);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // Only the exact value 1 sends the block; for example, 0 or 2 writes the flag alone
            // and stWRData is skipped.
            if (1 == bIsOpen)
            {
                _error = stWRData.pack(ref destBuf, cutVer);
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
            _error = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = srcBuf.readUInt8(ref bIsOpen);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // When the flag is not 1 nothing more is read, so stWRData keeps whatever it held
            // before this call.
            if (1 == bIsOpen)
            {
                _error = stWRData.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }
            return _error;
        }
    } 
}
