/*
 * Serializes the reply to a query for friends' last world ranks: a PromptInfo result, a timestamp,
 * a 16-bit friend count and that many FriendWRData records. pack and unpack move through these
 * fields in the same order and forward the settled cut version to each nested record. The
 * constructor preallocates all 1000 records, so both loops can use any index below the checked
 * count.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSResMatchFriendLastWorldRankPara 
    { 
        public PromptInfo stResultInfo;
        public uint dwTimestamp;
        public ushort wFriendNum;
        public FriendWRData[] astFriendWRData;
        public CSResMatchFriendLastWorldRankPara() 
        {	
            stResultInfo = new PromptInfo();
            // Builds 1000 FriendWRData objects at construction, whatever count a message later
            // carries.
            astFriendWRData = new FriendWRData[1000];
            for ( int i=0; i<1000; i++ )
            {
                astFriendWRData[i] = new FriendWRData();
            }
        }
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// With both bounds at 1, a cutVer of 0, 1 or any larger value settles to 1 before it is
        /// passed to PromptInfo and FriendWRData.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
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
            _error = destBuf.writeUInt32(dwTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // The count goes on the wire ahead of the records so that unpack knows how many to
            // read.
            _error = destBuf.writeUInt16(wFriendNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // The 1000 limit matches the array size; for example, a wFriendNum of 1000 packs
            // indices 0 to 999, while 1001 returns TDR_ERR_REFER_SURPASS_COUNT.
            if (1000 < wFriendNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for ( int i=0; i<wFriendNum; i++ )
            {
                _error = astFriendWRData[i].pack(ref destBuf, cutVer);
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
            _error = srcBuf.readUInt32(ref dwTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = srcBuf.readUInt16(ref wFriendNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // Guards the array against a count from the wire above 1000; when this check fails,
            // wFriendNum itself has already been updated.
            if (1000 < wFriendNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for ( int i=0; i<wFriendNum; i++ )
            {
                // Records are unpacked in place; those at index wFriendNum and above keep any
                // earlier contents.
                _error = astFriendWRData[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }
            return _error;
        }
    } 
}
