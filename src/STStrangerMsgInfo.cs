/*
 * Serializes a message from a stranger: a nested player record followed by a text field, held as a
 * NUL-terminated byte string in a fixed 0x400-byte array. On the wire the text is a 4-byte length,
 * which counts the terminator, followed by the bytes. pack reserves the length slot, writes the
 * text and a zero byte, then patches the measured size into the slot. unpack checks that length
 * against the remaining input, the array capacity and where the text actually ends before
 * accepting it.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class STStrangerMsgInfo
    {
        public PlayerVisibleBaseInfoForLbsList stPlayerVisibleBaseInfoForLbsList;
        public byte[] szContent;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 5;

        public STStrangerMsgInfo()
        {
            this.stPlayerVisibleBaseInfoForLbsList = new PlayerVisibleBaseInfoForLbsList();
            // The capacity of 0x400 includes the terminator, so at most 0x3FF text bytes fit.
            this.szContent = new byte[0x400];
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = this.stPlayerVisibleBaseInfoForLbsList.pack(ref destBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Records where the length slot starts so it can be filled in once the text size is
            // known.
            int sizePos_szContent = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            int beginPos_szContent = destBuf.getUsedSize();
            int len_szContent = TdrTypeUtil.cstrlen(this.szContent);
            // A length of 0x400 or more would leave no room for the terminator within the capacity
            // that unpack accepts, so it is refused.
            if (len_szContent >= 0x400)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szContent, len_szContent);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // For example, the text "hi" writes 2 bytes plus the terminator, so size is 3, and
            // that 3 goes into the reserved slot ahead of the text.
            int size_szContent = destBuf.getUsedSize() - beginPos_szContent;
            iRet = destBuf.writeUInt32((uint) size_szContent, sizePos_szContent);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = this.stPlayerVisibleBaseInfoForLbsList.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            uint size_szContent = 0;
            iRet = srcBuf.readUInt32(ref size_szContent);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The declared size must fit in what is left of the input and in the 0x400-byte array.
            // It must also be at least 1, to hold the terminator.
            if (((long) size_szContent) > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (((int) size_szContent) > this.szContent.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > size_szContent)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szContent, (int) size_szContent);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The last declared byte must be zero, and the string length plus one must equal the
            // declared size. Size 4 over the bytes h, i, 0, 0 ends on a zero but measures 3, so it
            // fails with TDR_ERR_STR_LEN_CONFLICT.
            if (this.szContent[((int) size_szContent) - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szContent = TdrTypeUtil.cstrlen(this.szContent) + 1;
            if (size_szContent != realSize_szContent)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            return iRet;
        }
    }
}
