/*
 * Serializes a broadcast record to and from the Tdr byte buffers. The record is a length-prefixed,
 * zero-terminated text of at most 2047 bytes, then two single-byte fields, then, from version 280,
 * one more byte. pack and unpack walk the fields in the same order and apply the same cutVer rule,
 * so a reader must use the cutVer the writer used or the fields fall out of step. construct() sets
 * the default of 2 for the version-gated byte, and unpack uses the same value when that byte is
 * absent.
 */
using System;
namespace Protocol
{
    public class SystemBroadcast
    {
        /// <summary>
        /// pack and unpack refuse cutVer values below this. Values of 0 or above CURRVERSION are
        /// clamped to CURRVERSION first.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 280;

        /// <summary>
        /// Fixed 2048-byte buffer holding a zero-terminated string. pack sends only the bytes
        /// before the first zero, and unpack accepts a declared size no larger than this array's
        /// length.
        /// </summary>
        public byte[] szContent;
        public byte bLoopNum;
        public byte bBroadCastType;
        public SystemBroadcast()
        {
            szContent = new byte[2048];
        }
        /// <summary>
        /// First wire version that carries bBPlatID. The byte is written and read only when the
        /// effective cutVer is at least 280.
        /// </summary>
        public static readonly uint VERSION_bBPlatID = 280;
        public byte bBPlatID;




        /// <summary>
        /// Resets the two byte fields to 0 and bBPlatID to 2, leaves szContent as it is, and always
        /// returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            bLoopNum = 0;
            bBroadCastType = 0;
            bBPlatID = 2;

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // 0 means the current version, and anything newer than CURRVERSION is treated as
            // CURRVERSION. For example, 500 becomes 280.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The string goes out as a 4-byte size, then the text bytes, then a 0. The size is
            // only known after writing, so its position is recorded and 4 bytes are reserved now.
            // Example: "abc" has cstrlen 3, so three bytes plus a 0 are written and 4 is stored in
            // the slot.
            int sizePos_szContent=destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 beginPos_szContent = (UInt32)destBuf.getUsedSize();
            int len_szContent = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szContent);
            // A length of 2048 or more would need more bytes than the 2048 unpack allows once the
            // terminator is added, so 2047 is the longest text accepted.
            if (len_szContent >= 2048)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szContent,len_szContent);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((Byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 size_szContent = (UInt32)(destBuf.getUsedSize() - beginPos_szContent);
            iRet = destBuf.writeUInt32(size_szContent, sizePos_szContent);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(bLoopNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(bBroadCastType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // For cutVer 1 to 279 the stream ends after bBroadCastType and is one byte shorter.
            if (VERSION_bBPlatID <= cutVer)
            {
                iRet = destBuf.writeUInt8(bBPlatID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The declared size is validated before reading. It must fit in the bytes left, must
            // not exceed szContent's length, and must be at least 1 so the terminator is present.
            UInt32 size_szContent = 0;
            iRet = srcBuf.readUInt32(ref size_szContent);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((long)size_szContent > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)size_szContent > szContent.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > size_szContent)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szContent,(int)(size_szContent));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last declared byte must be 0, and cstrlen+1 must equal the size, which rejects
            // an embedded zero. For example, size 4 holding 'a',0,'b',0 gives 1+1=2, not 4.
            if (szContent[size_szContent-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szContent = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szContent) + 1;
            if (size_szContent != realSize_szContent)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iRet = srcBuf.readUInt8(ref bLoopNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bBroadCastType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (VERSION_bBPlatID <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bBPlatID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Streams older than 280 lack this byte, so it gets the same 2 that construct()
                // sets.
                bBPlatID = 2;
            }


            return iRet;
        }

    }
}
