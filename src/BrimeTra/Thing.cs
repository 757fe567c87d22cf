/*
 * Holds an item record made of an ID, a signed type byte, a DB type byte and three fixed-capacity
 * byte strings, and converts it to and from bytes with the tsf4g_tdr_csharp buffers. pack and
 * unpack share a layout in which each string carries a four-byte length prefix that counts its
 * terminator. In that layout the scalar bDBType sits between szName and szQuantifier. load reads a
 * second layout with no prefixes, reading each string at its full capacity. visualize prints the
 * fields as labelled text, and each routine returns the first error code it meets.
 */
namespace BrimeTra
{
    using System;
    
    
    /// <summary>
    /// Wire order comes from the call sequence in pack, unpack and load, not from these
    /// declarations; reordering calls changes the format for every reader.
    /// </summary>
    public class Thing : tsf4g_csharp_interface
    {

        /// <summary>
        /// Capacities are 120, 10 and 120 bytes; pack's limits, unpack's capacity checks and load's
        /// counts all repeat these numbers.
        /// </summary>
        public Thing()
        {
            this.szName = (byte[]) System.Array.CreateInstance(typeof(byte), 120);
            this.szQuantifier = (byte[]) System.Array.CreateInstance(typeof(byte), 10);
            this.szName_EN = (byte[]) System.Array.CreateInstance(typeof(byte), 120);
        }
        /// <summary>
        /// Oldest accepted layout; both constants are 1, so every cut version clamps to 1 and
        /// passes.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Signed 32-bit integer, first in every layout.
        /// </summary>
        public int iID;
        
        /// <summary>
        /// Signed byte, written right after iID with writeInt8 and read back with readInt8.
        /// </summary>
        public sbyte chType;
        
        /// <summary>
        /// Null-terminated; up to 119 bytes before the terminator are packed.
        /// </summary>
        public byte[] szName;
        
        /// <summary>
        /// Unsigned byte packed between szName and szQuantifier, with no length prefix.
        /// </summary>
        public byte bDBType;
        
        /// <summary>
        /// Only 10 bytes, so at most 9 bytes of text survive pack.
        /// </summary>
        public byte[] szQuantifier;
        
        /// <summary>
        /// Same 120-byte rule as szName; it is the last field in every layout.
        /// </summary>
        public byte[] szName_EN;
        
