/*
 * Holds one record made of a part ID, three fixed-capacity byte strings and a direction byte, and
 * converts it to and from bytes with the tsf4g_tdr_csharp buffer types. pack writes each string
 * behind a four-byte length that it fills in after the string, and unpack reads that layout back.
 * unpack checks every length against the remaining input, the field's capacity and the string's
 * terminator. load reads a different layout with no length prefixes, taking each string as a
 * fixed-count C string. visualize renders the fields as labelled text, and every routine stops at
 * the first error code and returns it.
 */
namespace BrimeTra
{
    using System;
    
    public class Talks : tsf4g_csharp_interface
    {

        /// <summary>
        /// Allocates the string buffers at 1000, 200 and 1000 bytes. pack's length limits, unpack's
        /// capacity checks and load's read counts all assume these sizes, so they must change
        /// together.
        /// </summary>
        public Talks()
        {
            this.szContent = (byte[]) System.Array.CreateInstance(typeof(byte), 1000);
            this.szHeadID = (byte[]) System.Array.CreateInstance(typeof(byte), 200);
            this.szNPCName = (byte[]) System.Array.CreateInstance(typeof(byte), 1000);
        }
        /// <summary>
        /// Oldest accepted version; a cut version still below it after clamping fails with
        /// TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        
        /// <summary>
        /// A cut version of 0 or above this value is replaced by it before any field is processed.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Signed 32-bit integer, first in every layout.
        /// </summary>
        public int iPartID;
        
        /// <summary>
        /// Null-terminated bytes; pack measures them with cstrlen, so anything after the first zero
        /// byte is never sent.
        /// </summary>
        public byte[] szContent;
        
        public byte[] szHeadID;
        
        public byte[] szNPCName;
        
        /// <summary>
        /// Last field of every layout, a single unsigned byte with no length prefix.
        /// </summary>
        public byte bDirection;
        
