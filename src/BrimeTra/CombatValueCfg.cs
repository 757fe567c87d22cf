/*
 * Holds a combat level byte and two unsigned 32-bit values, and moves them between the object and
 * byte buffers using the tsf4g TDR reader and writer classes. The pack, unpack and load overloads
 * that take a byte array check the array and size, wrap it in a TdrWriteBuf or TdrReadBuf, and
 * hand off to the buffer-object overloads. Those overloads normalize the version argument, then
 * handle bCombatLevel, dwCombatValueLow and dwScoreRatio in that fixed order and stop at the first
 * error. The encoding carries only the values, so writing and reading must keep the same field
 * order.
 */
namespace BrimeTra {
    public class CombatValueCfg : tsf4g_csharp_interface {
        /// <summary>
        /// Written as one byte. dwCombatValueLow and dwScoreRatio follow as four-byte values, so a
        /// packed record takes 9 bytes.
        /// </summary>
        public byte bCombatLevel;
        public uint dwCombatValueLow;
        public uint dwScoreRatio;

        /// <summary>
        /// Both version bounds are 1, so the cutVer normalization in pack, unpack and load always
        /// settles on 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public CombatValueCfg() {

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
            // The writer sees only the first size bytes of the array. A size larger than the array
            // was already rejected by the check above.
            tsf4g_tdr_csharp.TdrWriteBuf dest = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size); 
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref dest,  cutVer);
            if(iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR){
                // buffer and usedSize are updated only on success, so after a failed write the
                // caller's values stay as they were.
                buffer = dest.getBeginPtr();
                usedSize = dest.getUsedSize();
            }
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf,  uint cutVer 
        )  {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Zero, or any value above CURRVERSION, selects the current version. For example,
            // cutVer 0 becomes 1 and cutVer 7 also becomes 1.
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // This write order must match unpack and load exactly. For example, level 3, then
            // 1000, then 50 gives 9 bytes in that sequence.
            iRet = destBuf.writeUInt8( bCombatLevel) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = destBuf.writeUInt32( dwCombatValueLow) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = destBuf.writeUInt32( dwScoreRatio) ;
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
            // usedSize is set even when unpack fails, so it shows how far the reader got before
            // the error.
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
            // Each read overwrites its field in place. A buffer that holds only one byte leaves
            // bCombatLevel updated while the two later fields keep their earlier values.
            iRet = srcBuf.readUInt8( ref bCombatLevel) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt32( ref dwCombatValueLow) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt32( ref dwScoreRatio) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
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
            usedSize = src.getUsedSize();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,  uint cutVer 
        ) 
        {
            // load turns off the reader's endian handling before reading, which unpack does not
            // do. Apart from that, it reads the fields in the same order as unpack.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt8( ref bCombatLevel) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt32( ref dwCombatValueLow) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }
            iRet = srcBuf.readUInt32( ref dwScoreRatio) ;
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
            // The text is copied out even if a field failed to print, so buffer may hold only the
            // lines written before the error.
            buffer = dest.getVisualBuf();
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,  int indent,  char separator 
             ) {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
          
            // The byte field prints as two-digit hex, so level 10 prints as 0x0a. The two 32-bit
            // fields below print in decimal.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bCombatLevel]", "0x{0:x2}",  bCombatLevel) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCombatValueLow]", "{0:d}",  dwCombatValueLow) ;
            if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwScoreRatio]", "{0:d}",  dwScoreRatio) ;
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
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf and without changing
            // sizeInfo.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }

}
