/*
 * Serializes the friend-state response: a PromptInfo result followed by three counted arrays, each
 * with a one-byte count and room for 64 entries. pack writes stResultInfo, then bCntUID and that
 * many 32-bit UIDs, then bCntOL and that many bytes of szOnline, then bCntDAF and that many bytes
 * of szDiableAddFriend; unpack reads them in the same order. The three counts are separate fields,
 * so nothing in this code requires them to be equal.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResGetFriendState
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public PromptInfo stResultInfo;
        public byte bCntUID;
        public UInt32[] UID;
        public byte bCntOL;
        /// <summary>
        /// One byte per entry, written and read with writeUInt8 and readUInt8 rather than as a
        /// string.
        /// </summary>
        public byte[] szOnline;
        public byte bCntDAF;
        public byte[] szDiableAddFriend;
        public CSResGetFriendState()
        {
            stResultInfo = new PromptInfo();
            // All three arrays have 64 slots, the cap that pack and unpack check each count
            // against.
            UID = new uint[64];
            szOnline = new byte[64];
            szDiableAddFriend = new byte[64];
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

            // PromptInfo comes first and gets the clamped cutVer, which is always 1 here because
            // CURRVERSION is 1.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt8(bCntUID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Each count is bounded by 64 before its loop; a bCntUID of 70 returns
            // TDR_ERR_REFER_SURPASS_COUNT and nothing after the count is written.
            if (64 < bCntUID)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i<bCntUID; ++i)
            {
                ret = destBuf.writeUInt32(UID[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = destBuf.writeUInt8(bCntOL);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (64 < bCntOL)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Online bytes are sent one per slot; with bCntOL 2 only szOnline[0] and szOnline[1]
            // go out.
            for (int i=0; i<bCntOL; ++i)
            {
                ret = destBuf.writeUInt8(szOnline[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = destBuf.writeUInt8(bCntDAF);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (64 < bCntDAF)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The last array ends the message; with bCntDAF 0 the payload stops right after its
            // count byte.
            for (int i=0; i<bCntDAF; ++i)
            {
                ret = destBuf.writeUInt8(szDiableAddFriend[i]);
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

            // Fields are read in exactly the pack order. A failure returns at once, so earlier
            // fields hold new values and later ones keep their old ones.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8(ref bCntUID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The received count is bounded before indexing UID, so a byte value from 65 to 255
            // cannot overrun the 64-slot array.
            if (64 < bCntUID)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i<bCntUID; ++i)
            {
                ret = srcBuf.readUInt32(ref UID[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = srcBuf.readUInt8(ref bCntOL);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (64 < bCntOL)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // szOnline is filled in place; bytes at and past bCntOL are not cleared between
            // unpacks.
            for (int i=0; i<bCntOL; ++i)
            {
                ret = srcBuf.readUInt8(ref szOnline[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = srcBuf.readUInt8(ref bCntDAF);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The same 64 bound applies to the third count before szDiableAddFriend is indexed.
            if (64 < bCntDAF)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i<bCntDAF; ++i)
            {
                ret = srcBuf.readUInt8(ref szDiableAddFriend[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }

    }
}
