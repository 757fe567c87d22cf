/*
 * Serializes the reply to a task-award request: a PromptInfo result, the task ID and up to five
 * AwardInfo entries. pack and unpack walk these in the same order and hand the settled cut version
 * down to PromptInfo and to each AwardInfo. The entry count is bounded by the five preallocated
 * slots.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSResGetMatchTaskAwardPara 
    { 
        public PromptInfo stResultInfo;
        public uint dwTaskID;
        public byte bAwardNum;
        public AwardInfo[] astAwardInfo;
        public CSResGetMatchTaskAwardPara() 
        {	
            stResultInfo = new PromptInfo();
            // All five slots are filled with objects up front, so pack and unpack can call into
            // any slot below bAwardNum without a null check.
            astAwardInfo = new AwardInfo[5];
            for ( int i=0; i<5; i++ )
            {
                astAwardInfo[i] = new AwardInfo();
            }
        }
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Caps cutVer for this message and for everything nested in it; for example, a cutVer of 0
        /// or 300 becomes 184 before it reaches PromptInfo and AwardInfo.
        /// </summary>
        public static readonly uint CURRVERSION = 184;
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
            _error = destBuf.writeUInt32(dwTaskID);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = destBuf.writeUInt8(bAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // Example: a bAwardNum of 3 packs slots 0 to 2, while a bAwardNum of 6 exceeds the
            // five slots and returns TDR_ERR_REFER_SURPASS_COUNT before any entry is written.
            if (5 < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for ( int i=0; i<bAwardNum; i++ )
            {
                _error = astAwardInfo[i].pack(ref destBuf, cutVer);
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
            _error = srcBuf.readUInt32(ref dwTaskID);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = srcBuf.readUInt8(ref bAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // A count read from the wire above 5 is refused here, before the loop could index past
            // astAwardInfo.
            if (5 < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for ( int i=0; i<bAwardNum; i++ )
            {
                // Entries are unpacked into the existing objects in place; slots at or past
                // bAwardNum keep their earlier contents.
                _error = astAwardInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }
            return _error;
        }
    } 
}
