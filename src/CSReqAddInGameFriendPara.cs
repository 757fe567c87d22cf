/*
 * Serializes a request carrying a friend UID and a length-prefixed attachment message to and from
 * TDR buffers. pack and unpack walk the fields in the same order: UID, then the length byte, then
 * that many message bytes. The two methods must change together to keep the wire layout matching.
 * Each step returns the first non-success error code and stops there.
 */
namespace Protocol
{
    public class CSReqAddInGameFriendPara
    {
        public uint dwFriendUID;
        /// <summary>
        /// Counts how many leading bytes of szAttachMsg go on the wire; the valid range is 0 to
        /// 100, matching the array size.
        /// </summary>
        public byte  bAttachMsgLen;
        public byte [] szAttachMsg = new byte[100];

        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
        	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        	return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
        	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0, or anything above CURRVERSION, becomes 500; because BASEVERSION
			// equals CURRVERSION, any value from 1 to 499 is then rejected with
			// TDR_ERR_CUTVER_TOO_SMALL.
			if ((0 >= cutVer) || (CURRVERSION < cutVer))
			{
			    cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
        		iRet = destBuf.writeUInt32(dwFriendUID);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = destBuf.writeUInt8(bAttachMsgLen);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
            // A length over 100 would index past szAttachMsg, so it stops here before any message
            // byte is written; for example, length 3 gives 4 + 1 + 3 = 8 bytes, and 0 gives 5.
            if (100 < bAttachMsgLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bAttachMsgLen; ++i)
            {
        		iRet = destBuf.writeUInt8(szAttachMsg[i]);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
		    }
				
        	return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
        	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 >= cutVer) || (CURRVERSION < cutVer))
			{
			    cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
        		iRet = srcBuf.readUInt32(ref dwFriendUID);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = srcBuf.readUInt8(ref bAttachMsgLen);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
            if (100 < bAttachMsgLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the first bAttachMsgLen slots are overwritten; later bytes keep whatever an
            // earlier unpack or the caller left there.
            for (int i = 0; i < bAttachMsgLen; ++i)
            {
        		iRet = srcBuf.readUInt8(ref szAttachMsg[i]);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
		    }
				
        	return iRet;
        }
    }
}
