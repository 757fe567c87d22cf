/*
 * Serializes a name, a portrait string and a UID, in that order; both strings are NUL-terminated
 * byte strings in fixed 0x80-byte arrays. Each string goes on the wire as a 4-byte length slot
 * followed by the bytes. The slot is reserved before writing and back-filled afterwards with the
 * byte count, terminator included. dwUID follows as a plain 4-byte value. unpack reads the same
 * sequence and checks each length against the remaining input, the array capacity and the actual
 * terminator before moving on, so a bad name stops the call with szPortrait and dwUID untouched.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class UserNamePortrait
    {
        public byte[] szName;
        public byte[] szPortrait;
        public uint dwUID;
        public UserNamePortrait()
        {
            // Each array holds at most 0x7F text bytes plus the terminator.
            this.szName = new byte[0x80];
            this.szPortrait = new byte[0x80];
        }

        /// <summary>
        /// Base and current versions are both 500. A cutVer of 0 or above 500 becomes 500, and any
        /// value from 1 to 499 fails with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;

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
            int sizePos_szName = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The size is measured from just past the reserved slot, so the slot's own 4 bytes are
            // not counted.
            int beginPos_szName = destBuf.getUsedSize();
            int len_szName = TdrTypeUtil.cstrlen(this.szName);
            if (len_szName >= 0x80)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szName, len_szName);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // For example, the name "abc" writes 3 bytes and a terminator, so 4 is patched into
            // the slot at sizePos_szName.
            int size_szName = destBuf.getUsedSize() - beginPos_szName;
            iRet = destBuf.writeUInt32((uint) size_szName, sizePos_szName);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The portrait follows directly after the name, in the same layout of slot, text and
            // terminator.
            int sizePos_szPortrait = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            int beginPos_szPortrait = destBuf.getUsedSize();
            int len_szPortrait = TdrTypeUtil.cstrlen(this.szPortrait);
            if (len_szPortrait >= 0x80)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szPortrait, len_szPortrait);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            int size_szPortrait = destBuf.getUsedSize() - beginPos_szPortrait;
            iRet = destBuf.writeUInt32((uint) size_szPortrait, sizePos_szPortrait);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // dwUID comes after both strings, so a reader must get past two variable-length fields
            // to reach it.
            iRet = destBuf.writeUInt32(this.dwUID);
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
            uint size_szName = 0;
            iRet = srcBuf.readUInt32(ref size_szName);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The declared size must be between 1 and 0x80 and no more than the bytes left. All
            // three checks happen before any copy into szName.
            if (size_szName > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (size_szName > this.szName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > size_szName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szName, (int) size_szName);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The declared size must end on a zero byte and match the string length plus one. Size
            // 4 over the bytes a, 0, 0, 0 ends on a zero but measures 2, so it fails with
            // TDR_ERR_STR_LEN_CONFLICT.
            if (this.szName[((int) size_szName) - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szName = TdrTypeUtil.cstrlen(this.szName) + 1;
            if (size_szName != realSize_szName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint size_szPortrait = 0;
            iRet = srcBuf.readUInt32(ref size_szPortrait);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The portrait length gets the same three bounds checks as the name, against its own
            // 0x80-byte array.
            if (size_szPortrait > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (size_szPortrait > this.szPortrait.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > size_szPortrait)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szPortrait, (int) size_szPortrait);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (this.szPortrait[((int) size_szPortrait) - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szPortrait = TdrTypeUtil.cstrlen(this.szPortrait) + 1;
            if (size_szPortrait != realSize_szPortrait)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The UID is read last, only after both strings have passed their checks.
            iRet = srcBuf.readUInt32(ref this.dwUID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
    }
}
