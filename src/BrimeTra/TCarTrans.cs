/*
 * Converts a record of one 32-bit id, one byte and twelve zero-terminated 32-byte strings to and
 * from TDR buffers, and renders it as text. pack writes the id, then the byte, then each string as
 * a 4-byte length followed by its bytes and terminator. unpack reads that same layout and checks
 * every length. load reads a different layout with no length prefixes, reading each string with a
 * maximum of 32. Each byte[] overload wraps the array in a TDR buffer and calls the buffer
 * overload, and every step stops at the first error code that is not TDR_NO_ERROR.
 */
using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
/// <summary>
/// Implementing tsf4g_csharp_interface lets callers drive this record through the same construct,
/// pack, unpack, load, visualize and getSizeInfo calls they use for other TDR records.
/// </summary>
public class TCarTrans : tsf4g_csharp_interface
{
    /// <summary>
    /// Both versions are 1. The version clamp in pack, unpack and load replaces a cutVer of 0 or
    /// above CURRVERSION with CURRVERSION, so with these values any cutVer ends up as 1 and passes
    /// the BASEVERSION check.
    /// </summary>
    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    /// <summary>
    /// This is written and read first, as a 4-byte unsigned value, in pack, unpack and load alike.
    /// </summary>
    public uint dwCarID;
    /// <summary>
    /// This comes second, as a single byte, directly after dwCarID in every layout.
    /// </summary>
    public byte bLevel;
    /// <summary>
    /// The twelve byte arrays are serialized in declaration order from szHead to szTailWeapon.
    /// Reordering the fields or the blocks in any one method changes the byte layout, which then no
    /// longer matches data written by the unchanged code.
    /// </summary>
    public byte[] szHead;
    public byte[] szLeftShoulder;
    public byte[] szRightShoulder;
    public byte[] szLeftElbow;
    public byte[] szRightElbow;
    public byte[] szLeftHand;
    public byte[] szRightHand;
    public byte[] szBack;
    public byte[] szLeftCalf;
    public byte[] szRightCalf;
    public byte[] szHip;
    public byte[] szTailWeapon;

    /// <summary>
    /// Each array must stay 32 bytes long. pack and load use a literal 32, while unpack compares
    /// against each array's current length, so replacing an array with one of a different size
    /// would make the methods disagree.
    /// </summary>
    public TCarTrans()
    {
        // A new array is zero-filled, so each string starts empty. Packing a fresh object gives 4
        // + 1 + 12 × (4 + 1) = 65 bytes, because each empty string becomes a length of 1 plus its
        // terminator.
        szHead = new byte[32];
        szLeftShoulder = new byte[32];
        szRightShoulder = new byte[32];
        szLeftElbow = new byte[32];
        szRightElbow = new byte[32];
        szLeftHand = new byte[32];
        szRightHand = new byte[32];
        szBack = new byte[32];
        szLeftCalf = new byte[32];
        szRightCalf = new byte[32];
        szHip = new byte[32];
        szTailWeapon = new byte[32];
    }

