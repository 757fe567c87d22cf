/*
 * Holds four zero-terminated byte strings and converts them to and from bytes in two different
 * layouts. pack writes each string as a 4-byte length followed by its bytes and a zero, and unpack
 * reads that layout back, checking that each length agrees with where the terminator sits. load
 * instead reads four fixed 100-byte blocks with no prefixes, so it expects different input from
 * what pack produces. Each byte[] entry point validates the array, wraps it in a TdrWriteBuf or
 * TdrReadBuf, and delegates to the overload that takes the wrapper, where the layout work happens.
 * Every method returns a TdrError code and stops at the first failure, handling the fields
 * strictly in declaration order.
 */
using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
    /// <summary>
    /// Field declaration order is the order in which the fields are written, read and printed by
    /// every method below.
    /// </summary>
    public class BigFileVesionInfo : tsf4g_csharp_interface
    {
        /// <summary>
        /// Lowest and highest accepted cut version; pack, unpack and load each clamp cutVer into
        /// this range first. With both at 1, a cutVer of 0 or anything above 1 becomes 1 and
        /// passes.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// Each of the four fields is a 100-byte buffer holding a zero-terminated string. pack
        /// accepts at most 99 bytes before the first zero, so the terminator it appends still fits
        /// in 100.
        /// </summary>
        public byte[] szConfig;
        public byte[] szRegionHead;
        public byte[] szRegionEnd;
        public byte[] szConfigName;
        public BigFileVesionInfo()
        {
            // These 100-byte sizes match the 100 hard-coded in pack and load, and unpack checks
            // incoming lengths against these array lengths, so a change to one size must be made
            // in all three places.
            szConfig = new byte[100];
            szRegionHead = new byte[100];
            szRegionEnd = new byte[100];
            szConfigName = new byte[100];
        }
        /// <summary>
        /// Reports success and leaves the fields as they are; the constructor's allocations are all
        /// the setup this type has.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Packs into a caller-supplied array; size is how many bytes of buffer may be used. buffer
        /// and usedSize are updated only on success, so after a failure usedSize keeps its previous
        /// value.
        /// </summary>
        public TdrError.ErrorType pack(
             ref byte[] buffer,
             int size,
             ref int usedSize,
            uint cutVer
        )
        {
            TdrWriteBuf destBuf;
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A null or zero-length array, or a size larger than the array, is rejected before any
            // writer is created.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            destBuf = new TdrWriteBuf(ref buffer, size);

            // The wrapper overload does all the layout work; this method only moves its results
            // back into the caller's variables.
            iRet = pack(ref destBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                // usedSize is the total byte count written across all four records, prefixes
                // included.
                usedSize = destBuf.getUsedSize();

            }

            return iRet;
        }


        /// <summary>
        /// Writes the four strings in field order, each as [4-byte length][bytes][0]. For szConfig
        /// "abc" the length slot holds 4 (three bytes plus the terminator), so its record takes 8
        /// bytes; an empty string still takes 5 bytes, with a stored length of 1.
        /// </summary>
        public TdrError.ErrorType pack(
             ref TdrWriteBuf destBuf,
            uint cutVer
        )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            int sizeInfoPos_szConfig = 0;
            int preUsedSize_szConfig = 0;

            int sizeInfoPos_szRegionHead = 0;
            int preUsedSize_szRegionHead = 0;

            int sizeInfoPos_szRegionEnd = 0;
            int preUsedSize_szRegionEnd = 0;

            int sizeInfoPos_szConfigName = 0;
            int preUsedSize_szConfigName = 0;

            // A cutVer of 0 means the current version, and a value above CURRVERSION is clamped
            // down rather than rejected.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /**********************size info******************************/
            sizeInfoPos_szConfig = destBuf.getUsedSize();
            // The length is not known until the string has been written, so 4 bytes are reserved
            // at sizeInfoPos here and filled in afterwards.
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Counting starts after the reserved slot, so the stored value covers only the string
            // bytes and the terminator, not the prefix itself.
            preUsedSize_szConfig = destBuf.getUsedSize();
            int iLen_szConfig = TdrTypeUtil.cstrlen(szConfig);
            // A length of 100 or more would leave no room for the terminator inside the 100-byte
            // field, so it is rejected before any string bytes are written; the 4-byte slot has
            // already been reserved by then.
            if (iLen_szConfig >= 100)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szConfig, iLen_szConfig);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The terminator is written separately: writeCString gets only the bytes before it,
            // and unpack requires this zero as the last counted byte.
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /**********************size info******************************/
            uint unLength_szConfig = (uint)(destBuf.getUsedSize() - preUsedSize_szConfig);
            // Back-fills the slot at its saved position with the number of bytes written since
            // preUsedSize, i.e. the string length plus one.
            iRet = destBuf.writeUInt32(unLength_szConfig, sizeInfoPos_szConfig);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            /**********************size info******************************/
            sizeInfoPos_szRegionHead = destBuf.getUsedSize();
            // szRegionHead's record starts right after szConfig's and follows the same reserve,
            // write, terminate and back-fill sequence.
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize_szRegionHead = destBuf.getUsedSize();
            int iLen_szRegionHead = TdrTypeUtil.cstrlen(szRegionHead);
            if (iLen_szRegionHead >= 100)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szRegionHead, iLen_szRegionHead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /**********************size info******************************/
            uint unLength_szRegionHead = (uint)(destBuf.getUsedSize() - preUsedSize_szRegionHead);
            iRet = destBuf.writeUInt32(unLength_szRegionHead, sizeInfoPos_szRegionHead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            /**********************size info******************************/
            sizeInfoPos_szRegionEnd = destBuf.getUsedSize();
            // szRegionEnd follows, with the same 99-byte text limit.
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize_szRegionEnd = destBuf.getUsedSize();
            int iLen_szRegionEnd = TdrTypeUtil.cstrlen(szRegionEnd);
            if (iLen_szRegionEnd >= 100)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szRegionEnd, iLen_szRegionEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /**********************size info******************************/
            uint unLength_szRegionEnd = (uint)(destBuf.getUsedSize() - preUsedSize_szRegionEnd);
            iRet = destBuf.writeUInt32(unLength_szRegionEnd, sizeInfoPos_szRegionEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            /**********************size info******************************/
            sizeInfoPos_szConfigName = destBuf.getUsedSize();
            // szConfigName is the last record, with the same sequence and limit.
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize_szConfigName = destBuf.getUsedSize();
            int iLen_szConfigName = TdrTypeUtil.cstrlen(szConfigName);
            if (iLen_szConfigName >= 100)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szConfigName, iLen_szConfigName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /**********************size info******************************/
            uint unLength_szConfigName = (uint)(destBuf.getUsedSize() - preUsedSize_szConfigName);
            iRet = destBuf.writeUInt32(unLength_szConfigName, sizeInfoPos_szConfigName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            // iRet is TDR_NO_ERROR here, since every failing step has already returned.
            return iRet;
        }

        /// <summary>
        /// Unpacks from a caller array. Unlike pack, usedSize is set even when unpacking fails, so
        /// it shows how far the reader got.
        /// </summary>
        public TdrError.ErrorType unpack(
            ref byte[] buffer,
            int size,
            ref int usedSize,
              uint cutVer
          )
        {
            TdrReadBuf srcBuf;
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            srcBuf = new TdrReadBuf(ref buffer, size);

            iRet = unpack(ref srcBuf, cutVer);

            // Assigned after the call whatever its result.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the pack layout back into the fields in the same order. Each field is overwritten
        /// as it is read, so a failure partway through leaves earlier fields holding new values and
        /// later ones holding their old values.
        /// </summary>
        public TdrError.ErrorType unpack(
            ref TdrReadBuf srcBuf,
            uint cutVer
        )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            uint unSizeInfo_szConfig;
            uint unSizeInfo_szRegionHead;
            uint unSizeInfo_szRegionEnd;
            uint unSizeInfo_szConfigName;
            // Clamps cutVer the same way pack does, so both sides agree on version 1.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /**********************size info******************************/
            unSizeInfo_szConfig = 0;
            // The 4-byte prefix gives the number of bytes that follow for this string, including
            // the terminator.
            iRet = srcBuf.readUInt32(ref unSizeInfo_szConfig);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Three bounds are checked before reading: the bytes must be present in the reader,
            // must fit the 100-byte field, and there must be at least 1 of them so that the
            // terminator index below is valid.
            if (unSizeInfo_szConfig > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo_szConfig > szConfig.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo_szConfig)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szConfig, (int)unSizeInfo_szConfig);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last counted byte must be the zero that pack appends.
            if (szConfig[unSizeInfo_szConfig - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // cstrlen + 1 must equal the prefix, which rejects an earlier zero. A prefix of 4 with
            // bytes 'a','b',0,0 passes the check above but gives 2 + 1 = 3, so it is reported as a
            // conflict.
            int iLen_szConfig = TdrTypeUtil.cstrlen(szConfig) + 1;
            if (unSizeInfo_szConfig != iLen_szConfig)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /**********************size info******************************/
            unSizeInfo_szRegionHead = 0;
            // szRegionHead's prefix follows directly, and it goes through the same checks against
            // its own 100-byte field.
            iRet = srcBuf.readUInt32(ref unSizeInfo_szRegionHead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSizeInfo_szRegionHead > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo_szRegionHead > szRegionHead.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo_szRegionHead)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szRegionHead, (int)unSizeInfo_szRegionHead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szRegionHead[unSizeInfo_szRegionHead - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szRegionHead = TdrTypeUtil.cstrlen(szRegionHead) + 1;
            if (unSizeInfo_szRegionHead != iLen_szRegionHead)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /**********************size info******************************/
            unSizeInfo_szRegionEnd = 0;
            // szRegionEnd is read and checked the same way.
            iRet = srcBuf.readUInt32(ref unSizeInfo_szRegionEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSizeInfo_szRegionEnd > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo_szRegionEnd > szRegionEnd.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo_szRegionEnd)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szRegionEnd, (int)unSizeInfo_szRegionEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szRegionEnd[unSizeInfo_szRegionEnd - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szRegionEnd = TdrTypeUtil.cstrlen(szRegionEnd) + 1;
            if (unSizeInfo_szRegionEnd != iLen_szRegionEnd)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /**********************size info******************************/
            unSizeInfo_szConfigName = 0;
            // szConfigName is the last record, with identical checks.
            iRet = srcBuf.readUInt32(ref unSizeInfo_szConfigName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSizeInfo_szConfigName > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo_szConfigName > szConfigName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo_szConfigName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szConfigName, (int)unSizeInfo_szConfigName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szConfigName[unSizeInfo_szConfigName - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szConfigName = TdrTypeUtil.cstrlen(szConfigName) + 1;
            if (unSizeInfo_szConfigName != iLen_szConfigName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            return iRet;
        }

        /// <summary>
        /// Entry point for the fixed layout; buffer and size are validated as in unpack, and
        /// usedSize is likewise set even when loading fails.
        /// </summary>
        public TdrError.ErrorType load(
            ref byte[] buffer,
            int size,
            ref int usedSize,
            uint cutVer
        )
        {
            TdrReadBuf srcBuf;
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            srcBuf = new TdrReadBuf(ref buffer, size);

            iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads four back-to-back 100-byte blocks into the fields with no length prefixes, so pack
        /// output cannot be passed here.
        /// </summary>
        public TdrError.ErrorType load(
            ref TdrReadBuf srcBuf,
            uint cutVer
         )
        {
            // disableEndian is called on the reader before anything is read; unpack makes no such
            // call.
            srcBuf.disableEndian();

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            Int32 iSizeInfo_szConfig;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is the full field size, not a string length. Unlike unpack, no terminator
            // or length-agreement check follows the read.
            iSizeInfo_szConfig = 100;
            iRet = srcBuf.readCString(ref szConfig, iSizeInfo_szConfig);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            Int32 iSizeInfo_szRegionHead;
            iSizeInfo_szRegionHead = 100;
            iRet = srcBuf.readCString(ref szRegionHead, iSizeInfo_szRegionHead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            Int32 iSizeInfo_szRegionEnd;
            iSizeInfo_szRegionEnd = 100;
            iRet = srcBuf.readCString(ref szRegionEnd, iSizeInfo_szRegionEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            Int32 iSizeInfo_szConfigName;
            iSizeInfo_szConfigName = 100;
            iRet = srcBuf.readCString(ref szConfigName, iSizeInfo_szConfigName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders the fields as text into a fresh TdrVisualBuf. buffer receives that text even
        /// when rendering stopped on an error, so it may hold only some of the fields.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// Emits one labelled entry per field through printString, in declaration order, stopping
        /// at the first entry that fails.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szConfig]", szConfig);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szRegionHead]", szRegionHead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szRegionEnd]", szRegionEnd);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szConfigName]", szConfigName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Checks the array length and size, then wraps the array and delegates. Once those checks
        /// pass, the result is always the not-set error.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched, so a caller
        /// cannot size this record from a prefix.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    };
}
