/*
 * Encodes a chat send request: a one-byte bChannel, a four-byte dwReciverUID, and the
 * zero-terminated text in szChatMsg. On the wire the text follows a four-byte length that counts
 * the text plus its terminator. pack reserves the length slot, writes the string, then back-fills
 * the slot. unpack reads the length, checks it against the remaining input and the 128-byte array,
 * and verifies that the terminator sits exactly at the end.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqSendChatInfo
    {
        /// <summary>
        /// Allocates the 128-byte buffer that bounds the message. pack allows at most 127 text
        /// bytes plus the terminator, and unpack rejects any declared length larger than the array.
        /// </summary>
        public CSReqSendChatInfo()
        {
            szChatMsg = new byte[128];
        }
        public static readonly uint BASEVERSION = 700;
        public static readonly uint CURRVERSION = 700;
        public byte bChannel;
        public uint dwReciverUID;
        public byte[] szChatMsg;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(bChannel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwReciverUID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Records where the length belongs and reserves four bytes for it, because the length
            // is known only after the string has been written.
            int nPackageLenPos=destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            int nPackageBegin=destBuf.getUsedSize();
            int cstrLen=TdrTypeUtil.cstrlen(szChatMsg);
            // 127 is the longest text accepted, which leaves room in the 128-byte array for the
            // terminator.
            if (128 <= cstrLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            ret = destBuf.writeCString(szChatMsg, cstrLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // The terminating zero is written as its own byte, after the cstrLen text bytes.
            ret = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // The length covers the text plus the terminator and is written back at the reserved
            // position. For example, "hi" gives 2 + 1 = 3.
            int cstrLenBufSize = destBuf.getUsedSize() - nPackageBegin;
            ret = destBuf.writeUInt32((uint)cstrLenBufSize, nPackageLenPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref bChannel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwReciverUID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            uint cstrLenBufSize = 0;
            ret = srcBuf.readUInt32(ref cstrLenBufSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The declared length must fit both the unread input and szChatMsg, and must be at
            // least 1 so that it can hold the terminator.
            if (cstrLenBufSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (cstrLenBufSize > szChatMsg.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > cstrLenBufSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szChatMsg, (int)cstrLenBufSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The last received byte must be zero, and the text before it must contain no other
            // zero. For length 3, the bytes h, i, 0 pass, while h, 0, 0 gives cstrlen 1 + 1 = 2
            // and is rejected.
            if (0 != szChatMsg[cstrLenBufSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int cstrlen = TdrTypeUtil.cstrlen(szChatMsg) + 1;
            if (cstrLenBufSize != cstrlen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return ret;
        }

    }
}
