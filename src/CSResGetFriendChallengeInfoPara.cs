/*
 * Serializes a response made of a PromptInfo result, a 16-bit count wNum and up to 1000
 * STFriendChallengeInfo records. pack writes stResultInfo, then wNum, then the first wNum records,
 * and unpack reads them back in that order. The clamped cutVer, at most 5 here, is passed on to
 * each nested pack and unpack so they pick their own layout.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResGetFriendChallengeInfoPara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 5;
        public PromptInfo stResultInfo;
        /// <summary>
        ///挑战数量
        /// </summary>
        public UInt16 wNum;
        public STFriendChallengeInfo[] astChallengeInfo;
        public CSResGetFriendChallengeInfoPara()
        {
            stResultInfo = new PromptInfo();
            // All 1000 slots are filled with objects up front, so unpack can call into any index
            // below wNum without allocating.
            astChallengeInfo = new STFriendChallengeInfo[1000];
            for (int i = 0; i < 1000; ++i)
            {
                astChallengeInfo[i] = new STFriendChallengeInfo();
            }
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt16(wNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // wNum is 16-bit and can reach 65535, so a count above the 1000-slot array ends
            // packing with TDR_ERR_REFER_SURPASS_COUNT before any record is written.
            if (1000 < wNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Records are written from index 0; with wNum 3 only astChallengeInfo[0] to
            // astChallengeInfo[2] are packed.
            for (int i=0; i<wNum; ++i)
            {
                ret = astChallengeInfo[i].pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt16(ref wNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The received count is bounded before the loop, so a wNum of 1001 from the wire fails
            // here instead of indexing past the array.
            if (1000 < wNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Entries are decoded into the existing objects, so records past wNum keep their
            // earlier contents.
            for (int i=0; i<wNum; ++i)
            {
                ret = astChallengeInfo[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }

    }
}
