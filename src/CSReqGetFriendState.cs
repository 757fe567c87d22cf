/*
 * Serializes a request carrying up to 64 UIDs plus two single-byte flags. pack writes the count
 * byte bCnt, then bCnt UIDs from the start of the UID array, then bNeedOnline and
 * bNeedDiableAddFriend; unpack reads the same sequence back in the same order. The UID array
 * always holds 64 slots, and bCnt says how many of them are in use.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqGetFriendState
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public byte bCnt;
        public UInt32[] UID;
        public byte bNeedOnline;
        public byte bNeedDiableAddFriend;
        public CSReqGetFriendState()
        {
            // The fixed capacity of 64 matches the 64 limit that pack and unpack enforce on bCnt.
            UID = new uint[64];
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

            ret = destBuf.writeUInt8(bCnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // A count above the 64-slot array is rejected before any UID is written, so UID[i] is
            // never indexed past its end; a bCnt of 65 returns TDR_ERR_REFER_SURPASS_COUNT.
            if (64 < bCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only the first bCnt entries go out; with bCnt 0 no UID bytes are written and the
            // next byte is bNeedOnline.
            for (int i=0; i<bCnt; ++i)
            {
                ret = destBuf.writeUInt32(UID[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = destBuf.writeUInt8(bNeedOnline);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt8(bNeedDiableAddFriend);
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

            ret = srcBuf.readUInt8(ref bCnt);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Same bound as pack, checked on the received count before the loop fills UID, so a
            // byte value from 65 to 255 cannot overrun the array.
            if (64 < bCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Slots at and past bCnt are left as they were, so they can still hold values from an
            // earlier unpack.
            for (int i=0; i<bCnt; ++i)
            {
                ret = srcBuf.readUInt32(ref UID[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = srcBuf.readUInt8(ref bNeedOnline);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8(ref bNeedDiableAddFriend);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

    }
}
