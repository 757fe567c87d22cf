using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
    /// <summary>
    /// Record of four fixed 100-byte C strings. pack and unpack write each string behind a 4-byte
    /// length prefix; load reads the raw table layout, which has no prefixes and fixed 100-byte
    /// slots.
    /// </summary>
    public class BigFileVesionInfo : tsf4g_csharp_interface
    {
        /// <summary>
        /// Both version bounds are 1, so any cutVer other than 0 or 1 is clamped down to 1 and the
        /// version check can never fail.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public byte[] szConfig;
        public byte[] szRegionHead;
        public byte[] szRegionEnd;
        public byte[] szConfigName;
        /// <summary>
        /// Every buffer is allocated at 100 bytes, which is the capacity that pack, unpack and load
        /// all check against.
        /// </summary>
        public BigFileVesionInfo()
        {
            szConfig = new byte[100];
            szRegionHead = new byte[100];
            szRegionEnd = new byte[100];
            szConfigName = new byte[100];
        }
        /// <summary>
        /// This record has nothing to initialise, so the call always succeeds.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// The buffer is passed by ref because the write buffer may hand back a different array.
        /// buffer and usedSize are only updated on success.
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

            // This rejects a null or empty array, and a size larger than the array. A size of zero
            // is not rejected here.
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
        /// Writes the four strings in declaration order. unpack reads them back in the same order,
        /// so a change to one side must be matched on the other.
        /// </summary>
        public TdrError.ErrorType pack(
             ref TdrWriteBuf destBuf,
            uint cutVer
        )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            int sizeInfoPos5 = 0;
            int preUsedSize5 = 0;

            int sizeInfoPos6 = 0;
            int preUsedSize6 = 0;

            int sizeInfoPos7 = 0;
            int preUsedSize7 = 0;

            int sizeInfoPos8 = 0;
            int preUsedSize8 = 0;

            // A cutVer of 0 means "current version", and a cutVer above the current version is
            // also treated as current.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /**********************size info******************************/
            sizeInfoPos5 = destBuf.getUsedSize();
            // Four bytes are reserved for the length before the length is known. They are filled
            // in once the string is written.
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize5 = destBuf.getUsedSize();
            // A string must leave room for its terminator. For example, 99 characters plus the NUL
            // fill all 100 bytes, while 100 characters are rejected.
            int iLen5 = TdrTypeUtil.cstrlen(szConfig);
            if (iLen5 >= 100)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szConfig, iLen5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The NUL is written explicitly, so the prefix counts it. A string "abc" gives a
            // prefix of 4.
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /**********************size info******************************/
            uint unLength5 = (uint)(destBuf.getUsedSize() - preUsedSize5);
            // Patches the reserved slot in place, using the length measured from after the slot to
            // the current end.
            iRet = destBuf.writeUInt32(unLength5, sizeInfoPos5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            /**********************size info******************************/
            sizeInfoPos6 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize6 = destBuf.getUsedSize();
            int iLen6 = TdrTypeUtil.cstrlen(szRegionHead);
            if (iLen6 >= 100)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szRegionHead, iLen6);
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
            uint unLength6 = (uint)(destBuf.getUsedSize() - preUsedSize6);
            iRet = destBuf.writeUInt32(unLength6, sizeInfoPos6);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            /**********************size info******************************/
            sizeInfoPos7 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize7 = destBuf.getUsedSize();
            int iLen7 = TdrTypeUtil.cstrlen(szRegionEnd);
            if (iLen7 >= 100)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szRegionEnd, iLen7);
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
            uint unLength7 = (uint)(destBuf.getUsedSize() - preUsedSize7);
            iRet = destBuf.writeUInt32(unLength7, sizeInfoPos7);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            /**********************size info******************************/
            sizeInfoPos8 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            preUsedSize8 = destBuf.getUsedSize();
            int iLen8 = TdrTypeUtil.cstrlen(szConfigName);
            if (iLen8 >= 100)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szConfigName, iLen8);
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
            uint unLength8 = (uint)(destBuf.getUsedSize() - preUsedSize8);
            iRet = destBuf.writeUInt32(unLength8, sizeInfoPos8);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            return iRet;
        }

        /// <summary>
        /// usedSize is set even when unpack fails, so it shows how far reading got before the
        /// error.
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
        /// Each string must arrive as prefix, then bytes, then NUL. A prefix of 0 is rejected
        /// because the length always includes the terminator.
        /// </summary>
        public TdrError.ErrorType unpack(
            ref TdrReadBuf srcBuf,
            uint cutVer
        )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            uint unSizeInfo5;
            uint unSizeInfo6;
            uint unSizeInfo7;
            uint unSizeInfo8;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            /**********************size info******************************/
            unSizeInfo5 = 0;
            iRet = srcBuf.readUInt32(ref unSizeInfo5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The length is checked against the remaining input and against the field capacity
            // before any bytes are copied.
            if (unSizeInfo5 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo5 > szConfig.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo5)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szConfig, (int)unSizeInfo5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last byte covered by the prefix must be the terminator.
            if (szConfig[unSizeInfo5 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // An earlier NUL would make the real length shorter than the prefix. That mismatch is
            // rejected, so an embedded NUL is an error.
            int iLen5 = TdrTypeUtil.cstrlen(szConfig) + 1;
            if (unSizeInfo5 != iLen5)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /**********************size info******************************/
            unSizeInfo6 = 0;
            iRet = srcBuf.readUInt32(ref unSizeInfo6);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSizeInfo6 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo6 > szRegionHead.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo6)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szRegionHead, (int)unSizeInfo6);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szRegionHead[unSizeInfo6 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen6 = TdrTypeUtil.cstrlen(szRegionHead) + 1;
            if (unSizeInfo6 != iLen6)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /**********************size info******************************/
            unSizeInfo7 = 0;
            iRet = srcBuf.readUInt32(ref unSizeInfo7);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSizeInfo7 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo7 > szRegionEnd.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo7)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szRegionEnd, (int)unSizeInfo7);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szRegionEnd[unSizeInfo7 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen7 = TdrTypeUtil.cstrlen(szRegionEnd) + 1;
            if (unSizeInfo7 != iLen7)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            /**********************size info******************************/
            unSizeInfo8 = 0;
            iRet = srcBuf.readUInt32(ref unSizeInfo8);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (unSizeInfo8 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (unSizeInfo8 > szConfigName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > unSizeInfo8)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szConfigName, (int)unSizeInfo8);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szConfigName[unSizeInfo8 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iLen8 = TdrTypeUtil.cstrlen(szConfigName) + 1;
            if (unSizeInfo8 != iLen8)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            return iRet;
        }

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
        /// This is the raw table format. Endian swapping is turned off and each string occupies a
        /// fixed 100 bytes with no length prefix, so it is not interchangeable with unpack.
        /// </summary>
        public TdrError.ErrorType load(
            ref TdrReadBuf srcBuf,
            uint cutVer
         )
        {
            srcBuf.disableEndian();

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            Int32 iSizeInfo5;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The whole 100-byte slot is consumed whatever the string length is, which keeps the
            // next field aligned.
            iSizeInfo5 = 100;
            iRet = srcBuf.readCString(ref szConfig, (int)iSizeInfo5);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            Int32 iSizeInfo6;
            iSizeInfo6 = 100;
            iRet = srcBuf.readCString(ref szRegionHead, (int)iSizeInfo6);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            Int32 iSizeInfo7;
            iSizeInfo7 = 100;
            iRet = srcBuf.readCString(ref szRegionEnd, (int)iSizeInfo7);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            Int32 iSizeInfo8;
            iSizeInfo8 = 100;
            iRet = srcBuf.readCString(ref szConfigName, (int)iSizeInfo8);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Renders all four strings into a new visual buffer. buffer receives the text even if a
        /// field fails partway.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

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
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Unlike pack and unpack, a null buffer is not checked here.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        /// <summary>
        /// This record defines no size field, so this always reports that none is set.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    };
}
