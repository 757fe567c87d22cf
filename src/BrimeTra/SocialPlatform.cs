/*
 * Holds one record made of an id, four byte-array C strings and a one-byte flag, and converts it
 * to and from bytes through the tsf4g_tdr_csharp buffer types. Each byte[] entry point checks its
 * arguments, wraps the array in a TdrWriteBuf or TdrReadBuf and hands off to the overload that
 * does the work. pack and unpack share one layout, in which each string carries a 4-byte length
 * that counts its terminating zero. load instead reads fixed-width string blocks with no length.
 * visualize renders the fields as text, and getSizeInfo reports that no size field is set.
 */
namespace BrimeTra
{
    using tsf4g_tdr_csharp;
    
    
    /// <summary>
    /// unpack and load fill these public fields in place and in declaration order, returning at the
    /// first failed read. A failure part way through therefore leaves earlier fields overwritten
    /// and later ones holding their previous values.
    /// </summary>
    public class SocialPlatform : tsf4g_csharp_interface
    {
        
        /// <summary>
        /// Both version bounds are 1, so pack, unpack and load each clamp whatever cutVer they are
        /// given to 1 before reading or writing.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        public uint dwID;
        
        public byte[] szName;
        
        public byte[] szIcon;
        
        public byte[] szDesc;
        
        public byte[] szURL;
        
        public byte bIsOpen;

        public SocialPlatform()
        {
            // These capacities bound each string. pack rejects a measured length equal to the
            // capacity or more, so the terminator still fits. unpack rejects a length prefix above
            // the capacity. A 63-character name therefore packs to a prefix of 64, which unpack
            // still accepts.
            szName = new byte[64];
            szIcon = new byte[64];
            szDesc = new byte[256];
            szURL = new byte[1024];
        }
        
