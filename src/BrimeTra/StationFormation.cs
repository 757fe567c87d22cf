/*
 * Holds one record made of two ids, one byte-array resource string, a one-byte type, four distance
 * and spacing values and a fixed group of ten ids, and moves it to and from bytes with the
 * tsf4g_tdr_csharp buffers. The byte[] methods validate their arguments and wrap the array in a
 * reader or writer before calling the buffer overloads. pack and unpack agree on a layout in which
 * the string carries a 4-byte, terminator-inclusive length. load reads the string as a fixed
 * 256-byte block. visualize prints each field, and getSizeInfo reports that no size field exists.
 */
namespace BrimeTra
{
    using tsf4g_tdr_csharp;
    
    
    /// <summary>
    /// unpack and load write these public fields in place, in declaration order, and return at the
    /// first failure. A partial read leaves a mix of new and old values.
    /// </summary>
    public class StationFormation : tsf4g_csharp_interface
    {
        
        /// <summary>
        /// Both bounds are 1, so every cutVer passed to pack, unpack or load ends up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        public uint dwStationFormID;
        
        public uint dwItemID;
        
        public byte[] szItemRes;
        
        public byte bGenerateType;
        
        public uint dwStartDistance;
        
        public uint dwEndDistance;
        
        public uint dwMinRowSpace;
        
        public uint dwMaxRowSpace;
        
        public uint[] FormGroupID;

        public StationFormation()
        {
            // The 256-byte capacity limits pack to 255 text bytes and lets unpack accept a prefix
            // of up to 256. FormGroupID is allocated with ten slots, matching the fixed loop count
            // of 10 in pack, unpack, load and visualize.
            szItemRes = new byte[256];
            FormGroupID = new uint[10];
        }
        
        public TdrError.ErrorType construct()
        {
            // Nothing is reset; the method only reports success.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A null or empty array, or a size past its end, is refused before any writing, and
            // buffer and usedSize stay as passed.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if ((iRet == TdrError.ErrorType.TDR_NO_ERROR))
            {
                // These two are assigned only when packing succeeds.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one greater than CURRVERSION, is replaced by CURRVERSION, so 0 or
            // 3 both become 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeUInt32(dwStationFormID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwItemID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // A 4-byte length slot is reserved before the string and filled in after it. The
            // length counts from just past the slot, so it covers the text and its terminator.
            int dwItemResSizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int dwItemResOffset = destBuf.getUsedSize();
            int szItemResSize;
            szItemResSize = TdrTypeUtil.cstrlen(szItemRes);
            // 255 is the longest text accepted, leaving one byte for the terminator written below.
            if ((szItemResSize >= 256))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szItemRes, szItemResSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The terminator is added separately because writeCString is given only the measured
            // text length.
            iRet = destBuf.writeUInt8(((byte)(0)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Example: szItemRes holding "abcde" gives 5 text bytes plus 1 terminator, so 6 is
            // written back into the slot.
            uint dwItemResSize = ((uint)((destBuf.getUsedSize() - dwItemResOffset)));
            iRet = destBuf.writeUInt32(dwItemResSize, dwItemResSizePos);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // After the string come the fixed-width fields: one byte, four uint32 values and ten
            // uint32 entries. With a 2-character szItemRes the record is 4 + 4 + 4 + 3 + 1 + 16 +
            // 40 = 72 bytes.
            iRet = destBuf.writeUInt8(bGenerateType);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwStartDistance);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwEndDistance);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwMinRowSpace);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwMaxRowSpace);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // All ten entries are written, zeros included, so the array always adds 40 bytes.
            for (int i0 = 0; (i0 < 10); i0 = (i0 + 1))
            {
                iRet = destBuf.writeUInt32(FormGroupID[i0]);
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return iRet;
                }
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // usedSize is taken from the reader even on failure, showing how far reading got.
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The read order mirrors pack exactly, since the layout carries no field tags.
            iRet = srcBuf.readUInt32(ref dwStationFormID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwItemID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szItemResSize = 0;
            iRet = srcBuf.readUInt32(ref szItemResSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Prefix checks run before the copy. The prefix must fit in the remaining buffer and
            // in szItemRes, and must be at least 1. The size checks compare as long, so a prefix
            // of 0x80000000 or more is never treated as negative.
            if (((long)(szItemResSize) > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (((long)(szItemResSize) > szItemRes.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > szItemResSize))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // The copy takes exactly prefix bytes into szItemRes.
            iRet = srcBuf.readCString(ref szItemRes, ((int)(szItemResSize)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Prefix 3 with bytes x,y,0 passes this test, while x,0,y fails it because the last
            // covered byte is not zero.
            if ((szItemRes[(szItemResSize - 1)] != 0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Prefix 3 with bytes x,0,0 passes the last-byte test, but cstrlen gives 1, plus 1 is
            // 2, not 3, so it is rejected as a conflict.
            int szItemResSizeInfo = (TdrTypeUtil.cstrlen(szItemRes) + 1);
            if ((szItemResSize != szItemResSizeInfo))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The remaining fields have no range checks; their values are taken as read.
            iRet = srcBuf.readUInt8(ref bGenerateType);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwStartDistance);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwEndDistance);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwMinRowSpace);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwMaxRowSpace);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // All ten entries are read in order, whatever their values.
            for (int i0 = 0; (i0 < 10); i0 = (i0 + 1))
            {
                iRet = srcBuf.readUInt32(ref FormGroupID[i0]);
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return iRet;
                }
            }
            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // usedSize is set from the reader regardless of the result.
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // load calls disableEndian on the caller's reader before any field is read, which
            // unpack does not do.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref dwStationFormID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwItemID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The string is read as a 256-byte block with no length prefix and no terminator
            // check. A complete load spans 4 + 4 + 256 + 1 + 16 + 40 = 321 bytes, if readCString
            // consumes the count it is given.
            int szItemResSize = 256;
            iRet = srcBuf.readCString(ref szItemRes, szItemResSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bGenerateType);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwStartDistance);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwEndDistance);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwMinRowSpace);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwMaxRowSpace);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            for (int i0 = 0; (i0 < 10); i0 = (i0 + 1))
            {
                iRet = srcBuf.readUInt32(ref FormGroupID[i0]);
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return iRet;
                }
            }
            return iRet;
        }
        
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // buffer receives the text even when printing fails part way, so it may hold a partial
            // rendering.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwStationFormID]", "{0:d}", dwStationFormID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwItemID]", "{0:d}", dwItemID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szItemRes]", szItemRes);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The byte is shown in hex with two digits, so a bGenerateType of 5 prints as 0x05;
            // the uint32 fields use {0:d}.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bGenerateType]", "0x{0:x2}", bGenerateType);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwStartDistance]", "{0:d}", dwStartDistance);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwEndDistance]", "{0:d}", dwEndDistance);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMinRowSpace]", "{0:d}", dwMinRowSpace);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaxRowSpace]", "{0:d}", dwMaxRowSpace);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The array is printed as a printArray header with count 10, followed by each entry
            // preceded by a space. Values 1 to 10 give " 1 2 3 4 5 6 7 8 9 10".
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[FormGroupID]", 10);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            for (int i0 = 0; (i0 < 10); i0 = (i0 + 1))
            {
                iRet = destBuf.sprintf(" {0:d}", FormGroupID[i0]);
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return iRet;
                }
            }
            // This closes the array line with the separator. If it fails, the error is returned
            // and the entries already written stay in destBuf.
            iRet = destBuf.sprintf("{0}", separator);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0 ||size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Any buffer that passes the check gets the overload's fixed code back, since nothing
            // is read.
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size field is defined for this record, so this returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
