/*
 * Serializes a fixed-layout response: a PromptInfo result, a 32-bit friend UID, a 16-bit
 * wTimeToNextGift and a one-byte bCanShareTips. pack writes these four in order, and unpack reads
 * them back in the same order, each stopping at the first error from the buffer.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResSendFriendTireGiftPara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public PromptInfo stResultInfo;
        public UInt32 dwFriendUID;
        public UInt16 wTimeToNextGift;
        public byte bCanShareTips;
        public CSResSendFriendTireGiftPara()
        {
            // stResultInfo is created up front so pack and unpack can call into it, while the
            // scalar fields start at 0.
            stResultInfo = new PromptInfo();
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

            // PromptInfo receives cutVer 1 for any input, since CURRVERSION is 1 and the clamp
            // caps it there.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt32(dwFriendUID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // wTimeToNextGift is 16 bits, so it holds values from 0 to 65535.
            ret = destBuf.writeUInt16(wTimeToNextGift);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt8(bCanShareTips);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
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

            // Read order must match pack exactly: PromptInfo, then 4 bytes of UID, 2 of
            // wTimeToNextGift and 1 of bCanShareTips.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwFriendUID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt16(ref wTimeToNextGift);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // A failure at any step returns at once, so fields already read keep their new values.
            ret = srcBuf.readUInt8(ref bCanShareTips);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

    }
}
