/*
 * Holds one drop material record (an ID, name, type, experience value, quality byte, four station
 * IDs, icon and description) and converts it between object fields and TDR byte buffers. pack
 * writes each string as a four-byte length prefix followed by the characters and a zero
 * terminator, and fills in the prefix after the string is written. unpack reads that layout and
 * checks each prefix against the remaining input, the array capacity and the terminator position.
 * load reads a different layout, where each string fills a fixed-width block with no prefix. The
 * array sizes set in the constructor are the limits all three rely on.
 */
namespace BrimeTra {
    public class DropMaterial : tsf4g_csharp_interface {
        public uint dwMaterialID;
        /// <summary>
        /// Zero-terminated text in a 64-byte array. pack accepts at most 63 characters, so a packed
        /// prefix for this field ranges from 1 to 64.
        /// </summary>
        public byte[] szName;
        public uint dwMaterialType;
        public uint dwEXP;
        public byte bQuality;
        /// <summary>
        /// Always four entries. pack, unpack, load and visualize each loop exactly four times, and
        /// no count is written to the buffer.
        /// </summary>
        public uint[] StationID;
        public byte[] szIcon;
        /// <summary>
        /// Zero-terminated text in a 256-byte array. Up to 255 characters can be packed.
        /// </summary>
        public byte[] szDesc;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// These array lengths are the limits the other methods use: unpack rejects any prefix
        /// longer than an array, and load reads exactly 64, 64 and 256 bytes into them. Changing a
        /// size here means changing the constants in pack and load to match.
        /// </summary>
        public DropMaterial(){
            szName = new byte[64];
            StationID = new uint[4];
            szIcon = new byte[64];
            szDesc = new byte[256];
        }

