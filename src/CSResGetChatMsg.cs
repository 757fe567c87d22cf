/*
 * Returns a result PromptInfo followed by a list of up to 30 GuildNtyMsg entries, and converts
 * both to and from a TDR byte buffer. The constructor creates the result object and fills all 30
 * array slots, so pack and unpack use them without null checks. Both directions go in the same
 * order: clamp the version, the result, one count byte, then the live entries in index order,
 * returning at the first result that is not TDR_NO_ERROR.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSResGetChatMsg
    {
        public PromptInfo stResultInfo;
        /// <summary>
        /// Number of live entries at the front of astGuildNtyMsg; only 0 to 30 pass pack and
        /// unpack.
        /// </summary>
        public byte bMsgNum;
        /** 从该会话号顺序开始，依次拿取历史聊天数据 */
        public GuildNtyMsg[] astGuildNtyMsg;
        
        public CSResGetChatMsg()
        {
            //这里进行构造类初始化
            stResultInfo = new PromptInfo();
            astGuildNtyMsg = new GuildNtyMsg[30];
            for (int i=0; i < 30; i++) {
                astGuildNtyMsg[i] = new GuildNtyMsg();
            }
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 501;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            //如果结构中有zero_array或int2array,strtonumarray成员
            //或者STRING_T类型的成员，建议在construct函数中对这些成员做初始化
            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above 501 becomes 501, and 1 to 499 is rejected next; the clamped
            // value goes unchanged to stResultInfo and to every entry.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stResultInfo.pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The count byte comes after the whole stResultInfo block, so its offset depends on
            // how many bytes the result took.
            iRet = destBuf.writeUInt8(bMsgNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Counts of 31 to 255 fit the byte but not the 30-slot array, so they are refused
            // before the loop.
            if (30 < bMsgNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            for (int i=0; i<bMsgNum; ++i)
            {
                iRet = astGuildNtyMsg[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stResultInfo.unpack(ref srcBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bMsgNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Stops a decoded count above 30 from driving the loop past the preallocated entries.
            if (30 < bMsgNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            for (int i=0; i<bMsgNum; ++i)
            {
                // Decodes into the existing objects, and slots from bMsgNum onward keep whatever
                // they held before.
                iRet = astGuildNtyMsg[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
    }
}
