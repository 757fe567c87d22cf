/*
 * Serializes a system message made of a single text field, held as a NUL-terminated byte string in
 * a fixed 0x400-byte array. pack reserves a 4-byte length slot, writes the text and a terminator,
 * then back-fills the slot with the byte count. unpack reads that count and refuses it if it
 * exceeds the remaining input or the array, is zero, or disagrees with where the text actually
 * ends.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class STSystemMsgInfo
    {
        public byte[] szContent;
        public STSystemMsgInfo()
        {
            this.szContent = new byte[0x400];
        }

        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Base and current versions are both 1, so every accepted cutVer is treated as 1 and the
        /// layout has no versioned fields.
        /// </summary>
        public static readonly uint CURRVERSION = 1;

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
            // The slot is reserved first because the size is known only after the text and
            // terminator are written.
            int sizePos_szContent = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            int beginPos_szContent = destBuf.getUsedSize();
            int len_szContent = TdrTypeUtil.cstrlen(this.szContent);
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
            // The size counts from just past the slot, so it covers the text plus the terminator.
            // An empty string gives 1.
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
            uint size_szContent = 0;
            iRet = srcBuf.readUInt32(ref size_szContent);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (((long) size_szContent) > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (((int) size_szContent) > this.szContent.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A size of 0 cannot hold even the terminator, so it is rejected before anything is
            // copied into szContent.
            if (1 > size_szContent)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szContent, (int) size_szContent);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // A size whose last byte is not zero, or one with an earlier zero inside it, fails
            // with TDR_ERR_STR_LEN_CONFLICT. By then szContent may already hold the copied bytes.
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
