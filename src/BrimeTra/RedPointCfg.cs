/*
 * Holds two 64-byte zero-terminated byte strings and one integer, and converts them to and from a
 * binary stream and to text. pack writes each string as a four-byte length slot, reserved first
 * and filled in afterwards, followed by the string bytes and a closing zero. unpack reads that
 * length and checks it against the remaining input, the array size and the actual position of the
 * terminator. load instead reads each string as a fixed 64-byte block with no length prefix, so
 * its layout differs from pack's, and pack output has to be read with unpack.
 */
using tsf4g_tdr_csharp;
namespace BrimeTra
{
public class RedPointCfg : tsf4g_csharp_interface
{
  /// <summary>
  /// Allocated at 64 bytes by the constructor. pack requires the text before the first zero to be
  /// shorter than 64 so the terminator still fits.
  /// </summary>
  public byte[] szName;
  public byte[] szParentName;
  public int iVersion;
  public static readonly uint BASEVERSION = 1;
  public static readonly uint CURRVERSION = 1;
  /// <summary>
  /// unpack compares incoming lengths against the current GetLength of these arrays, so replacing
  /// either array with a smaller one also lowers the length it will accept.
  /// </summary>
  public RedPointCfg()
  { 
    szName = new byte[64];
    szParentName = new byte[64];
  }
  /**
  @brief construct构造接口, 成员采用类对象形式时需要构造
  @return   错误码                            了
  */
  public TdrError.ErrorType construct()
  {
    // Always succeeds; the string arrays are already allocated by the constructor.
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
  }
  /**
  @brief  打包二进制流的接口
  @param[out] buffer  数据流存储的buffer
  @param[in]  size  buffer的大小，单位为字节
  @param[out] used_size  打包后实际数据占用大小
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    // Same array and size checks as the other byte-array wrappers.
    if (null == buffer  ||
        0 == buffer.GetLength(0) ||
        size > buffer.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

    TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
    {
      // Written back only on success; after a failure usedSize keeps its previous value.
      buffer = destBuf.getBeginPtr();
      usedSize = destBuf.getUsedSize();
    }
    
    return iRet;
  }

  /**
  @brief  打包二进制流的接口
  @param[out] destBuf  数据流
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    // Clamps cutVer to CURRVERSION when it is 0 or too large, just as unpack does.
    if (0 == cutVer || RedPointCfg.CURRVERSION < cutVer)
    {
      cutVer = RedPointCfg.CURRVERSION;
    }

    if (RedPointCfg.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }


    // Records where the length slot starts and reserves four bytes there. The string's length is
    // only known after it is written, so the slot is filled in afterwards.
    int iSizePosSzName = destBuf.getUsedSize();
    iRet = destBuf.reserve(4);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    int iBeginPosSzName = destBuf.getUsedSize(); 

    // The length must be below 64 so the string and its closing zero fit in 64 bytes. For example,
    // a 10-byte name writes 10 bytes plus a zero byte, and the slot receives 11.
    int iCurStrLenSzName = TdrTypeUtil.cstrlen(this.szName);
    if (iCurStrLenSzName >= 64)
    {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    // Only the bytes before the first zero are written; anything after them in szName is not sent.
    iRet = destBuf.writeCString(this.szName, iCurStrLenSzName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // The terminator is written separately because writeCString was given only the count of bytes
    // before it.
    iRet = destBuf.writeUInt8(0);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // The length is measured from buffer positions, so it includes the terminator that unpack
    // later requires.
    int iLenSzName = destBuf.getUsedSize() - iBeginPosSzName;

    // Writes the measured length back into the slot reserved at iSizePosSzName.
    iRet = destBuf.writeUInt32((uint)iLenSzName, iSizePosSzName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // szParentName uses the same reserve, write, measure and patch sequence as szName.
    int iSizePosSzParentName = destBuf.getUsedSize();
    iRet = destBuf.reserve(4);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    int iBeginPosSzParentName = destBuf.getUsedSize(); 

    int iCurStrLenSzParentName = TdrTypeUtil.cstrlen(this.szParentName);
    if (iCurStrLenSzParentName >= 64)
    {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    iRet = destBuf.writeCString(this.szParentName, iCurStrLenSzParentName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeUInt8(0);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    int iLenSzParentName = destBuf.getUsedSize() - iBeginPosSzParentName;

    iRet = destBuf.writeUInt32((uint)iLenSzParentName, iSizePosSzParentName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // The integer follows both strings as a plain 32-bit value with no prefix.
    iRet = destBuf.writeInt32(this.iVersion);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }

    return iRet;
  }

  /**
  @brief  从二进制数据流中解包的接口
  @param[in] buffer  数据流存储的buffer
  @param[in]  size  buffer的大小，单位为字节
  @param[out] used_size  解包后实际数据占用大小
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    // Checks the array and size before reading, as pack does.
    if (null == buffer  ||
        0 == buffer.GetLength(0) ||
        size > buffer.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
    TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
    // usedSize is reported even on failure and shows how far the reader had got.
    usedSize = srcBuf.getUsedSize();

    return iRet;
  }

  /**
  @brief  从二进制数据流中解包的接口
  @param[in] srcBuf  数据流
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || RedPointCfg.CURRVERSION < cutVer)
    {
      cutVer = RedPointCfg.CURRVERSION;
    }

    if (RedPointCfg.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    uint szNameSizeInfo = 0;
    // Reads the length prefix that pack wrote ahead of szName.
    iRet = srcBuf.readUInt32(ref szNameSizeInfo);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }

  
    // The declared length is checked against the unread input before any string bytes are
    // consumed; the cast to long keeps large prefixes from wrapping negative.
    if ((long)szNameSizeInfo > srcBuf.getLeftSize())
    {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }

    //校验是否超过字符串最大允许长度
    if ((int)szNameSizeInfo > this.szName.GetLength(0))
    {
      // A prefix of 65 or more cannot fit the 64-byte array and is rejected here.
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
    }

    //校验是否字符串长度小于最小允许长度
    if (1 > szNameSizeInfo)
    {
      // A zero prefix is refused because a valid string carries at least its terminator. This also
      // keeps the sizeInfo-1 index below from going negative.
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    // Reads exactly the declared number of bytes into szName.
    iRet = srcBuf.readCString(ref this.szName, (int)szNameSizeInfo);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    //检验最后一个字节是否为'\0'
    if (this.szName[(int)szNameSizeInfo-1] != (byte)0)
    {
      // The last byte read must be the terminator that pack always appends.
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }

    // The first zero has to sit right at the end. With a prefix of 11 but a zero at index 5,
    // cstrlen gives 5, plus 1 is 6, which does not equal 11, so the string is rejected.
    int iStrLenSzName = TdrTypeUtil.cstrlen(szName) + 1;
    if (szNameSizeInfo != iStrLenSzName)
    {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }

    uint szParentNameSizeInfo = 0;
    // szParentName goes through the same prefix, range, terminator and length checks as szName.
    iRet = srcBuf.readUInt32(ref szParentNameSizeInfo);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }

  
    if ((long)szParentNameSizeInfo > srcBuf.getLeftSize())
    {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }

    //校验是否超过字符串最大允许长度
    if ((int)szParentNameSizeInfo > this.szParentName.GetLength(0))
    {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
    }

    //校验是否字符串长度小于最小允许长度
    if (1 > szParentNameSizeInfo)
    {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    iRet = srcBuf.readCString(ref this.szParentName, (int)szParentNameSizeInfo);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    //检验最后一个字节是否为'\0'
    if (this.szParentName[(int)szParentNameSizeInfo-1] != (byte)0)
    {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }

    int iStrLenSzParentName = TdrTypeUtil.cstrlen(szParentName) + 1;
    if (szParentNameSizeInfo != iStrLenSzParentName)
    {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    // iVersion is read last, after both strings have passed validation.
    iRet = srcBuf.readInt32(ref this.iVersion);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }

    return iRet;
  }

  /**
  @brief  从二进制数据流中解包的接口
  @param[in] buffer  数据流存储的buffer
  @param[in]  size  buffer的大小，单位为字节
  @param[out] used_size  解包后实际数据占用大小
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if (null == buffer  ||
        0 == buffer.GetLength(0) ||
        size > buffer.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
    TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
    usedSize = srcBuf.getUsedSize();

    return iRet;
  }

  /**
  @brief  从二进制数据流中解包的接口
  @param[in] srcBuf  数据流
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
  {
    // load calls disableEndian on the caller's reader before reading; unpack does not.
    srcBuf.disableEndian();
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || RedPointCfg.CURRVERSION < cutVer)
    {
      cutVer = RedPointCfg.CURRVERSION;
    }

    if (RedPointCfg.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // Each string is read as a fixed 64-byte block. There is no length prefix and no terminator
    // check, so load consumes the same amount for every record whatever the text is.
    int iFieldSizeSzName = 64;

    iRet = srcBuf.readCString(ref this.szName, iFieldSizeSzName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    int iFieldSizeSzParentName = 64;

    iRet = srcBuf.readCString(ref this.szParentName, iFieldSizeSzParentName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // The integer follows the two fixed blocks.
    iRet = srcBuf.readInt32(ref this.iVersion);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }

    return iRet;
  }

  /**
  @brief  将数据打印为可视化字符串存储在字符串中
  @param[out]  buffer  可视信息存储的字符串
  @param[in]  indent  所有信息在输出字符串中的缩进
  @param[in]  separator  字段之间的分隔符
  @return   错误码
  */
  public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
  {
    TdrVisualBuf destBuf = new TdrVisualBuf();
    TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
    // The string is assigned even when printing stops early, so it can hold a partial listing.
    buffer = destBuf.getVisualBuf();

    return iRet;
  }

  /**
  @brief  将数据打印为可视化字符串存储在字符串中
  @param[out]  destBuf  可视信息存储的字符串
  @param[in]  indent  所有信息在输出字符串中的缩进
  @param[in]  separator  字段之间的分隔符
  @return   错误码
  */
  public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
  {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

    // printString is given the whole 64-byte array for each string field.
    iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", this.szName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szParentName]", this.szParentName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVersion]", "{0:d}", this.iVersion);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }

    return iRet;
  }

  /**
  @brief  得到二进制数据存储的大小信息
  @param[in] buffer  数据流存储的buffer
  @param[in] size  buffer的大小
  @param[out] size_info  数据对应的size信息
  @return   错误码
  */
  public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
  {
    // Unlike the other wrappers there is no null test, so a null buffer throws
    // NullReferenceException at GetLength.
    if (0 == buffer.GetLength(0)  ||
        size > buffer.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
    TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

    return iRet;
  }

  /**
  @brief  得到二进制数据存储的大小信息
  @param[in] srcBuf  数据流
  @param[out] size_info  数据对应的size信息
  @return   错误码
  */
  public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
  {
    // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching srcBuf or sizeInfo.
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }

}

}
