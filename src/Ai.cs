/*
 * Serializes a prompt message to and from TDR buffers. PromptInfo writes a 16-bit ID and hands off
 * to ArgList. ArgList writes a one-byte count and then that many ArgData entries. Each ArgData
 * writes a one-byte type tag and lets ArgDataValue pick which member to encode from that tag.
 * Every pack and unpack first normalizes cutVer against its class's BASEVERSION and CURRVERSION
 * and passes the normalized value down to nested members. Unpack reads in the same order pack
 * writes, filling preallocated objects in place, and returns the first error it meets.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// Holds a length-prefixed byte string: wLen says how many leading entries of the fixed
    /// 1024-entry szValue are meaningful, and only those are written or read.
    /// </summary>
    public class StringValue
    {
        /// <summary>
        /// cutVer is clamped into BASEVERSION..CURRVERSION; with both at 1 in every class here, 0,
        /// 1 and any larger value all become 1, so the too-small error cannot occur in this file.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public ushort wLen;
        public sbyte[] szValue;

        public StringValue()
        {
            // Preallocated so unpack can read into it without resizing; its length matches the
            // 1024 bound checked by pack and unpack.
            szValue = new sbyte[1024];
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 means use the current version, as does any value newer than this class
            // knows; for example cutVer 5 becomes 1.
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeUInt16(wLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // Rejects lengths over the array capacity so the loop never indexes past szValue;
                // a wLen of exactly 1024 is still accepted.
                if (1024 < wLen) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (Int32 i = 0; i < (wLen); i++)
                {
                    // Each character goes out as one signed byte, so a wLen of 3 produces the
                    // length followed by exactly three bytes.
                    ret = destBuf.writeInt8(szValue[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
                }
            }

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // The length read here decides how many bytes follow; a length of 0 reads nothing more
            // and leaves earlier contents of szValue untouched.
            ret = srcBuf.readUInt16(ref wLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // Bounds the loop to szValue's capacity, so input claiming more than 1024 bytes is
                // rejected before any byte is stored.
                if (1024 < wLen) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (Int32 i = 0; i < (wLen); i++)
                {
                    ret = srcBuf.readInt8(ref szValue[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
                }
            }

            return (ret);
        }
    }

    /// <summary>
    /// A tagged union: the caller supplies the selector (0 int, 1 uint, 2 float, 3 string), and
    /// only the chosen member is constructed, written or read, while the others keep whatever they
    /// held.
    /// </summary>
    public class ArgDataValue
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public Int32 iIntValue;
        public UInt32 dwUintValue;
        public float fFloatValue;
        public StringValue stStringValue;

        public ArgDataValue()
        {
            // The string member is created lazily by construct or unpack with selector 3, so
            // packing a fresh instance with selector 3 fails until one of those has run or the
            // field is assigned.
            stStringValue = null;
        }
        /// <summary>
        /// Zeroes only the member named by selector; selector 3 allocates the string if needed and
        /// delegates to its construct, and any other selector does nothing and succeeds.
        /// </summary>
        public TdrError.ErrorType construct(Int64 selector)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == selector) iIntValue = 0;
            else if (1 == selector) dwUintValue = 0;
            else if (2 == selector) fFloatValue = 0;
            else if (3 == selector)
            {
                if (null == stStringValue) stStringValue = new StringValue();

                ret = stStringValue.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }

            return (ret);
        }

        /// <summary>
        /// Overload over a raw byte array: it checks the array, wraps the first size bytes in a
        /// TdrWriteBuf, encodes, and on success hands back the buffer and the number of bytes used.
        /// </summary>
        public TdrError.ErrorType pack(Int64 selector, ref byte[] buffer, Int32 size, ref Int32 usedSize, uint cutVer)
        {
            // An empty array, or a size larger than the array such as 64 for a 32-byte array, is
            // refused before anything is written.
            if ((0 == buffer.GetLength(0)) || ((size > buffer.GetLength(0)))) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType ret = this.pack(selector, ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            // Both outputs are assigned only on success; after an error, buffer and usedSize keep
            // the caller's values.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();

            return (ret);
        }
        /// <summary>
        /// Writes only the selected member with no tag of its own; the tag is written by ArgData
        /// before this is called.
        /// </summary>
        public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf, uint cutVer)
        {
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            TdrError.ErrorType ret;

            // Selectors outside 0 to 3 fall to the final else, which writes nothing and still
            // reports success.
            if (0 == selector)
            {
                ret = destBuf.writeInt32(iIntValue);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }
            else if (1 == selector)
            {
                ret = destBuf.writeUInt32(dwUintValue);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }
            else if (2 == selector)
            {
                ret = destBuf.writeFloat(fFloatValue);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }
            else if (3 == selector)
            {
                // Selector 3 needs an allocated string, and packing never creates one.
                if (null == stStringValue) return (TdrError.ErrorType.TDR_ERR_ARG_IS_NULL);

                ret = stStringValue.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }
            else
                return (TdrError.ErrorType.TDR_NO_ERROR);

            return (TdrError.ErrorType.TDR_NO_ERROR);
        }

        public TdrError.ErrorType unpack(Int64 selector, ref byte[] buffer, Int32 size, ref Int32 usedSize, uint cutVer)
        {
            // Same buffer checks as the packing overload, applied before any reading.
            if ((0 == buffer.GetLength(0)) || ((size > buffer.GetLength(0)))) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = this.unpack(selector, ref srcBuf, cutVer);
            // usedSize is set even when decoding failed, reporting how far the reader got before
            // the error.
            usedSize = srcBuf.getUsedSize();

            return (ret);
        }

        /// <summary>
        /// Reads the member picked by selector, which has to be the tag used when packing, since
        /// the value bytes carry no type of their own.
        /// </summary>
        public TdrError.ErrorType unpack(Int64 selector, ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            TdrError.ErrorType ret;

            if (0 == selector)
            {
                ret = srcBuf.readInt32(ref iIntValue);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }
            else if (1 == selector)
            {
                ret = srcBuf.readUInt32(ref dwUintValue);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }
            else if (2 == selector)
            {
                ret = srcBuf.readFloat(ref fFloatValue);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }
            else if (3 == selector)
            {
                // Unlike pack, unpack allocates the string on demand, so a freshly built object
                // can receive string arguments.
                if (null == stStringValue) stStringValue = new StringValue();

                ret = stStringValue.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }
            else
                return (TdrError.ErrorType.TDR_NO_ERROR);

            return (TdrError.ErrorType.TDR_NO_ERROR);
        }
    }

    /// <summary>
    /// Pairs a one-byte type tag with its ArgDataValue payload; the tag is the only thing in the
    /// stream that tells a reader which union member follows.
    /// </summary>
    public class ArgData
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bType;
        public ArgDataValue stValue;

        public ArgData()
        {
            stValue = new ArgDataValue();
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeUInt8(bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // The tag is widened to the selector type; for example bType 2 sends fFloatValue,
                // while bType 7 sends only the tag byte.
                Int64 selector = bType;
                ret = stValue.pack(selector, ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt8(ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // The tag just read drives decoding, so a tag of 3 makes the following bytes be
                // parsed as a length-prefixed string.
                Int64 selector = bType;
                ret = stValue.unpack(selector, ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            }

            return (ret);
        }
    }

    /// <summary>
    /// Fixed-capacity list of up to 10 arguments, all preallocated by the constructor; bNum says
    /// how many leading entries are in use.
    /// </summary>
    public class ArgList
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bNum;
        public ArgData[] astArgs;

        public ArgList()
        {
            astArgs = new ArgData[10];
            for (Int32 i = 0; i < 10; i++) astArgs[i] = new ArgData();
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeUInt8(bNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // bNum is a byte and can reach 255, so counts above the 10 preallocated slots are
                // refused before astArgs is indexed.
                if (10 < bNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (Int32 i = 0; i < (bNum); i++)
                {
                    ret = astArgs[i].pack(ref destBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
                }
            }

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt8(ref bNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            {
                // Checked right after reading, so input claiming more than 10 arguments fails
                // instead of indexing past astArgs.
                if (10 < bNum) return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (Int32 i = 0; i < (bNum); i++)
                {
                    ret = astArgs[i].unpack(ref srcBuf, cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
                }
            }

            return (ret);
        }
    }

    /// <summary>
    /// Top-level prompt record: a 16-bit ID followed by its argument list. For an ID with one
    /// integer argument, the stream is wID, count 1, tag 0, then the Int32 value.
    /// </summary>
    public class PromptInfo
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public ushort wID;
        public ArgList stArgs;

        public PromptInfo()
        {
            stArgs = new ArgList();
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = destBuf.writeUInt16(wID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            // The normalized cutVer is passed on, so the list and its arguments see the same
            // version as this record.
            ret = stArgs.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt16(ref wID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = stArgs.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }
    }
}
