/*
 * Defines five message records that serialize themselves field by field into a TdrWriteBuf and
 * read themselves back from a TdrReadBuf, using the tsf4g_tdr_csharp library. Every pack/unpack
 * pair first normalizes the requested cut version against the class's BASEVERSION and CURRVERSION.
 * It then walks the fields in one fixed order and returns the first error code that is not
 * TDR_NO_ERROR. Variable-length text fields travel as a 32-bit byte count followed by the bytes
 * and a zero terminator: pack back-fills the count after writing the text, and unpack checks the
 * count against the unread input, the field's array capacity and the actual terminator position.
 * STClientWRBoard nests up to 30 WRankItem records, passes its cut version down to each, and is
 * the only class here with a field, bCountry, whose presence depends on the version.
 */
namespace Protocol
{
    /// <summary>
    /// A fixed-size record of one byte and two unsigned 32-bit values with no variable-length
    /// parts, so its packed length does not depend on the field values.
    /// </summary>
    public class STGameModeArray
    {
        /// <summary>
        /// Written first, as a single byte; unpack reads it back from the same position.
        /// </summary>
        public byte bGameMode;
        /// <summary>
        /// Sent as unsigned 32-bit values; the code does not check that the begin value precedes
        /// the end value.
        /// </summary>
        public uint dwGameModeBeginTime;
        public uint dwGameModeEndTime;
        /// <summary>
        /// BASEVERSION and CURRVERSION are equal, so after normalization the only accepted cut
        /// version is 28: a cutVer of 0 or anything above 28 becomes 28, and 1 through 27 are
        /// rejected.
        /// </summary>
        public static readonly uint BASEVERSION = 28;
        public static readonly uint CURRVERSION = 28;
        /// <summary>
        /// Sets nothing and returns TDR_NO_ERROR in every case; the fields keep their C# default
        /// values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Appends the three fields to destBuf in declaration order. cutVer is only validated here,
        /// since no field depends on it.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cut version of 0 means current, and a request newer than this class knows is
            // clamped down; for example, cutVer 40 becomes 28 and packing proceeds.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // Reached only when cutVer was between 1 and BASEVERSION-1; nothing has been written
            // yet, so destBuf is unchanged when this error is returned.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each write's result is checked at once; on failure the method returns that code, and
            // earlier writes stay in the buffer because nothing here undoes them.
            iRet = destBuf.writeUInt8(this.bGameMode);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwGameModeBeginTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwGameModeEndTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // iRet can only be TDR_NO_ERROR here, since every failure returned earlier.
            return iRet;
        }

