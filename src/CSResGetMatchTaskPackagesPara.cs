/*
 * Serializes the reply that lists a match's task packages: a PromptInfo result, then a one-byte
 * count, bTaskNum, and that many TaskInfoForClient entries, at most nine. pack and unpack keep
 * this order and pass the cut version, capped at CURRVERSION, into every nested pack or unpack.
 * Both work on the nine objects the constructor creates.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSResGetMatchTaskPackagesPara 
    { 
        public PromptInfo stResultInfo;
        public byte bTaskNum;
        public TaskInfoForClient[] astClientMatchTask;
        public CSResGetMatchTaskPackagesPara() 
        {	
            stResultInfo = new PromptInfo();
            // Nine is the limit that the count checks in pack and unpack compare against; changing
            // one without the other lets the loops index past the array.
            astClientMatchTask = new TaskInfoForClient[9];
            for ( int i=0; i<9; i++ )
            {
                astClientMatchTask[i] = new TaskInfoForClient();
            }
        }
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// For example, a cutVer of 0 or 1000 becomes 644, and that value is what PromptInfo and
        /// each TaskInfoForClient receive.
        /// </summary>
        public static readonly uint CURRVERSION = 644;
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
            _error = destBuf.writeUInt8(bTaskNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            if (9 < bTaskNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A bTaskNum of 0 sends only the result and the count; a bTaskNum of 4 sends slots 0
            // to 3 in index order.
            for ( int i=0; i<bTaskNum; i++ )
            {
                _error = astClientMatchTask[i].pack(ref destBuf, cutVer);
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
            _error = srcBuf.readUInt8(ref bTaskNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // Rejects a count above 9 from the wire before the loop reads entries into the fixed
            // array.
            if (9 < bTaskNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for ( int i=0; i<bTaskNum; i++ )
            {
                // Each entry is filled in place; entries beyond bTaskNum are left as an earlier
                // use set them.
                _error = astClientMatchTask[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }
            return _error;
        }
    } 
}
