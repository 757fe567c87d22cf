/*
 * Holds a guild notice list of up to 30 GuildNtyMsg entries and converts it to and from a TDR byte
 * buffer. The constructor fills all 30 array slots up front, so pack and unpack can index entries
 * without null checks, while bMsgNum says how many of them are live. Both directions follow the
 * same order: clamp the version, handle one count byte, then each entry in index order, returning
 * at the first result that is not TDR_NO_ERROR.
 */
using tsf4g_tdr_csharp;

namespace Protocol { 
    public class CSNtyGuildMsg
    {
        /// <summary>
        /// Number of live entries at the front of astGuildNtyMsg; pack and unpack only accept 0 to
        /// 30.
        /// </summary>
        public byte bMsgNum;
        /** 公会动态，公会招募时可以添加，公会履历玩法结果时可以添加 */
        public GuildNtyMsg[] astGuildNtyMsg;
        
        public CSNtyGuildMsg()
        {
            //这里进行构造类初始化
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

            // A cutVer of 0 or above CURRVERSION is clamped, so 0 and 700 both become 501; a value
            // below BASEVERSION, such as 499, is rejected next.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt8(bMsgNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The byte can hold 31 to 255, but the array has only 30 slots, so such counts are
            // refused before the loop would index past the end.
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

            iRet = srcBuf.readUInt8(ref bMsgNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (30 < bMsgNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            
            // Entries are decoded into the existing objects, and slots from bMsgNum onward keep
            // whatever they held before.
            for (int i=0; i<bMsgNum; ++i)
            {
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