        /// <summary>
        /// Reads the fields back in the order pack wrote them, storing directly into this instance
        /// through ref. A failure partway leaves the fields read so far updated and the later ones
        /// untouched.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Uses the same normalization as pack, so both sides agree on the layout when given
            // the same cutVer.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bGameMode);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwGameModeBeginTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwGameModeEndTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
    }

    /// <summary>
    /// Mixes fixed-width numbers with five zero-terminated text fields, each held in a preallocated
    /// byte array whose length is the field's capacity including the terminator; the packed size
    /// varies with the text lengths.
    /// </summary>
    public class STActivityQualifyInfo
    {
        /// <summary>
        /// A single byte, first in the packed layout.
        /// </summary>
        public byte bPayChannel;
        /// <summary>
        /// The text buffers hold C-style strings: the bytes up to the first zero are the value.
        /// pack measures them with cstrlen, so nothing after the first zero is ever sent.
        /// </summary>
        public byte[] szDiscountType;
        public byte[] szDiscountURL;
        public byte[] szQualifiedInfo;
        public int iNeedShowActPage;
        public byte[] szTitle;
        public byte[] szContend;
        public uint dwSaveValue;
        /// <summary>
        /// Allocates every text buffer at its fixed capacity; pack's length limits and unpack's
        /// size checks are both tied to these lengths (128 or 2048).
        /// </summary>
        public STActivityQualifyInfo()
        {
            szDiscountType = new byte[128];
            szDiscountURL = new byte[2048];
            szQualifiedInfo = new byte[128];
            szTitle = new byte[128];
            szContend = new byte[2048];
        }
        /// <summary>
        /// Only cut version 83 is accepted after normalization.
        /// </summary>
        public static readonly uint BASEVERSION = 83;
        public static readonly uint CURRVERSION = 83;
        /// <summary>
        /// Returns TDR_NO_ERROR and does nothing else; the text buffers are allocated by the
        /// constructor, not here.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Writes bPayChannel, three length-prefixed strings, iNeedShowActPage, two more strings
        /// and dwSaveValue. Each string block works the same way: reserve a 4-byte slot, write the
        /// text and a zero byte, then write the measured size into the slot.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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

            iRet = destBuf.writeUInt8(this.bPayChannel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            // Records where the size slot starts, so the size can be written there once the text
            // length is known.
            int sizePos_szDiscountType = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // beginPos is taken after the slot, so the size computed later counts only the text
            // and its terminator, not the 4-byte prefix.
            int beginPos_szDiscountType = destBuf.getUsedSize();
            int len_szDiscountType = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDiscountType);
            // The limit is one less than the 128-byte capacity to leave room for the terminator.
            // For example, a 127-character value packs as size 128, which unpack still accepts
            // because it equals the array length.
            if (128 <= len_szDiscountType)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // Only the len bytes before the terminator are written; the zero byte is appended
            // separately below.
            iRet = destBuf.writeCString(this.szDiscountType, len_szDiscountType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // This terminator is counted in the size, and unpack requires the last byte of each
            // string to be zero.
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Worked example: for "abc", len is 3 and four bytes follow beginPos (three characters
            // plus the zero), so size is 4 and the whole block takes 8 bytes including the
            // reserved prefix.
            int size_szDiscountType = destBuf.getUsedSize() - beginPos_szDiscountType;
            // Writes at offset sizePos_szDiscountType back into the reserved slot, so the used size does not
            // grow here.
            iRet = destBuf.writeUInt32((uint)(size_szDiscountType), sizePos_szDiscountType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            int sizePos_szDiscountURL = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int beginPos_szDiscountURL = destBuf.getUsedSize();
            int len_szDiscountURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDiscountURL);
            // The URL field allows up to 2047 characters, matching its 2048-byte buffer.
            if (2048 <= len_szDiscountURL)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szDiscountURL, len_szDiscountURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int size_szDiscountURL = destBuf.getUsedSize() - beginPos_szDiscountURL;
            // Back-fills the URL size into its own reserved slot. Each string keeps its own
            // sizePos, so the blocks do not overwrite each other's prefixes.
            iRet = destBuf.writeUInt32((uint)(size_szDiscountURL), sizePos_szDiscountURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The szQualifiedInfo block uses the same scheme with a 127-character limit.
            int sizePos_szQualifiedInfo = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int beginPos_szQualifiedInfo = destBuf.getUsedSize();
            int len_szQualifiedInfo = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szQualifiedInfo);
            if (128 <= len_szQualifiedInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szQualifiedInfo, len_szQualifiedInfo);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int size_szQualifiedInfo = destBuf.getUsedSize() - beginPos_szQualifiedInfo;
            iRet = destBuf.writeUInt32((uint)(size_szQualifiedInfo), sizePos_szQualifiedInfo);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // A plain signed 32-bit value between the strings; its position in the stream is
            // fixed, so unpack must read it at the same point.
            iRet = destBuf.writeInt32(this.iNeedShowActPage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            // The szTitle block is also capped at 127 characters.
            int sizePos_szTitle = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int beginPos_szTitle = destBuf.getUsedSize();
            int len_szTitle = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTitle);
            if (128 <= len_szTitle)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szTitle, len_szTitle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int size_szTitle = destBuf.getUsedSize() - beginPos_szTitle;
            iRet = destBuf.writeUInt32((uint)(size_szTitle), sizePos_szTitle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The szContend block is capped at 2047 characters to fit its 2048-byte buffer.
            int sizePos_szContend = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int beginPos_szContend = destBuf.getUsedSize();
            int len_szContend = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szContend);
            if (2048 <= len_szContend)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szContend, len_szContend);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int size_szContend = destBuf.getUsedSize() - beginPos_szContend;
            iRet = destBuf.writeUInt32((uint)(size_szContend), sizePos_szContend);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The last field; nothing follows it in this record.
            iRet = destBuf.writeUInt32(this.dwSaveValue);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

        /// <summary>
        /// Reads the layout pack produced. For each string it reads the 32-bit size, validates it,
        /// copies that many bytes into the field's array, then confirms that the size matches the
        /// terminator position.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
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

            iRet = srcBuf.readUInt8(ref this.bPayChannel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Holds the incoming byte count, terminator included.
            uint size_szDiscountType = 0;
            iRet = srcBuf.readUInt32(ref size_szDiscountType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Checks the declared size against the bytes still unread before copying, so a size
            // claiming more data than remains fails early with TDR_ERR_SHORT_BUF_FOR_READ.
            if (size_szDiscountType > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A size larger than the array's capacity (128 here) is rejected, so a value of 129
            // fails even if the input holds that many bytes.
            if (size_szDiscountType > this.szDiscountType.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            // A size of 0 is rejected because even an empty string is sent as one zero byte; it
            // would also leave size-1 below without a valid index.
            if (1 > size_szDiscountType)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szDiscountType, (int)size_szDiscountType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last copied byte must be the terminator that pack appended.
            if (0 != this.szDiscountType[size_szDiscountType-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Recomputes the length from the content. With size 5 and bytes a, b, 0, c, 0, cstrlen
            // gives 2, so realSize is 3, which differs from 5, and the field is rejected with
            // TDR_ERR_STR_LEN_CONFLICT.
            int realSize_szDiscountType = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDiscountType) + 1;
            if (size_szDiscountType != realSize_szDiscountType)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The URL field repeats the same checks, against its 2048-byte capacity.
            uint size_szDiscountURL = 0;
            iRet = srcBuf.readUInt32(ref size_szDiscountURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (size_szDiscountURL > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (size_szDiscountURL > this.szDiscountURL.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > size_szDiscountURL)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // readCString overwrites only the first size_szDiscountURL bytes; any bytes past that in the
            // 2048-byte array keep older content, but cstrlen stops at the new terminator.
            iRet = srcBuf.readCString(ref this.szDiscountURL, (int)size_szDiscountURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szDiscountURL[size_szDiscountURL-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szDiscountURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDiscountURL) + 1;
            if (size_szDiscountURL != realSize_szDiscountURL)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // szQualifiedInfo is checked against its 128-byte buffer.
            uint size_szQualifiedInfo = 0;
            iRet = srcBuf.readUInt32(ref size_szQualifiedInfo);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (size_szQualifiedInfo > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (size_szQualifiedInfo > this.szQualifiedInfo.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > size_szQualifiedInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szQualifiedInfo, (int)size_szQualifiedInfo);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szQualifiedInfo[size_szQualifiedInfo-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szQualifiedInfo = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szQualifiedInfo) + 1;
            if (size_szQualifiedInfo != realSize_szQualifiedInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            // Read between the third and fourth strings, mirroring pack.
            iRet = srcBuf.readInt32(ref this.iNeedShowActPage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // szTitle is checked against its 128-byte buffer.
            uint size_szTitle = 0;
            iRet = srcBuf.readUInt32(ref size_szTitle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (size_szTitle > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (size_szTitle > this.szTitle.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > size_szTitle)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szTitle, (int)size_szTitle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szTitle[size_szTitle-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szTitle = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTitle) + 1;
            if (size_szTitle != realSize_szTitle)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // szContend, the last string before dwSaveValue, is checked against its 2048-byte
            // buffer.
            uint size_szContend = 0;
            iRet = srcBuf.readUInt32(ref size_szContend);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (size_szContend > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (size_szContend > this.szContend.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > size_szContend)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szContend, (int)size_szContend);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szContend[size_szContend-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szContend = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szContend) + 1;
            if (size_szContend != realSize_szContend)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Once this succeeds, all eight fields have been read from srcBuf.
            iRet = srcBuf.readUInt32(ref this.dwSaveValue);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
    }


    /// <summary>
    /// One ranking entry: a 32-bit id, two length-prefixed strings, then six 32-bit values and two
    /// bytes, packed in declaration order. STClientWRBoard holds 30 of these and packs only the
    /// first dwBoardLen.
    /// </summary>
    public class WRankItem
    {
        public uint dwUID;
        /// <summary>
        /// A 128-byte buffer; at most 127 characters plus the terminator are packed.
        /// </summary>
        public byte[] szNickName;
        /// <summary>
        /// A 512-byte buffer, allowing up to 511 characters.
        /// </summary>
        public byte[] szPotraitURL;
        public uint dwScore;
        public uint dwCarID;
        public uint dwRacerID;
        public uint dwCTime;
        public uint dwPlace;
        public uint dwIndex;
        public byte bCountry;
        public byte bNextCountry;
        /// <summary>
        /// Allocates the two text buffers. STClientWRBoard's constructor calls this for each of its
        /// 30 slots, so every slot has buffers ready before unpack.
        /// </summary>
        public WRankItem()
        {
            szNickName = new byte[128];
            szPotraitURL = new byte[512];
        }
        /// <summary>
        /// Version 1 is both base and current, so any nonzero cutVer is clamped to 1; when
        /// STClientWRBoard passes 696 down, it becomes 1 here.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Uses the same string-block scheme as STActivityQualifyInfo: dwUID, szNickName,
        /// szPotraitURL, then the fixed-width fields.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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

            iRet = destBuf.writeUInt32(this.dwUID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            // The slot for the nickname's size, back-filled after the text and terminator are
            // written.
            int sizePos_szNickName = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int beginPos_szNickName = destBuf.getUsedSize();
            int len_szNickName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szNickName);
            if (128 <= len_szNickName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szNickName, len_szNickName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int size_szNickName = destBuf.getUsedSize() - beginPos_szNickName;
            iRet = destBuf.writeUInt32((uint)(size_szNickName), sizePos_szNickName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            int sizePos_szPotraitURL = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int beginPos_szPotraitURL = destBuf.getUsedSize();
            int len_szPotraitURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szPotraitURL);
            // Rejects 512 or more characters; for example, 511 characters pack as size 512,
            // exactly the buffer length unpack allows.
            if (512 <= len_szPotraitURL)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szPotraitURL, len_szPotraitURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int size_szPotraitURL = destBuf.getUsedSize() - beginPos_szPotraitURL;
            iRet = destBuf.writeUInt32((uint)(size_szPotraitURL), sizePos_szPotraitURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The remaining fields are fixed-width and are written without further checks.
            iRet = destBuf.writeUInt32(this.dwScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwCarID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwRacerID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwCTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwPlace);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwIndex);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Two single-byte fields end the record.
            iRet = destBuf.writeUInt8(this.bCountry);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(this.bNextCountry);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

        /// <summary>
        /// Mirrors pack. Each string size must be between 1 and its buffer length, fit in the
        /// unread input, end with a zero, and equal cstrlen+1.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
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

            iRet = srcBuf.readUInt32(ref this.dwUID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The size prefix written by pack's back-fill, counting the nickname and its
            // terminator.
            uint size_szNickName = 0;
            iRet = srcBuf.readUInt32(ref size_szNickName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (size_szNickName > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (size_szNickName > this.szNickName.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            // Zero is rejected before size-1 is used as an index below.
            if (1 > size_szNickName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szNickName, (int)size_szNickName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szNickName[size_szNickName-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Catches a zero byte inside the nickname, which would make the stored length shorter
            // than the size that was sent.
            int realSize_szNickName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szNickName) + 1;
            if (size_szNickName != realSize_szNickName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The portrait text is checked the same way, against its 512-byte buffer.
            uint size_szPotraitURL = 0;
            iRet = srcBuf.readUInt32(ref size_szPotraitURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (size_szPotraitURL > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (size_szPotraitURL > this.szPotraitURL.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > size_szPotraitURL)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szPotraitURL, (int)size_szPotraitURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szPotraitURL[size_szPotraitURL-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szPotraitURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szPotraitURL) + 1;
            if (size_szPotraitURL != realSize_szPotraitURL)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // After the strings, the numeric fields are read in pack's order.
            iRet = srcBuf.readUInt32(ref this.dwScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwCarID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwRacerID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwCTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwPlace);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwIndex);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref this.bCountry);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref this.bNextCountry);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
    }

    /// <summary>
    /// A fixed-layout record of six 32-bit values and one byte, with the byte between dwPhase3Len
    /// and dwSvrTime; its packed size does not depend on the values.
    /// </summary>
    public class STClientWRBaseInfo
    {
        public uint dwBeginTime;
        public uint dwUpdateCycle;
        public uint dwPhase1Len;
        public uint dwPhase2Len;
        public uint dwPhase3Len;
        public byte bPrioritized;
        public uint dwSvrTime;
        /// <summary>
        /// Only cut version 1 is accepted after normalization.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Writes the seven fields in declaration order; no field depends on the version.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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

            iRet = destBuf.writeUInt32(this.dwBeginTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwUpdateCycle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwPhase1Len);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwPhase2Len);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwPhase3Len);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The byte sits between 32-bit fields, so the reader must use readUInt8 at exactly
            // this point to stay aligned with the stream.
            iRet = destBuf.writeUInt8(this.bPrioritized);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwSvrTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

        /// <summary>
        /// Reads the fields back in pack's order; on failure, fields already read keep their new
        /// values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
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

            iRet = srcBuf.readUInt32(ref this.dwBeginTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwUpdateCycle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwPhase1Len);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwPhase2Len);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwPhase3Len);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref this.bPrioritized);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwSvrTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
    }

    /// <summary>
    /// A page of ranking entries: four 32-bit header values, an optional country byte, a count, and
    /// up to 30 nested WRankItem records.
    /// </summary>
    public class STClientWRBoard
    {
        public uint dwTimestamp;
        public uint dwSvrTime;
        public uint dwBeginIdx;
        public uint dwMaxLimitIdx;
        /// <summary>
        /// Present in the stream only when the cut version is VERSION_bCountry (696) or higher.
        /// </summary>
        public byte bCountry;
        /// <summary>
        /// The number of astBoard entries that are packed or unpacked; it must be at most 30.
        /// </summary>
        public uint dwBoardLen;
        /// <summary>
        /// Fixed at 30 slots by the constructor; entries past dwBoardLen are neither written nor
        /// read.
        /// </summary>
        public WRankItem[] astBoard;
        public STClientWRBoard()
        {
            // Every slot is created up front, so unpack can fill astBoard[i] in place.
            astBoard = new WRankItem[30];
            for (int i = 0;i < 30;i++)
            {
                astBoard[i] = new WRankItem();
            }
        }
        /// <summary>
        /// With BASEVERSION 1 and CURRVERSION 696, the record can be packed at any cut version in
        /// that range; the only difference in layout is whether bCountry is included.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 696;
        /// <summary>
        /// The version at which bCountry entered the layout; a stream cut below it has no country
        /// byte.
        /// </summary>
        public static readonly uint VERSION_bCountry = 696;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Writes four 32-bit header values, then bCountry if cutVer allows it, then dwBoardLen,
        /// then that many WRankItem records, each packed with the same cutVer.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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

            iRet = destBuf.writeUInt32(this.dwTimestamp);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwSvrTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwBeginIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwMaxLimitIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // With cutVer 0 (treated as 696) the byte is written; with cutVer 500 it is skipped,
            // and dwBoardLen follows dwMaxLimitIdx directly.
            if (VERSION_bCountry <= cutVer)
            {
                iRet = destBuf.writeUInt8(this.bCountry);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            // The count precedes the entries so that unpack knows how many WRankItem records to
            // read.
            iRet = destBuf.writeUInt32(this.dwBoardLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Limits the count to the 30 slots of astBoard, so the loop below never indexes past
            // the array.
            if (30 < this.dwBoardLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Each nested pack gets the board's normalized cutVer, which WRankItem then clamps to
            // its own version 1.
            for (int i = 0;i < this.dwBoardLen;i++)
            {
                iRet = this.astBoard[i].pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            return iRet;
        }

        /// <summary>
        /// Reads the header, then bCountry only for cut versions from 696 up, then the count and
        /// that many entries into the existing astBoard objects.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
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

            iRet = srcBuf.readUInt32(ref this.dwTimestamp);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwSvrTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwBeginIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwMaxLimitIdx);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // This must make the same cutVer decision as pack, or every later field would be read
            // one byte off.
            if (VERSION_bCountry <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref this.bCountry);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // When the byte is absent from the stream, bCountry is reset to 0 rather than
                // keeping a value from an earlier unpack.
                this.bCountry = 0;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwBoardLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // A count above 30 is rejected before any entry is read; for example, 31 fails, while
            // 30 fills every slot.
            if (30 < this.dwBoardLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Entries from index dwBoardLen up to 29 keep whatever they held before this call.
            for (int i = 0;i < this.dwBoardLen;i++)
            {
                iRet = this.astBoard[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            // On success, the first dwBoardLen entries of astBoard hold the values read from the
            // input.
            return iRet;
        }
    }
}