        /// <summary>
        /// Returns TDR_NO_ERROR without changing any field.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        /// <summary>
        /// On success buffer is replaced by the write buffer's begin pointer and usedSize is set to
        /// the bytes written; on any error neither is assigned.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A null or empty array, or a size past the array's end, is refused before a write
            // buffer is built.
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
        /// Writes iID, chType, the prefixed szName, bDBType, then the prefixed szQuantifier and
        /// szName_EN. Each step returns on its first error, leaving whatever was already written in
        /// destBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Normalizes the version: 0 or anything above CURRVERSION becomes CURRVERSION, and
            // cutVer is not used again after the check below.
            if (((cutVer == 0) 
                        || (Thing.CURRVERSION < cutVer)))
            {
                cutVer = Thing.CURRVERSION;
            }
            if ((Thing.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeInt32(this.iID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeInt8(this.chType);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Each string takes four steps: remember the prefix offset, reserve four bytes, write
            // the bytes plus a zero, then back-fill the measured size at the remembered offset.
            int szNameSizeInfoPtr = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szNameUsedSizeOld = destBuf.getUsedSize();
            // Length before the first zero byte; 120 or more would leave no room for a terminator
            // in the 120-byte field.
            int iCstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName);
            if ((iCstrLen >= 120))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szName, iCstrLen);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // writeCString wrote only the counted bytes, so the terminator is appended explicitly.
            iRet = destBuf.writeUInt8(0);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // A szName of "Sword" counts 5, the terminator makes 6, and 6 is stored in the prefix.
            uint szNameUsedSize = ((uint)((destBuf.getUsedSize() - szNameUsedSizeOld)));
            iRet = destBuf.writeUInt32(szNameUsedSize, szNameSizeInfoPtr);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // bDBType sits between two prefixed strings, so its byte position depends on szName's
            // encoded size.
            iRet = destBuf.writeUInt8(this.bDBType);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szQuantifierSizeInfoPtr = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szQuantifierUsedSizeOld = destBuf.getUsedSize();
            iCstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szQuantifier);
            // 9 bytes of text encode as 10 with the terminator; 10 bytes of text are refused here
            // with TDR_ERR_STR_LEN_TOO_BIG.
            if ((iCstrLen >= 10))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szQuantifier, iCstrLen);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szQuantifierUsedSize = ((uint)((destBuf.getUsedSize() - szQuantifierUsedSizeOld)));
            iRet = destBuf.writeUInt32(szQuantifierUsedSize, szQuantifierSizeInfoPtr);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szName_ENSizeInfoPtr = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szName_ENUsedSizeOld = destBuf.getUsedSize();
            iCstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName_EN);
            // szName_EN uses the same 120-byte limit as szName.
            if ((iCstrLen >= 120))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szName_EN, iCstrLen);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szName_ENUsedSize = ((uint)((destBuf.getUsedSize() - szName_ENUsedSizeOld)));
            iRet = destBuf.writeUInt32(szName_ENUsedSize, szName_ENSizeInfoPtr);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // No scalar follows the last string; the record ends with szName_EN's terminator.
            return iRet;
        }
        
        /// <summary>
        /// usedSize is assigned even when decoding fails, reporting how much input was consumed
        /// before the error.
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
        /// Reads the pack layout in the same order and checks each prefix before copying; fields
        /// decoded before a failure keep their new values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (Thing.CURRVERSION < cutVer)))
            {
                cutVer = Thing.CURRVERSION;
            }
            if ((Thing.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readInt8(ref this.chType);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szNameSizeInfo = 0;
            // Prefix written by pack, counting the terminator.
            iRet = srcBuf.readUInt32(ref szNameSizeInfo);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The prefix may not claim more bytes than remain in srcBuf.
            if ((szNameSizeInfo > srcBuf.getLeftSize()))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // Nor more than szName's array, so readCString is never asked to fill more than 120
            // bytes.
            if ((szNameSizeInfo > this.szName.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A zero prefix could not hold the terminator and would wrap the index szNameSizeInfo
            // - 1.
            if ((1 > szNameSizeInfo))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szName, ((int)(szNameSizeInfo)));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The final prefixed byte must be the terminator.
            if ((this.szName[(szNameSizeInfo - 1)] != 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // It must also be the first zero: bytes 'A',0,'B',0 under a prefix of 4 pass the check
            // above, yet cstrlen + 1 is 2, so the read fails with TDR_ERR_STR_LEN_CONFLICT.
            int szNameCstrLen = ((tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName) + 1));
            if ((szNameSizeInfo != szNameCstrLen))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // bDBType is read between the strings, exactly where pack placed it.
            iRet = srcBuf.readUInt8(ref this.bDBType);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szQuantifierSizeInfo = 0;
            iRet = srcBuf.readUInt32(ref szQuantifierSizeInfo);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // szQuantifier runs the same checks; its capacity check caps the prefix at 10.
            if ((szQuantifierSizeInfo > srcBuf.getLeftSize()))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((szQuantifierSizeInfo > this.szQuantifier.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > szQuantifierSizeInfo))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szQuantifier, ((int)(szQuantifierSizeInfo)));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((this.szQuantifier[(szQuantifierSizeInfo - 1)] != 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szQuantifierCstrLen = ((tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szQuantifier) + 1));
            if ((szQuantifierSizeInfo != szQuantifierCstrLen))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szName_ENSizeInfo = 0;
            iRet = srcBuf.readUInt32(ref szName_ENSizeInfo);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((szName_ENSizeInfo > srcBuf.getLeftSize()))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // szName_EN is capped at 120 by its array.
            if ((szName_ENSizeInfo > this.szName_EN.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > szName_ENSizeInfo))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szName_EN, ((int)(szName_ENSizeInfo)));
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((this.szName_EN[(szName_ENSizeInfo - 1)] != 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szName_ENCstrLen = ((tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szName_EN) + 1));
            if ((szName_ENSizeInfo != szName_ENCstrLen))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            return iRet;
        }
        
        /// <summary>
        /// Same validation as unpack; usedSize is set regardless of the result.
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
        /// Reads fields in pack's order but without prefixes: iID, chType, szName, bDBType,
        /// szQuantifier, szName_EN, each string read at its full capacity.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Invoked before any read; unpack never calls it.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (Thing.CURRVERSION < cutVer)))
            {
                cutVer = Thing.CURRVERSION;
            }
            if ((Thing.BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readInt8(ref this.chType);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Capacity count: the whole 120 bytes are requested regardless of where the string's
            // terminator falls.
            int szNameCount = 120;
            iRet = srcBuf.readCString(ref this.szName, szNameCount);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bDBType);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // szQuantifier's full 10 bytes are requested.
            int szQuantifierCount = 10;
            iRet = srcBuf.readCString(ref this.szQuantifier, szQuantifierCount);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szName_ENCount = 120;
            iRet = srcBuf.readCString(ref this.szName_EN, szName_ENCount);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Renders into a new visual buffer; buffer is assigned even after a failed field, so
        /// partial text may come back.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = (destBuf.getVisualBuf());
            return iRet;
        }
        
        /// <summary>
        /// Prints fields in wire order with bracketed labels, stopping at the first error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", this.iID);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            // chType and bDBType are shown as two hex digits, e.g. 0x0c for 12.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chType]", "0x{0:x2}", this.chType);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", this.szName);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bDBType]", "0x{0:x2}", this.bDBType);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szQuantifier]", this.szQuantifier);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szName_EN]", this.szName_EN);
            if ((iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }

            return iRet;
        }
        
        /// <summary>
        /// Checks the buffer, then delegates; a valid call still yields
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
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
        /// The record defines no size-info field, so this returns the same code every time and
        /// leaves sizeInfo untouched.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }

}
