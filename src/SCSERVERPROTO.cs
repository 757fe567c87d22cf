namespace Protocol
{
    /// <summary>
    /// Game mode byte with its begin and end times. Fixed 9-byte layout: u8 then two u32 values,
    /// with no optional fields.
    /// </summary>
    public class STGameModeArray
    {
        public byte bGameMode;
        public uint dwGameModeBeginTime;
        public uint dwGameModeEndTime;
        public static readonly uint BASEVERSION = 28;
        public static readonly uint CURRVERSION = 28;
        /// <summary>
        /// Nothing to initialise; it always reports success.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or anything above CURRVERSION means "use the newest layout"; this is
            // the same rule used by every record here.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            // Asking for a version older than the first one this record supports is an error, not
            // a silent downgrade.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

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
            
            return iRet;
        }

        /// <summary>
        /// Reads fields in the same order pack writes them. On an error, fields read before the
        /// failure keep their new values.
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
    /// Payment and promotion qualification record. Its five strings are fixed-capacity,
    /// zero-terminated byte arrays, not .NET strings.
    /// </summary>
    public class STActivityQualifyInfo
    {
        public byte bPayChannel;
        public byte[] szDiscountType;
        public byte[] szDiscountURL;
        public byte[] szQualifiedInfo;
        public int iNeedShowActPage;
        public byte[] szTitle;
        public byte[] szContend;
        public uint dwSaveValue;
        /// <summary>
        /// Capacities of 128, 2048, 128, 128 and 2048 bytes are the limits that both pack and
        /// unpack enforce, terminator included.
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
        /// BASEVERSION equals CURRVERSION (83), so this record has no optional fields yet.
        /// </summary>
        public static readonly uint BASEVERSION = 83;
        public static readonly uint CURRVERSION = 83;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Wire order: bPayChannel, DiscountType, DiscountURL, QualifiedInfo, iNeedShowActPage,
        /// Title, Contend, dwSaveValue. unpack relies on exactly this order.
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
            

            // Each string is sent as a 4-byte length and then the bytes with a terminating zero.
            // The length slot is reserved first and patched once the string has been written.
            int iVisualPOS1 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS2 = destBuf.getUsedSize();
            // cstrlen counts bytes up to the first zero. A string with no zero within the 128
            // bytes comes out at 128 or more and is refused.
            int iVisualLen16 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDiscountType);
            if (128 <= iVisualLen16)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szDiscountType, iVisualLen16);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The patched length includes the terminator: "abc" writes 4, and an empty string
            // writes 1.
            int iVisualPOS0 = destBuf.getUsedSize() - iVisualPOS2;
            // Writes at offset iVisualPOS1 back into the reserved slot, so the used size does not
            // grow here.
            iRet = destBuf.writeUInt32((uint)(iVisualPOS0), iVisualPOS1);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            int iVisualPOS4 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS5 = destBuf.getUsedSize();
            int iVisualLen19 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDiscountURL);
            // The URL and Contend arrays allow up to 2047 visible bytes; the other strings allow
            // 127.
            if (2048 <= iVisualLen19)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szDiscountURL, iVisualLen19);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS3 = destBuf.getUsedSize() - iVisualPOS5;
            iRet = destBuf.writeUInt32((uint)(iVisualPOS3), iVisualPOS4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            int iVisualPOS7 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS8 = destBuf.getUsedSize();
            int iVisualLen22 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szQualifiedInfo);
            if (128 <= iVisualLen22)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szQualifiedInfo, iVisualLen22);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS6 = destBuf.getUsedSize() - iVisualPOS8;
            iRet = destBuf.writeUInt32((uint)(iVisualPOS6), iVisualPOS7);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The signed int sits between two length-prefixed strings, so it must stay in this
            // position for unpack to line up.
            iRet = destBuf.writeInt32(this.iNeedShowActPage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            int iVisualPOS10 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS11 = destBuf.getUsedSize();
            int iVisualLen24 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTitle);
            if (128 <= iVisualLen24)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szTitle, iVisualLen24);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS9 = destBuf.getUsedSize() - iVisualPOS11;
            iRet = destBuf.writeUInt32((uint)(iVisualPOS9), iVisualPOS10);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            int iVisualPOS13 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS14 = destBuf.getUsedSize();
            int iVisualLen26 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szContend);
            if (2048 <= iVisualLen26)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szContend, iVisualLen26);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS12 = destBuf.getUsedSize() - iVisualPOS14;
            iRet = destBuf.writeUInt32((uint)(iVisualPOS12), iVisualPOS13);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwSaveValue);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

        /// <summary>
        /// Each string goes through the same checks: room left in the buffer, fits the array, at
        /// least the terminator, terminator last, and no earlier zero.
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
            
            // Each string is read as a 4-byte length (terminator included) followed by that many
            // bytes.
            uint iLen34 = 0;
            iRet = srcBuf.readUInt32(ref iLen34);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Refuses a length longer than the bytes left, so a damaged or truncated length cannot
            // read past the end of the buffer.
            if (iLen34 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The length may equal the array size, 128 here, because it already counts the
            // terminator; this matches pack, which allows at most 127 visible bytes.
            if (iLen34 > this.szDiscountType.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            // A length of 0 is refused: even an empty string must carry its terminator, so 1 is
            // the smallest valid length.
            if (1 > iLen34)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szDiscountType, (int)iLen34);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last byte that was read must be the terminator; otherwise the stored length and
            // the content disagree.
            if (0 != this.szDiscountType[iLen34-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // A zero earlier in the data would make cstrlen + 1 smaller than the stored length, so
            // embedded zeros are rejected. For "ab\0", 3 == 2 + 1.
            int iVisualLen38 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDiscountType) + 1;
            if (iLen34 != iVisualLen38)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint iLen37 = 0;
            iRet = srcBuf.readUInt32(ref iLen37);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (iLen37 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (iLen37 > this.szDiscountURL.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > iLen37)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // readCString overwrites only the first iLen37 bytes; any bytes past that in the
            // 2048-byte array keep older content, but cstrlen stops at the new terminator.
            iRet = srcBuf.readCString(ref this.szDiscountURL, (int)iLen37);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szDiscountURL[iLen37-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iVisualLen39 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szDiscountURL) + 1;
            if (iLen37 != iVisualLen39)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint iLen42 = 0;
            iRet = srcBuf.readUInt32(ref iLen42);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (iLen42 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (iLen42 > this.szQualifiedInfo.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > iLen42)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szQualifiedInfo, (int)iLen42);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szQualifiedInfo[iLen42-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iVisualLen47 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szQualifiedInfo) + 1;
            if (iLen42 != iVisualLen47)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            iRet = srcBuf.readInt32(ref this.iNeedShowActPage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            uint iLen48 = 0;
            iRet = srcBuf.readUInt32(ref iLen48);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (iLen48 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (iLen48 > this.szTitle.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > iLen48)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szTitle, (int)iLen48);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szTitle[iLen48-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iVisualLen49 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szTitle) + 1;
            if (iLen48 != iVisualLen49)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint iLen52 = 0;
            iRet = srcBuf.readUInt32(ref iLen52);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (iLen52 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (iLen52 > this.szContend.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > iLen52)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szContend, (int)iLen52);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szContend[iLen52-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iVisualLen53 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szContend) + 1;
            if (iLen52 != iVisualLen53)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Read last to match pack; this 4-byte value follows the Contend string directly.
            iRet = srcBuf.readUInt32(ref this.dwSaveValue);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
    }


    /// <summary>
    /// One world-ranking row. The nickname holds up to 127 visible bytes and the portrait URL up to
    /// 511, with one extra byte in each for the terminator.
    /// </summary>
    public class WRankItem
    {
        public uint dwUID;
        public byte[] szNickName;
        public byte[] szPotraitURL;
        public uint dwScore;
        public uint dwCarID;
        public uint dwRacerID;
        public uint dwCTime;
        public uint dwPlace;
        public uint dwIndex;
        public byte bCountry;
        public byte bNextCountry;
        public WRankItem()
        {
            szNickName = new byte[128];
            szPotraitURL = new byte[512];
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Wire order: dwUID, NickName, PotraitURL, six u32 values, then the bCountry and
        /// bNextCountry bytes.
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
            

            int iVisualPOS1 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS2 = destBuf.getUsedSize();
            int iVisualLen4 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szNickName);
            if (128 <= iVisualLen4)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szNickName, iVisualLen4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS0 = destBuf.getUsedSize() - iVisualPOS2;
            iRet = destBuf.writeUInt32((uint)(iVisualPOS0), iVisualPOS1);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            int iVisualPOS4 = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iVisualPOS5 = destBuf.getUsedSize();
            int iVisualLen7 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szPotraitURL);
            // The portrait limit of 512 matches szPotraitURL's allocation in the constructor;
            // changing one without the other breaks the unpack bound check.
            if (512 <= iVisualLen7)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(this.szPotraitURL, iVisualLen7);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Size counted from just after the reserved slot, so the 4 length bytes are left out;
            // a 10-byte URL records 11.
            int iVisualPOS3 = destBuf.getUsedSize() - iVisualPOS5;
            iRet = destBuf.writeUInt32((uint)(iVisualPOS3), iVisualPOS4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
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
        /// The two variable-length strings come before the fixed fields, so a bad string length
        /// fails the read before any score or ID is read.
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
            
            uint iLen13 = 0;
            iRet = srcBuf.readUInt32(ref iLen13);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (iLen13 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (iLen13 > this.szNickName.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > iLen13)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szNickName, (int)iLen13);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szNickName[iLen13-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iVisualLen17 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szNickName) + 1;
            if (iLen13 != iVisualLen17)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            uint iLen16 = 0;
            iRet = srcBuf.readUInt32(ref iLen16);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (iLen16 > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (iLen16 > this.szPotraitURL.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
        
            if (1 > iLen16)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szPotraitURL, (int)iLen16);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szPotraitURL[iLen16-1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iVisualLen18 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(this.szPotraitURL) + 1;
            if (iLen16 != iVisualLen18)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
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
    /// World-ranking timing settings: a begin time, an update cycle and three phase lengths, plus a
    /// priority flag and the server time. All fields are fixed-size, 25 bytes in total.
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
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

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
            
            // The single byte sits between u32 values, so the layout is not padded; reorder
            // nothing without changing unpack too.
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
    /// One leaderboard page: timing and index bounds, an optional country byte, then up to 30
    /// ranking rows.
    /// </summary>
    public class STClientWRBoard
    {
        public uint dwTimestamp;
        public uint dwSvrTime;
        public uint dwBeginIdx;
        public uint dwMaxLimitIdx;
        public byte bCountry;
        public uint dwBoardLen;
        public WRankItem[] astBoard;
        /// <summary>
        /// All 30 entries are created up front because pack and unpack index astBoard directly and
        /// never allocate; a null slot would throw inside the loop.
        /// </summary>
        public STClientWRBoard()
        {
            astBoard = new WRankItem[30];
            for (int i = 0;i < 30;i++)
            {
                astBoard[i] = new WRankItem();
            }
        }
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// BASEVERSION 1 up to CURRVERSION 696: versions below 696 drop the bCountry byte and keep
        /// every other field.
        /// </summary>
        public static readonly uint CURRVERSION = 696;
        public static readonly uint VERSION_bCountry = 696;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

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
            
            // bCountry is written only when the negotiated version is 696 or more; unpack skips it
            // under the same test, and both sides must agree or everything after it is misaligned.
            if (VERSION_bCountry <= cutVer)
            {
                iRet = destBuf.writeUInt8(this.bCountry);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            // The count is written before the items so that unpack knows how many to read.
            iRet = destBuf.writeUInt32(this.dwBoardLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // The count is written before it is checked, so an over-limit count leaves four bytes
            // in the buffer even though the call fails; the limit of 30 matches the fixed astBoard
            // array.
            if (30 < this.dwBoardLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the first dwBoardLen entries are sent; slots past that keep whatever they held
            // and are never written.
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
        /// Must mirror pack field for field; a length-prefixed string or a count that disagrees
        /// with its data makes the read stop with an error code rather than throw, but fields read
        /// before that point keep their new values.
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
            
            // Data packed below version 696 has no country byte, so reading one there would shift
            // every later field by a byte; bCountry is reset to 0 instead so a reused object does
            // not keep an old value.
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
                this.bCountry = 0;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwBoardLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // Checked before the loop so a count over 30 cannot index past the 30 preallocated
            // WRankItem slots.
            if (30 < this.dwBoardLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Entries are unpacked in place into the preallocated items, so slots past dwBoardLen
            // still hold data from any earlier read.
            for (int i = 0;i < this.dwBoardLen;i++)
            {
                // The same cutVer is passed down, but WRankItem has CURRVERSION 1 and clamps
                // anything above that to 1, so a board version of 696 does not change the item
                // layout.
                iRet = this.astBoard[i].unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            
            return iRet;
        }
    }
}