    /// <summary>
    /// Returns TDR_NO_ERROR without touching any field, so the values set by the constructor are
    /// kept.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType led_ret = TdrError.ErrorType.TDR_NO_ERROR;
        return led_ret;
    }
    
    /// <summary>
    /// size is the number of bytes of buffer that may be used and must not exceed the array length.
    /// usedSize receives the byte count written, and only when packing succeeds.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // A null or zero-length array, or a size larger than the array, is refused before any
        // buffer object is built.
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // The write buffer is built over the caller's array, limited to size bytes, and all writes
        // go through it.
        TdrWriteBuf led_hostBuf = new TdrWriteBuf(ref buffer, size);
        TdrError.ErrorType led_ret = pack(ref led_hostBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == led_ret)
        {
            // On success the caller's reference is reassigned to the write buffer's start and
            // usedSize gets the written count. On any error both are left as they were, so a
            // partial write is never reported as a size.
            buffer = led_hostBuf.getBeginPtr();
            usedSize = led_hostBuf.getUsedSize();
        }
        return led_ret;
    }

    /// <summary>
    /// Writes dwCarID, then bLevel, then the twelve strings as length-prefixed blocks, and returns
    /// the first error hit. Once the version check passes, no field depends on cutVer, so every
    /// field is written.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType led_ret = TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0 means the current version. A cutVer newer than this type knows is lowered
        // to CURRVERSION.
        if(cutVer == 0 || CURRVERSION < cutVer) 
        {
            cutVer = CURRVERSION;
        }

        // This is the only way for pack to fail before any byte is written, apart from buffer
        // errors.
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The fixed-size fields go first, so a reader can consume them before reaching the first
        // length prefix.
        led_ret= destBuf.writeUInt32(dwCarID);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szHead */
        int bufTagUsedSize = destBuf.getUsedSize();
        // bufTagUsedSize, recorded just before, is the offset of these 4 reserved bytes. The
        // string's encoded length is unknown until it has been written, so the length is
        // back-patched there at the end of the block.
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // valueBeginPos marks where the string bytes start, so the difference later gives exactly
        // the bytes written for this field, excluding the 4-byte prefix.
        int valueBeginPos = destBuf.getUsedSize();
        // cstrlen counts the bytes before the first zero. A length of 32 or more is refused
        // because 31 bytes plus the terminator already fill the 32-byte field that unpack and load
        // expect.
        int uLen = TdrTypeUtil.cstrlen(szHead);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        // Only the uLen bytes before the terminator are written here. The terminator is added by
        // the single zero byte that follows, which keeps the encoded size at uLen + 1.
        led_ret= destBuf.writeCString(szHead,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // The explicit zero terminator is what unpack checks for as the last byte of each value.
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // For szHead holding "abc", uLen is 3, three bytes plus one zero are written, and
        // valueUsedBufSize is 4. The whole block then takes 8 bytes: 4 for the length and 4 for
        // the value.
        int valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // This overload writes at the recorded offset bufTagUsedSize, not at the current end. The
        // write position stays after the string, so the next block starts directly after this one.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szLeftShoulder */
        bufTagUsedSize = destBuf.getUsedSize();
        // bufTagUsedSize and valueBeginPos are reused from the szHead block. Each block sets both
        // before it uses them, so no value carries over between fields.
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szLeftShoulder);
        // The same limit of 31 content bytes applies to every string field.
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szLeftShoulder,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // On any failure in a block, pack returns immediately. The reserved prefix may then hold
        // no length, and the wrapper does not report a usedSize.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szRightShoulder */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szRightShoulder);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szRightShoulder,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // The length for szRightShoulder is back-patched at its own prefix offset, leaving the
        // prefixes of earlier fields unchanged.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szLeftElbow */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szLeftElbow);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szLeftElbow,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // Blocks are written strictly one after another, so each prefix offset lies after the end
        // of the previous block's value.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szRightElbow */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szRightElbow);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szRightElbow,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // This block has the same shape as the others: reserve 4 bytes, check the length, write
        // the bytes and a zero, then back-patch the size.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szLeftHand */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szLeftHand);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szLeftHand,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // The value size written is uLen + 1, so every prefix holds a number from 1 to 32.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szRightHand */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szRightHand);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szRightHand,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // This back-patch must finish before the next block reserves its prefix, since
        // bufTagUsedSize is overwritten at the start of that block.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szBack */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szBack);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szBack,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // szBack is packed with the same rules as the earlier strings, so it is also rejected at
        // 32 or more content bytes.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szLeftCalf */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szLeftCalf);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szLeftCalf,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // The length check for szLeftCalf happens after its prefix has been reserved, so a failure
        // here leaves 4 reserved bytes with no length patched in.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szRightCalf */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szRightCalf);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szRightCalf,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // The back-patched length for szRightCalf counts only its value bytes and never includes
        // the 4-byte prefix.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szHip */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szHip);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szHip,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // szHip is the eleventh of the twelve length-prefixed blocks.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* TLV: pack szTailWeapon */
        bufTagUsedSize = destBuf.getUsedSize();
        led_ret = destBuf.reserve(4);//预留size字段的空间
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueBeginPos = destBuf.getUsedSize();
        uLen = TdrTypeUtil.cstrlen(szTailWeapon);
        if( uLen >= 32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        led_ret= destBuf.writeCString(szTailWeapon,uLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret= destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        valueUsedBufSize = destBuf.getUsedSize() - valueBeginPos;
        // szTailWeapon is the last block, so when this succeeds the buffer's used size is the
        // total encoded size of the record.
        led_ret = destBuf.writeUInt32((uint)valueUsedBufSize, bufTagUsedSize);//err, cutversion ignored
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // led_ret is TDR_NO_ERROR here, because every earlier failure has already returned.
        return led_ret;
    }
    
    /// <summary>
    /// Unlike pack, usedSize is set whether or not unpacking succeeds. On an error it shows how far
    /// reading got before stopping.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        // The same argument check as pack: a null or empty array, or a size beyond the array, is
        // refused.
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // The read buffer covers only the first size bytes, so every remaining-size check in
        // unpack is measured against that limit.
        TdrReadBuf led_hostBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType led_ret = unpack(ref led_hostBuf, cutVer);
        usedSize = led_hostBuf.getUsedSize();

        return led_ret;
    }

    /// <summary>
    /// Reads the layout pack writes and fills the fields in place. On an error, the fields already
    /// read keep their new values and the rest keep their old ones.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType led_ret = TdrError.ErrorType.TDR_NO_ERROR;
        // The same version clamp as pack, so a cutVer of 0 reads the current version.
        if(cutVer == 0 || CURRVERSION < cutVer) 
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        /* unpack dwCarID */
        led_ret = srcBuf.readUInt32(ref dwCarID);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack bLevel */
        led_ret = srcBuf.readUInt8(ref bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack TLV szHead */
        uint tempValueSize = 0;
        // This 4-byte value is the byte count of the string that follows, including its
        // terminator.
        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // A declared size larger than the unread bytes is refused before any string bytes are
        // read.
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // A size above the array's length is refused, so readCString is never asked for more bytes
        // than the 32-byte field holds.
        if(tempValueSize > szHead.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        // A size of 0 is refused, because even an empty string is encoded with its terminator and
        // has size 1.
        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        // Exactly tempValueSize bytes are read into the array, which leaves the read position at
        // the start of the next field's length prefix.
        led_ret = srcBuf.readCString(ref szHead, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        // The last byte read must be zero. Data whose final byte is not a terminator is treated as
        // a length that does not match the string.
        if(szHead[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Adding 1 counts the terminator. For a size of 4 holding "ab", a zero and then another
        // zero, cstrlen gives 2, so 3 is not equal to 4 and a conflict is returned. A zero inside
        // the value is refused even though the last byte is also zero.
        int tempStrLen = TdrTypeUtil.cstrlen(szHead) + 1; /* 包含'\0'算上  */
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szLeftShoulder */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // tempValueSize now holds the prefix for szLeftShoulder, and it is checked against the
        // bytes still unread after szHead.
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // The bound is this array's own length, so each field is limited separately.
        if(tempValueSize > szLeftShoulder.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szLeftShoulder, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szLeftShoulder[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szLeftShoulder) + 1; /* 包含'\0'算上  */
        // Like szHead, the value must be exactly one string plus a single terminator, with no
        // padding zeros.
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szRightShoulder */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // Each field's size check uses the remaining size at its own position, so an earlier field
        // that consumed more bytes tightens the limit for the later ones.
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if(tempValueSize > szRightShoulder.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szRightShoulder, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szRightShoulder[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szRightShoulder) + 1; /* 包含'\0'算上  */
        // Only one zero, at the last position, is accepted for szRightShoulder as well.
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szLeftElbow */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szLeftElbow follows the same sequence of checks: remaining bytes, array length, minimum
        // of 1, final zero, exact length.
        if(tempValueSize > szLeftElbow.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szLeftElbow, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szLeftElbow[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szLeftElbow) + 1; /* 包含'\0'算上  */
        if(tempValueSize != tempStrLen)
        {
            // A conflict here stops unpacking, leaving szRightElbow and all later fields with
            // their earlier contents.
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szRightElbow */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szRightElbow is rejected when its declared size is above its array's length.
        if(tempValueSize > szRightElbow.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szRightElbow, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szRightElbow[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szRightElbow) + 1; /* 包含'\0'算上  */
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szLeftHand */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szLeftHand uses the same size checks as the other string fields.
        if(tempValueSize > szLeftHand.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szLeftHand, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szLeftHand[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szLeftHand) + 1; /* 包含'\0'算上  */
        // The size for szLeftHand must match cstrlen plus 1 exactly.
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szRightHand */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szRightHand gets the same per-field bound.
        if(tempValueSize > szRightHand.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szRightHand, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szRightHand[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szRightHand) + 1; /* 包含'\0'算上  */
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szBack */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szBack is refused above its array length, as the earlier fields are.
        if(tempValueSize > szBack.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szBack, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szBack[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szBack) + 1; /* 包含'\0'算上  */
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szLeftCalf */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szLeftCalf: the declared size may not exceed its 32-byte array.
        if(tempValueSize > szLeftCalf.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szLeftCalf, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szLeftCalf[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szLeftCalf) + 1; /* 包含'\0'算上  */
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szRightCalf */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szRightCalf is bounded by its own array.
        if(tempValueSize > szRightCalf.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szRightCalf, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szRightCalf[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szRightCalf) + 1; /* 包含'\0'算上  */
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szHip */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szHip is the eleventh length-prefixed field that unpack reads.
        if(tempValueSize > szHip.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szHip, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szHip[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szHip) + 1; /* 包含'\0'算上  */
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        /* unpack TLV szTailWeapon */

        led_ret = srcBuf.readUInt32(ref tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        if(tempValueSize > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // szTailWeapon is the last field. After it is read, the buffer's used size is the total
        // consumed, and the wrapper reports that count.
        if(tempValueSize > szTailWeapon.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if(1 > tempValueSize)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; /* 保证容错, 允许出'\0'  */
        }
        led_ret = srcBuf.readCString(ref szTailWeapon, (int)tempValueSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }

        if(szTailWeapon[tempValueSize - 1] != 0)
        {  /* 不是0结尾, 返回长度不匹配错误 */
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        tempStrLen = TdrTypeUtil.cstrlen(szTailWeapon) + 1; /* 包含'\0'算上  */
        // Matching this last exact length completes the record.
        if(tempValueSize != tempStrLen)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // led_ret is TDR_NO_ERROR here, because every failed step has already returned its own
        // code.
        return led_ret;
    }
    
    /// <summary>
    /// Like the unpack wrapper, this sets usedSize even when load fails.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf led_hostBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType led_ret = load(ref led_hostBuf, cutVer);
        usedSize = led_hostBuf.getUsedSize();
        return led_ret;
    }

    /// <summary>
    /// Reads the fields in the same order as unpack, but with no length prefixes and none of
    /// unpack's length and terminator checks.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Endian handling is switched off on the caller's read buffer before any value is read, so
        // dwCarID and the following reads all use that mode.
        srcBuf.disableEndian();

        TdrError.ErrorType led_ret = TdrError.ErrorType.TDR_NO_ERROR;
        // The same version clamp as pack and unpack. As in those methods, no field read depends on
        // cutVer after this.
        if(cutVer == 0 || CURRVERSION < cutVer) 
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        /* unpack dwCarID */
        led_ret = srcBuf.readUInt32(ref dwCarID);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack bLevel */
        led_ret = srcBuf.readUInt8(ref bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szHead */
        int tempMaxSize_szHead = 32;
        // The fixed maximum of 32 matches the array size set in the constructor. How many bytes
        // are consumed within that limit is decided by readCString.
        led_ret = srcBuf.readCString(ref szHead, tempMaxSize_szHead);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szLeftShoulder */
        int tempMaxSize_szLeftShoulder = 32;
        // Each string is read directly after the previous one, with no length prefix in between.
        led_ret = srcBuf.readCString(ref szLeftShoulder, tempMaxSize_szLeftShoulder);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szRightShoulder */
        int tempMaxSize_szRightShoulder = 32;
        led_ret = srcBuf.readCString(ref szRightShoulder, tempMaxSize_szRightShoulder);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szLeftElbow */
        int tempMaxSize_szLeftElbow = 32;
        led_ret = srcBuf.readCString(ref szLeftElbow, tempMaxSize_szLeftElbow);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szRightElbow */
        int tempMaxSize_szRightElbow = 32;
        led_ret = srcBuf.readCString(ref szRightElbow, tempMaxSize_szRightElbow);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szLeftHand */
        int tempMaxSize_szLeftHand = 32;
        led_ret = srcBuf.readCString(ref szLeftHand, tempMaxSize_szLeftHand);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szRightHand */
        int tempMaxSize_szRightHand = 32;
        // The maximum of 32 is repeated as a separate local for each field, and all twelve hold
        // the same value.
        led_ret = srcBuf.readCString(ref szRightHand, tempMaxSize_szRightHand);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szBack */
        int tempMaxSize_szBack = 32;
        led_ret = srcBuf.readCString(ref szBack, tempMaxSize_szBack);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szLeftCalf */
        int tempMaxSize_szLeftCalf = 32;
        led_ret = srcBuf.readCString(ref szLeftCalf, tempMaxSize_szLeftCalf);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szRightCalf */
        int tempMaxSize_szRightCalf = 32;
        led_ret = srcBuf.readCString(ref szRightCalf, tempMaxSize_szRightCalf);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szHip */
        int tempMaxSize_szHip = 32;
        led_ret = srcBuf.readCString(ref szHip, tempMaxSize_szHip);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        /* unpack szTailWeapon */
        int tempMaxSize_szTailWeapon = 32;
        // This is the last field. When it succeeds, the wrapper reports the bytes consumed as
        // usedSize.
        led_ret = srcBuf.readCString(ref szTailWeapon, tempMaxSize_szTailWeapon);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // Reaching this point means all fourteen reads returned TDR_NO_ERROR.
        return led_ret;
    }
    
    /// <summary>
    /// Builds a new visual buffer for each call and copies its text to buffer even when an error is
    /// returned, so a failure can leave partial output.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        // A fresh TdrVisualBuf means output from an earlier call is never added to.
        TdrVisualBuf hostBuf = new TdrVisualBuf();
        TdrError.ErrorType led_ret = visualize(ref hostBuf, indent, separator);
        buffer = hostBuf.getVisualBuf();
        
        return led_ret;
    }

    /// <summary>
    /// Appends one labelled entry per field, in the same order as the wire layout, using the given
    /// indent and separator. It stops at the first print error.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType led_ret = TdrError.ErrorType.TDR_NO_ERROR;
        // dwCarID is printed in decimal, so an id of 1234 appears as 1234.
        led_ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCarID]", "{0:d}", dwCarID);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // bLevel is printed as two lowercase hex digits after 0x, so a level of 5 appears as 0x05
        // and 255 appears as 0xff.
        led_ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bLevel]", "0x{0:x2}", bLevel);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // The byte arrays are passed to printString as they are, without any length computed here.
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szHead]", szHead);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLeftShoulder]", szLeftShoulder);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szRightShoulder]", szRightShoulder);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLeftElbow]", szLeftElbow);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szRightElbow]", szRightElbow);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLeftHand]", szLeftHand);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szRightHand]", szRightHand);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szBack]", szBack);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLeftCalf]", szLeftCalf);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szRightCalf]", szRightCalf);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szHip]", szHip);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        // szTailWeapon is the last entry, which keeps the text in field order.
        led_ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTailWeapon]", szTailWeapon);
        if (TdrError.ErrorType.TDR_NO_ERROR != led_ret)
        {
            return led_ret;
        }
        return led_ret;
    }

    /// <summary>
    /// Checks the buffer like the other wrappers and then delegates. sizeInfo is changed only if
    /// the inner overload sets it.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf led_hostBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType led_ret = getSizeInfo(led_hostBuf, ref sizeInfo);
        return led_ret;
    }

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // This record defines no size-info field, so the result is always
        // TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo is left unchanged.
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
}
}
