/*
 * Serializes a request that carries a timestamp and a list of up to 1000 friend UIDs. The list
 * travels as a 16-bit count, wFriendNum, followed by that many 32-bit UIDs. pack and unpack walk
 * the fields in the same order, and both rely on the FriendUID array that the constructor
 * allocates to hold the entries.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{ 
    public class CSReqMatchFriendLastWorldRankPara 
    { 
        public uint dwTimestamp;
        public ushort wFriendNum;
        /// <summary>
        /// Fixed-size backing store; only the first wFriendNum slots are sent or filled.
        /// </summary>
        public uint[] FriendUID;
        public CSReqMatchFriendLastWorldRankPara() 
        {	
            FriendUID = new uint[1000];
        }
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
            if ( cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = destBuf.writeUInt32(dwTimestamp);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            _error = destBuf.writeUInt16(wFriendNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != _error)
            {
                return _error;
            }
            // The bound matches the array length, so indexing FriendUID below cannot run past it;
            // for example, a wFriendNum of 1001 stops here with TDR_ERR_REFER_SURPASS_COUNT.
            if (1000 < wFriendNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A count of 0 writes nothing after the count itself.
            for ( int i=0; i<wFriendNum; i++ )
            {
                _error = destBuf.writeUInt32(FriendUID[i]);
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
            // Checked before the loop, so a count from the wire above 1000 is rejected rather than
            // used to index beyond the 1000-slot array.
            if (1000 < wFriendNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Slots from wFriendNum up to 999 are not touched, so they keep whatever values an
            // earlier use of this object left there.
            for ( int i=0; i<wFriendNum; i++ )
            {
                _error = srcBuf.readUInt32(ref FriendUID[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != _error)
                {
                    return _error;
                }
            }
            return _error;
        }
    } 
}