        /// <summary>
        /// Leaves every field as it is and returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct(){
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /*
        编码函数
        Return: 0 成功， <0 Failure
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer
        ) {
            //参数检查
            if (buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0)) 
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf dest = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size); 
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref dest,  cutVer);
            if(iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR){
                // buffer and usedSize change only when every field was written, so a failed pack
                // never reports a partial length.
                buffer = dest.getBeginPtr();
                usedSize = dest.getUsedSize();
            }
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,  uint cutVer 
        )  {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Any cutVer of 0 or above 1 becomes 1, so every call encodes the single current
            // layout.
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeUInt32( dwMaterialID) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            // Saves the position of the length prefix and reserves four bytes for it. The value is
            // not known until the string and its terminator have been written.
            int iLenSave_szName = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            // Marks where the string bytes start, so the number of bytes written can be measured
            // afterwards.
            int iBeginUsedSz_szName = destBuf.getUsedSize();
            // cstrlen counts the bytes before the first zero. A count of 64 or more is refused
            // because the terminator would no longer fit in the 64-byte limit.
            int iLen_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName);
	        if (iLen_szName >= 64) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	        }
            iRet = destBuf.writeCString( szName, iLen_szName) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            // The terminator is written separately because writeCString receives only the counted
            // characters.
            iRet = destBuf.writeUInt8( 0) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            // Worked example: szName "Iron" has a length of 4. The four characters plus the
            // terminator make 5, and 5 is written back into the slot saved at iLenSave_szName, so
            // the field takes 9 bytes. An empty name still encodes prefix 1.
            int iCpsz_szName = destBuf.getUsedSize() - iBeginUsedSz_szName;
            iRet = destBuf.writeUInt32((uint)iCpsz_szName,iLenSave_szName);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwMaterialType) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = destBuf.writeUInt32( dwEXP) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = destBuf.writeUInt8( bQuality) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            // Writes four consecutive 32-bit values with no count, matching the fixed four-step
            // loops in unpack and load.
            const int iArrayCount_StationID = 4;
            for(int i3 = 0; i3 < iArrayCount_StationID; ++i3) {
                iRet = destBuf.writeUInt32( StationID[i3]) ;
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            // szIcon uses the same reserve, write and back-fill steps as szName, with the same
            // limit of 63 characters.
            int iLenSave_szIcon = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            int iBeginUsedSz_szIcon = destBuf.getUsedSize();
            int iLen_szIcon = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szIcon);
	        if (iLen_szIcon >= 64) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	        }
            iRet = destBuf.writeCString( szIcon, iLen_szIcon) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = destBuf.writeUInt8( 0) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            int iCpsz_szIcon = destBuf.getUsedSize() - iBeginUsedSz_szIcon;
            iRet = destBuf.writeUInt32((uint)iCpsz_szIcon,iLenSave_szIcon);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            // szDesc uses the same steps again, but allows up to 255 characters, so its prefix
            // ranges from 1 to 256.
            int iLenSave_szDesc = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            int iBeginUsedSz_szDesc = destBuf.getUsedSize();
            int iLen_szDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc);
	        if (iLen_szDesc >= 256) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	        }
            iRet = destBuf.writeCString( szDesc, iLen_szDesc) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = destBuf.writeUInt8( 0) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            int iCpsz_szDesc = destBuf.getUsedSize() - iBeginUsedSz_szDesc;
            iRet = destBuf.writeUInt32((uint)iCpsz_szDesc,iLenSave_szDesc);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            return iRet;
        }
        
        /*
        解码函数
        Return: 0 成功， <0 Failure
        解释: 如果下层元素不够只会返回前面已经解包正确的部分
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer
        )  {
            //参数检查
            if (buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0)) 
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf src = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size); 
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref src, cutVer);
            // usedSize is set even on failure, and fields decoded before the error keep their new
            // values.
            usedSize = src.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,  uint cutVer 
        )  {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32( ref dwMaterialID) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            // The prefix as pack wrote it: the character count plus one for the terminator.
            uint iCpsz_szName = 0;
            iRet = srcBuf.readUInt32( ref iCpsz_szName) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            // The prefix is compared as a long before any int cast. So any prefix larger than the
            // remaining input, including one too large for int, fails here with a short-buffer
            // error.
            if ((long)iCpsz_szName > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A prefix longer than the 64-byte array cannot be stored. For example, 65 is refused,
            // while 64 (63 characters plus the terminator) is accepted.
            if ((int)iCpsz_szName > szName.GetLength(0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // Zero is refused before the index iCpsz_szName - 1 is computed below, because that
            // unsigned subtraction would wrap around.
            if (1 > iCpsz_szName) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szName, (int)iCpsz_szName) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            // The last byte covered by the prefix must be the terminator.
            if (szName[iCpsz_szName - 1] != '\0') {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The first zero byte must also be that last byte. For example, prefix 5 with the
            // bytes 'I', 'r', 0, 'n', 0 gives a cstrlen of 2, and 2 + 1 = 3 does not equal 5, so
            // the record is refused.
            int  szTmp_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName)+1;
            if ((long)iCpsz_szName != szTmp_szName) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The fixed-size fields are read only after the name has passed every check.
            iRet = srcBuf.readUInt32( ref dwMaterialType) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt32( ref dwEXP) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt8( ref bQuality) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            // Exactly four 32-bit station IDs follow, with no count in the buffer.
            const int iArrayCount_StationID = 4;
            for (int i3=0; i3<iArrayCount_StationID; ++i3) {
                iRet = srcBuf.readUInt32( ref StationID[i3]) ;
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }

            // szIcon goes through the same five checks as szName: remaining input, the 64-byte
            // capacity, non-zero prefix, final terminator and first-zero position.
            uint iCpsz_szIcon = 0;
            iRet = srcBuf.readUInt32( ref iCpsz_szIcon) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            if ((long)iCpsz_szIcon > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)iCpsz_szIcon > szIcon.GetLength(0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > iCpsz_szIcon) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szIcon, (int)iCpsz_szIcon) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            if (szIcon[iCpsz_szIcon - 1] != '\0') {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int  szTmp_szIcon = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szIcon)+1;
            if ((long)iCpsz_szIcon != szTmp_szIcon) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // szDesc is checked the same way, against its 256-byte capacity.
            uint iCpsz_szDesc = 0;
            iRet = srcBuf.readUInt32( ref iCpsz_szDesc) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            if ((long)iCpsz_szDesc > srcBuf.getLeftSize()) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)iCpsz_szDesc > szDesc.GetLength(0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > iCpsz_szDesc) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szDesc, (int)iCpsz_szDesc) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            if (szDesc[iCpsz_szDesc - 1] != '\0') {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int  szTmp_szDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc)+1;
            if ((long)iCpsz_szDesc != szTmp_szDesc) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return iRet;
        }
        
        /*
        从文件载入
        Return: 0 成功， <0 Failure 
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer
        )  {
            //参数检查
            if (buffer == null || buffer.GetLength(0)  == 0 || size > buffer.GetLength(0)) 
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf src = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size); 
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load( ref src, cutVer);
            // usedSize reflects how many bytes load consumed, whether or not it succeeded.
            usedSize = src.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,  uint cutVer 
        ) 
        {
            // Unlike unpack, load turns off the reader's endian handling and expects strings
            // without length prefixes.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt32( ref dwMaterialID) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            // Reads a fixed 64-byte block straight into szName, with no prefix and none of the
            // length or terminator checks that unpack applies.
            int iSize_szName = 64;
            iRet = srcBuf.readCString(ref szName, iSize_szName) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt32( ref dwMaterialType) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt32( ref dwEXP) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt8( ref bQuality) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            const int iArrayCount_StationID = 4;
            for(int i3 = 0; i3 < iArrayCount_StationID; ++i3) {
                iRet = srcBuf.readUInt32( ref StationID[i3]) ;
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            // szIcon takes the next 64 bytes and szDesc the following 256. A loaded record
            // therefore spans 4 + 64 + 4 + 4 + 1 + 16 + 64 + 256 = 413 bytes.
            int iSize_szIcon = 64;
            iRet = srcBuf.readCString(ref szIcon, iSize_szIcon) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            int iSize_szDesc = 256;
            iRet = srcBuf.readCString(ref szDesc, iSize_szDesc) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            return iRet;
        }
        
        /*
        转换到string格式
        Return: 0 成功， <0 Failure 
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator
        )  {
            tsf4g_tdr_csharp.TdrVisualBuf dest = new tsf4g_tdr_csharp.TdrVisualBuf(); 
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref dest, indent,  separator);
            // The text is copied out even when printing fails partway through, so buffer may hold
            // only the lines before the error.
            buffer = dest.getVisualBuf();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent,  char separator 
             ) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
          
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaterialID]", "{0:d}",  dwMaterialID) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            // The name is printed from its byte array through printString, not through a numeric
            // format string.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString( ref destBuf, indent, separator, "[szName]", szName );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaterialType]", "{0:d}",  dwMaterialType) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwEXP]", "{0:d}",  dwEXP) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            // The quality byte prints as two-digit hex, so a quality of 3 prints as 0x03.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bQuality]", "0x{0:x2}",  bQuality) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            // printArray starts the StationID entry with the fixed count 4. The loop then appends
            // each value after a space, and the separator ends the entry. For example, values 1,
            // 2, 3, 4 append " 1 2 3 4" and then the separator.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printArray( ref destBuf, indent, separator, "[StationID]", 4L);
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            for (int i3 = 0; i3 < 4; i3++) {
                iRet = destBuf.sprintf(" {0:d}", StationID[i3]);
                if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                    return iRet;
                }
            }
            iRet = destBuf.sprintf("{0}", separator );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString( ref destBuf, indent, separator, "[szIcon]", szIcon );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString( ref destBuf, indent, separator, "[szDesc]", szDesc );
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            return iRet;
        }
        
        /*
        获取变长数组信息
        Return: 0 成功， <0 Failure
        * @param buffer: 输入参数,网络数据包
        * @param size: 输入参数,网络数据包长度
        * @param sizeInfo: 输入参数,变长数组在网络数据包中的记录的大小,该大小的类型信息可以参考tdr的schema配置文件
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo
        )  {
            //参数检查
            if (buffer.GetLength(0)  == 0 || size > buffer.GetLength(0)) 
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            // Whenever the parameter check passes, the result is whatever the overload below
            // returns.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(
             tsf4g_tdr_csharp.TdrReadBuf srcBuf,  ref uint sizeInfo 
             ) {
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, so sizeInfo keeps the
            // value the caller passed in.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }

}