        public TdrError.ErrorType construct()
        {
            // No field is reset or allocated here; the method only reports success and leaves the
            // current field values as they are.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array, before anything is
            // written; buffer and usedSize then keep the caller's values.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if ((iRet == TdrError.ErrorType.TDR_NO_ERROR))
            {
                // buffer and usedSize are assigned only on success, from the writer's start array
                // and byte count; on any error both keep what the caller passed.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, falls back to CURRVERSION, so 0 and 7 both
            // become 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeUInt32(dwID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Each string is written as a 4-byte length slot, then the text bytes, then a zero
            // terminator. The slot position is remembered so the length can be written back once
            // the text is in place.
            int dwNameSizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The length is measured from just after the slot, so it counts text plus terminator
            // but not the slot itself.
            int dwNameOffset = destBuf.getUsedSize();
            int szNameSize;
            szNameSize = TdrTypeUtil.cstrlen(szName);
            // A measured length of 64 or more leaves no room for the terminator inside the
            // capacity, so the record is rejected before any byte of this string is written.
            if ((szNameSize >= 64))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szName, szNameSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The terminator is written separately because writeCString is given only the measured
            // text length.
            iRet = destBuf.writeUInt8(((byte)(0)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Example: szName holding "abc" gives 3 text bytes plus 1 terminator, so 4 goes into
            // the reserved slot.
            uint dwNameSize = ((uint)((destBuf.getUsedSize() - dwNameOffset)));
            // The two-argument writeUInt32 fills the slot reserved earlier at dwNameSizePos.
            iRet = destBuf.writeUInt32(dwNameSize, dwNameSizePos);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Icon, Desc and URL repeat the same slot, text, terminator and back-fill steps; only
            // the capacity limit differs.
            int dwIconSizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int dwIconOffset = destBuf.getUsedSize();
            int szIconSize;
            szIconSize = TdrTypeUtil.cstrlen(szIcon);
            if ((szIconSize >= 64))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szIcon, szIconSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(((byte)(0)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint dwIconSize = ((uint)((destBuf.getUsedSize() - dwIconOffset)));
            iRet = destBuf.writeUInt32(dwIconSize, dwIconSizePos);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int dwDescSizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int dwDescOffset = destBuf.getUsedSize();
            int szDescSize;
            szDescSize = TdrTypeUtil.cstrlen(szDesc);
            // Desc accepts up to 255 text bytes, so its length prefix is at most 256.
            if ((szDescSize >= 256))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szDesc, szDescSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(((byte)(0)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint dwDescSize = ((uint)((destBuf.getUsedSize() - dwDescOffset)));
            iRet = destBuf.writeUInt32(dwDescSize, dwDescSizePos);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int dwURLSizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int dwURLOffset = destBuf.getUsedSize();
            int szURLSize;
            szURLSize = TdrTypeUtil.cstrlen(szURL);
            // URL accepts up to 1023 text bytes, so its length prefix is at most 1024.
            if ((szURLSize >= 1024))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szURL, szURLSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(((byte)(0)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint dwURLSize = ((uint)((destBuf.getUsedSize() - dwURLOffset)));
            iRet = destBuf.writeUInt32(dwURLSize, dwURLSizePos);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The flag comes last as one raw byte. With all four strings empty the record is 4 +
            // 4×(4+1) + 1 = 25 bytes.
            iRet = destBuf.writeUInt8(bIsOpen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // This is the same argument check as in pack. Afterwards usedSize is set from the
            // reader even when unpack fails, so it shows how far reading got.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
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
            // Fields are read in the order pack writes them. Any failing read returns at once and
            // leaves the later fields untouched.
            iRet = srcBuf.readUInt32(ref dwID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            uint szNameSize = 0;
            // This is the terminator-inclusive length that pack wrote into the slot ahead of the
            // text.
            iRet = srcBuf.readUInt32(ref szNameSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The uint prefix is widened to long, so a prefix of 0x80000000 or more stays
            // positive and is caught by this check and the capacity check.
            if (((long)(szNameSize) > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (((long)(szNameSize) > szName.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A prefix of zero is refused because every packed string carries at least its
            // terminator.
            if ((1 > szNameSize))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Exactly the prefix count is requested; the checks above keep that count within both
            // the remaining input and szName.
            iRet = srcBuf.readCString(ref szName, ((int)(szNameSize)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // The last byte covered by the prefix must be the terminator. szNameSize is at least 1
            // here, so the index is in range.
            if ((szName[(szNameSize - 1)] != 0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The text must have no earlier zero byte. Prefix 4 with bytes a,b,c,0 gives cstrlen
            // 3, plus 1 is 4, so it is accepted. Bytes a,0,c,0 give 2, which is rejected as a
            // conflict.
            int szNameSizeInfo = (TdrTypeUtil.cstrlen(szName) + 1);
            if ((szNameSize != szNameSizeInfo))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szIconSize = 0;
            iRet = srcBuf.readUInt32(ref szIconSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // Icon, Desc and URL each repeat the prefix checks, the copy and both terminator
            // checks against their own capacity.
            if (((long)(szIconSize) > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (((long)(szIconSize) > szIcon.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > szIconSize))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szIcon, ((int)(szIconSize)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((szIcon[(szIconSize - 1)] != 0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szIconSizeInfo = (TdrTypeUtil.cstrlen(szIcon) + 1);
            if ((szIconSize != szIconSizeInfo))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szDescSize = 0;
            iRet = srcBuf.readUInt32(ref szDescSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if (((long)(szDescSize) > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (((long)(szDescSize) > szDesc.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > szDescSize))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szDesc, ((int)(szDescSize)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((szDesc[(szDescSize - 1)] != 0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szDescSizeInfo = (TdrTypeUtil.cstrlen(szDesc) + 1);
            if ((szDescSize != szDescSizeInfo))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint szURLSize = 0;
            iRet = srcBuf.readUInt32(ref szURLSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if (((long)(szURLSize) > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (((long)(szURLSize) > szURL.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > szURLSize))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szURL, ((int)(szURLSize)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            if ((szURL[(szURLSize - 1)] != 0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int szURLSizeInfo = (TdrTypeUtil.cstrlen(szURL) + 1);
            if ((szURLSize != szURLSizeInfo))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The flag is read last as a single byte, with no check on its value.
            iRet = srcBuf.readUInt8(ref bIsOpen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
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
            // usedSize is set from the reader whether or not load succeeds.
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Unlike unpack, load calls disableEndian on the reader before reading any field.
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
            iRet = srcBuf.readUInt32(ref dwID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // There is no length prefix here. Each string is read as a block as wide as its array,
            // that is 64, 64, 256 and 1024 bytes, and no terminator or length consistency is
            // checked.
            int szNameSize = 64;
            iRet = srcBuf.readCString(ref szName, szNameSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szIconSize = 64;
            iRet = srcBuf.readCString(ref szIcon, szIconSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szDescSize = 256;
            iRet = srcBuf.readCString(ref szDesc, szDescSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            int szURLSize = 1024;
            iRet = srcBuf.readCString(ref szURL, szURLSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            // With these widths a complete load spans 4 + 64 + 64 + 256 + 1024 + 1 = 1413 bytes,
            // if each readCString consumes the count it is given.
            iRet = srcBuf.readUInt8(ref bIsOpen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // The text is built in a fresh TdrVisualBuf and copied into buffer even when a field
            // fails to print, so buffer may then hold a partial rendering.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Integers use {0:d} and the flag uses 0x{0:x2}, so a bIsOpen of 1 renders as 0x01.
            // Printing stops at the first field that fails.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwID]", "{0:d}", dwID);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", szName);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", szIcon);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", szDesc);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szURL]", szURL);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bIsOpen]", "0x{0:x2}", bIsOpen);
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
            // Whenever the buffer passes the check, the result is the overload's fixed code,
            // because nothing is read.
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size field is defined for this record, so this returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO and never assigns sizeInfo.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
