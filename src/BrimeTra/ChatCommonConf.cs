/*
 * Holds a configuration entry made of three numbers and two zero-terminated strings, and converts
 * it to and from bytes. pack writes dwID (4 bytes), wConfValueType (2) and iIntVal (4) with no
 * prefixes, then writes each string as a 4-byte length, its bytes and a zero. unpack reads that
 * back in the same order and checks each string's length against its terminator. load reads the
 * same three numbers but then fixed 16- and 64-byte string blocks without prefixes. The byte[]
 * overloads validate the array, wrap it in a TdrWriteBuf or TdrReadBuf and delegate to the wrapper
 * overloads, and every step returns the first error it hits.
 */
using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
    public class ChatCommonConf : tsf4g_csharp_interface
    {
        /// <summary>
        /// Cut-version range. As both values are 1, any cutVer passed in is normalised to 1 before
        /// packing or reading.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// The three numbers are written and read in this order and at these widths, 10 bytes in
        /// all, ahead of the strings.
        /// </summary>
        public uint dwID;
        public ushort wConfValueType;
        public Int32 iIntVal;
        /// <summary>
        /// szStrVal is a 16-byte and szDesc a 64-byte zero-terminated buffer; pack accepts at most
        /// 15 and 63 bytes of text so the appended zero still fits.
        /// </summary>
        public byte[] szStrVal;
        public byte[] szDesc;
        public ChatCommonConf()
        {
            // unpack checks incoming string lengths against these array lengths, which match the
            // 16 and 64 hard-coded in pack and load.
            szStrVal = new byte[16];
            szDesc = new byte[64];
        }
        /// <summary>
        /// Reports success without touching any field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// buffer and usedSize are updated only when packing succeeds; a null or empty array, or a
        /// size beyond its length, fails before anything is written.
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

            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            destBuf = new TdrWriteBuf(ref buffer, size);

            iRet = pack(ref destBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();

            }

            return iRet;
        }


        /// <summary>
        /// Worked size: with szStrVal "hi" and an empty szDesc, the output is 10 bytes of numbers,
        /// then 4 + 3 bytes for szStrVal (prefix value 3), then 4 + 1 bytes for szDesc (prefix
        /// value 1), 22 bytes in all.
        /// </summary>
        public TdrError.ErrorType pack(
             ref TdrWriteBuf destBuf,
            uint cutVer
        )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            int sizeInfoPos_szStrVal = 0;
            int preUsedSize_szStrVal = 0;

            int sizeInfoPos_szDesc = 0;
            int preUsedSize_szDesc = 0;

            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION; only a value below
            // BASEVERSION after that is an error.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The numbers go out first with no length information, so unpack and load must read
            // them back at exactly these widths and in this order.
            iRet = destBuf.writeUInt32(dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt16(wConfValueType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(iIntVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            /**********************size info******************************/
            sizeInfoPos_szStrVal = destBuf.getUsedSize();
            // The length slot is reserved now and back-filled once the string and its terminator
            // are written, because the count is only known afterwards.
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize_szStrVal = destBuf.getUsedSize();
            int iLen_szStrVal = TdrTypeUtil.cstrlen(szStrVal);
            // A string with 16 or more bytes before the first zero is rejected, because the text
            // plus its terminator must fit the 16-byte field.
            if (iLen_szStrVal >= 16)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szStrVal, iLen_szStrVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The terminator is written on its own; unpack requires it as the last counted byte.
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /**********************size info******************************/
            uint unLength_szStrVal = (uint)(destBuf.getUsedSize() - preUsedSize_szStrVal);
            // The stored value counts only the bytes after the slot: the string length plus the
            // one terminator byte.
            iRet = destBuf.writeUInt32(unLength_szStrVal, sizeInfoPos_szStrVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            /**********************size info******************************/
            sizeInfoPos_szDesc = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize_szDesc = destBuf.getUsedSize();
            int iLen_szDesc = TdrTypeUtil.cstrlen(szDesc);
            // szDesc follows the same rule with its 64-byte limit, so 63 bytes of text is the
            // longest accepted.
            if (iLen_szDesc >= 64)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szDesc, iLen_szDesc);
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
            uint unLength_szDesc = (uint)(destBuf.getUsedSize() - preUsedSize_szDesc);
            iRet = destBuf.writeUInt32(unLength_szDesc, sizeInfoPos_szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        /// <summary>
        /// usedSize is set even when unpacking fails, unlike pack, so it shows how many bytes were
        /// consumed.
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

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the numbers and then the strings in pack order. Fields are overwritten as they are
        /// read, so a failure leaves the earlier ones already changed.
        /// </summary>
        public TdrError.ErrorType unpack(
            ref TdrReadBuf srcBuf,
            uint cutVer
        )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            uint unSizeInfo_szStrVal;
            uint unSizeInfo_szDesc;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The numbers are read with no bounds check of their own beyond what the reader
            // reports.
            iRet = srcBuf.readUInt32(ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wConfValueType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iIntVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /**********************size info******************************/
            unSizeInfo_szStrVal = 0;
            iRet = srcBuf.readUInt32(ref unSizeInfo_szStrVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The prefix must fit both the remaining input and the 16-byte field, and must be at
            // least 1 so that the terminator index below is valid.
            if (unSizeInfo_szStrVal > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo_szStrVal > szStrVal.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo_szStrVal)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szStrVal, (int)unSizeInfo_szStrVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Two agreement checks follow: the last counted byte must be zero, and there must be
            // no zero before it. A prefix of 3 with bytes 'a',0,0 gives a cstrlen of 1, and 1 + 1
            // = 2, so it is a conflict.
            if (szStrVal[unSizeInfo_szStrVal - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szStrVal = TdrTypeUtil.cstrlen(szStrVal) + 1;
            if (unSizeInfo_szStrVal != iLen_szStrVal)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /**********************size info******************************/
            unSizeInfo_szDesc = 0;
            // szDesc follows with the same checks against its 64-byte field.
            iRet = srcBuf.readUInt32(ref unSizeInfo_szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSizeInfo_szDesc > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo_szDesc > szDesc.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szDesc, (int)unSizeInfo_szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szDesc[unSizeInfo_szDesc - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen_szDesc = TdrTypeUtil.cstrlen(szDesc) + 1;
            if (unSizeInfo_szDesc != iLen_szDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            return iRet;
        }

        /// <summary>
        /// Fixed-layout entry point; usedSize is reported whether or not loading succeeds.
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
        /// Expects the numbers followed by a 16-byte and a 64-byte block with no prefixes, so the
        /// input is laid out differently from pack output; the strings get no terminator checks.
        /// </summary>
        public TdrError.ErrorType load(
            ref TdrReadBuf srcBuf,
            uint cutVer
         )
        {
            // disableEndian is applied to the reader before the numbers are read; unpack makes no
            // such call.
            srcBuf.disableEndian();

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            Int32 iSizeInfo_szStrVal;
            Int32 iSizeInfo_szDesc;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32(ref dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt16(ref wConfValueType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iIntVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The count is the whole field width, not a string length, so this read always asks
            // for 16 bytes and the next one for 64.
            iSizeInfo_szStrVal = 16;
            iRet = srcBuf.readCString(ref szStrVal, iSizeInfo_szStrVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iSizeInfo_szDesc = 64;
            iRet = srcBuf.readCString(ref szDesc, iSizeInfo_szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// buffer receives the rendered text even if rendering stopped early on an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// Prints the three numbers with the decimal format "{0:d}" and the two strings through
        /// printString, in field order, stopping at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwID]", "{0:d}", dwID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wConfValueType]", "{0:d}", wConfValueType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIntVal]", "{0:d}", iIntVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szStrVal]", szStrVal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", szDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Delegates once the array length and size checks pass; the result is then always the
        /// not-set error.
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
        /// This type defines no size-info prefix, so the method always reports
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    };
}
