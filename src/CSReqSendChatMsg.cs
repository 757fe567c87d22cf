/*
 * Carries a chat message held as a zero-terminated byte string in a fixed array. pack writes a
 * 4-byte length slot, then the text and a zero byte, and finally fills the slot with the count of
 * bytes that follow it. unpack reads that count and checks it against the buffer, the array and
 * the string it finds before accepting it. A version of 0 or above 500 means 500, and anything
 * below 500 is an error.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqSendChatMsg
    {
        public byte[] szChatMsg;

        public CSReqSendChatMsg()
        {
            // MAX_CHATMSG_LEN bounds both sides: pack refuses strings that long, and unpack
            // refuses lengths larger than this array.
            szChatMsg = new byte[ProtocolMacros.MAX_CHATMSG_LEN];
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(
           ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        // iBegin marks where the length prefix goes, and iCur, taken after the reserve, marks
	        // where the text starts.
	        int iBegin = destBuf.getUsedSize();
	        ret = destBuf.reserve(sizeof(uint));
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }
	        int iCur = destBuf.getUsedSize();
		        
	        int iStrLen = 0;
	        iStrLen = TdrTypeUtil.cstrlen(szChatMsg);
	        // This keeps room for the terminator, so the longest accepted text is MAX_CHATMSG_LEN
	        // - 1 bytes, which becomes MAX_CHATMSG_LEN bytes on the wire.
	        if (iStrLen >= ProtocolMacros.MAX_CHATMSG_LEN )
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	        }
	        ret = destBuf.writeCString(szChatMsg, iStrLen);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


	        // The terminator is written separately because writeCString is given the length
	        // without it.
	        ret = destBuf.writeUInt8(0);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        // For example, "hi" writes 2 text bytes and 1 zero, so iCount is 3 and 3 is written
	        // into the slot at iBegin.
	        int iCount = destBuf.getUsedSize()-iCur;
	        ret = destBuf.writeUInt32((uint)iCount, iBegin);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

            return ret;
        }

        public TdrError.ErrorType unpack(
            ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            

	        uint iStrLen = 0;
	        ret = srcBuf.readUInt32(ref iStrLen);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }
	        // The prefix must fit in the unread part of the buffer and in the array. It must also
	        // be at least 1, so that there is room for a terminator.
	        if ((long)iStrLen > srcBuf.getLeftSize())
	        {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	        if ((long)iStrLen > szChatMsg.GetLength(0))
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	        }
	        if (iStrLen < 1)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	        ret = srcBuf.readCString(ref szChatMsg, (int)iStrLen);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }
	        // The last declared byte must be the zero that pack wrote, so bytes "h","i","x" with a
	        // prefix of 3 fail here.
	        if (szChatMsg[iStrLen-1] != 0)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        // This rejects an earlier zero: for bytes "h",0,0 the last-byte check passes, but
	        // cstrlen gives 1, and 1 + 1 = 2 differs from the prefix of 3.
	        int iStrRealLen = TdrTypeUtil.cstrlen(szChatMsg)+1;
	        if (iStrLen != iStrRealLen)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }


            return ret;
        }

    }
}