        /// <summary>
        /// Performs no initialization and returns TDR_NO_ERROR; the constructor's buffers are left
        /// as they are.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        /// <summary>
        /// size bounds how much of buffer may be used. On success buffer becomes the write buffer's
        /// begin pointer and usedSize the number of bytes written. On failure both keep their
        /// incoming values, so check the return code before trusting usedSize.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A size of zero or below passes this check and reaches TdrWriteBuf unchanged.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if ((iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        
        /// <summary>
        /// Writes iPartID, then each string as a four-byte length followed by its bytes and a zero
        /// terminator, then bDirection. Each failure returns at once and leaves a partial record in
        /// destBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // 0 means current and anything newer is capped; with both constants at 1, a cutVer of
            // 0 or 5 becomes 1. cutVer is not consulted again after the check below.
            if (((cutVer == 0) 
                        || (Talks.CURRVERSION < cutVer)))
            {
                cutVer = Talks.CURRVERSION;
            }
            if ((Talks.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeInt32(this.iPartID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Offset of the length prefix, kept so the prefix can be filled in once the encoded
            // size is known.
            int szContentSizeInfoPtr = destBuf.getUsedSize();
            // Skips four bytes as a placeholder for that prefix.
            iRet = destBuf.reserve(sizeof(UInt32));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szContentUsedSizeOld = destBuf.getUsedSize();
            // cstrlen counts bytes before the first zero; a count of 1000 or more leaves no room
            // for the terminator in the 1000-byte field. The four bytes already reserved remain in
            // destBuf on this error.
            int iCstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szContent);
            if ((iCstrLen >= 1000))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szContent, iCstrLen);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // writeCString wrote only iCstrLen bytes, so the terminator is added here; unpack
            // requires it as the last prefixed byte.
            iRet = destBuf.writeUInt8(0);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Size including the terminator: "Hi" gives 2 string bytes plus 1, so the prefix is 3;
            // an empty string gives 1.
            uint szContentUsedSize = ((uint)((destBuf.getUsedSize() - szContentUsedSizeOld)));
            // Back-fills the placeholder at the saved offset rather than at the current end.
            iRet = destBuf.writeUInt32(szContentUsedSize, szContentSizeInfoPtr);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szHeadIDSizeInfoPtr = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szHeadIDUsedSizeOld = destBuf.getUsedSize();
            iCstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szHeadID);
            // szHeadID repeats the sequence with a 200-byte array, so at most 199 bytes may come
            // before the terminator.
            if ((iCstrLen >= 200))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szHeadID, iCstrLen);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szHeadIDUsedSize = ((uint)((destBuf.getUsedSize() - szHeadIDUsedSizeOld)));
            iRet = destBuf.writeUInt32(szHeadIDUsedSize, szHeadIDSizeInfoPtr);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szNPCNameSizeInfoPtr = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szNPCNameUsedSizeOld = destBuf.getUsedSize();
            iCstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szNPCName);
            // szNPCName uses the 1000-byte limit again.
            if ((iCstrLen >= 1000))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szNPCName, iCstrLen);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szNPCNameUsedSize = ((uint)((destBuf.getUsedSize() - szNPCNameUsedSizeOld)));
            iRet = destBuf.writeUInt32(szNPCNameUsedSize, szNPCNameSizeInfoPtr);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(this.bDirection);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Unlike pack, usedSize is set even on failure, telling how far reading got.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        /// <summary>
        /// Reads the fields in pack's order and validates each length prefix before copying. Fields
        /// decoded before an error keep their new values and later fields keep their old ones, so a
        /// failed call can leave the object mixed.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (Talks.CURRVERSION < cutVer)))
            {
                cutVer = Talks.CURRVERSION;
            }
            if ((Talks.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iPartID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szContentSizeInfo = 0;
            iRet = srcBuf.readUInt32(ref szContentSizeInfo);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Checks that the claimed bytes are actually present in srcBuf before reading them.
            if ((szContentSizeInfo > srcBuf.getLeftSize()))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A prefix larger than szContent's array is refused, so readCString is never asked for
            // more than the array holds.
            if ((szContentSizeInfo > this.szContent.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A prefix of 0 cannot hold even the terminator, and it would make szContentSizeInfo -
            // 1 wrap in the index below.
            if ((1 > szContentSizeInfo))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szContent, ((int)(szContentSizeInfo)));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The last prefixed byte must be the terminator.
            if ((this.szContent[(szContentSizeInfo - 1)] != 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Embedded zeros are rejected too: a prefix of 4 with bytes 'H',0,'i',0 passes the
            // check above, but cstrlen is 1. Then 2 differs from 4 and the read fails.
            int szContentCstrLen = ((tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szContent) + 1));
            if ((szContentSizeInfo != szContentCstrLen))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szHeadIDSizeInfo = 0;
            // szHeadID and then szNPCName run the same checks against their own arrays.
            iRet = srcBuf.readUInt32(ref szHeadIDSizeInfo);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((szHeadIDSizeInfo > srcBuf.getLeftSize()))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((szHeadIDSizeInfo > this.szHeadID.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > szHeadIDSizeInfo))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szHeadID, ((int)(szHeadIDSizeInfo)));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((this.szHeadID[(szHeadIDSizeInfo - 1)] != 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szHeadIDCstrLen = ((tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szHeadID) + 1));
            if ((szHeadIDSizeInfo != szHeadIDCstrLen))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szNPCNameSizeInfo = 0;
            iRet = srcBuf.readUInt32(ref szNPCNameSizeInfo);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((szNPCNameSizeInfo > srcBuf.getLeftSize()))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((szNPCNameSizeInfo > this.szNPCName.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > szNPCNameSizeInfo))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szNPCName, ((int)(szNPCNameSizeInfo)));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((this.szNPCName[(szNPCNameSizeInfo - 1)] != 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szNPCNameCstrLen = ((tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szNPCName) + 1));
            if ((szNPCNameSizeInfo != szNPCNameCstrLen))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iRet = srcBuf.readUInt8(ref this.bDirection);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Same buffer checks as unpack; usedSize is set whatever the result.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf destBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return iRet;
        }
        
        /// <summary>
        /// Reads a layout without length prefixes: iPartID, then each string as a count equal to
        /// its capacity, then bDirection. Bytes written by pack are therefore not in the form this
        /// method expects.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Called before any read; unpack makes no such call.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (Talks.CURRVERSION < cutVer)))
            {
                cutVer = Talks.CURRVERSION;
            }
            if ((Talks.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iPartID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The full 1000-byte capacity is requested wherever the terminator falls.
            int szContentCount = 1000;
            iRet = srcBuf.readCString(ref this.szContent, szContentCount);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szHeadIDCount = 200;
            iRet = srcBuf.readCString(ref this.szHeadID, szHeadIDCount);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szNPCNameCount = 1000;
            iRet = srcBuf.readCString(ref this.szNPCName, szNPCNameCount);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bDirection);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// buffer is assigned even when a field fails, so it may hold only the fields printed
        /// before the error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = (destBuf.getVisualBuf());
            return iRet;
        }
        
        /// <summary>
        /// Appends each field with a bracketed label in wire order and stops at the first failing
        /// print.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPartID]", "{0:d}", this.iPartID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", this.szContent);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szHeadID]", this.szHeadID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szNPCName]", this.szNPCName);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            // Two hex digits: a bDirection of 10 prints as 0x0a.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bDirection]", "0x{0:x2}", this.bDirection);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            return iRet;
        }
        
        /// <summary>
        /// Even with a valid buffer, the delegate returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and
        /// sizeInfo is left unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (((buffer == null) 
                        || (buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// No size-info field is defined, so every call returns this code without reading srcBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }

}
