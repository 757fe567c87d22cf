/*
 * Holds one racer-level record as nineteen public fields and converts it to and from a binary
 * stream and to readable text. Each byte-array overload of pack, unpack and load checks the
 * caller's array and size, wraps it in a TdrWriteBuf or TdrReadBuf, and hands off to the buffer
 * overload. The buffer overload walks every field in one fixed order and stops at the first code
 * that is not TDR_NO_ERROR. The stream holds only raw values with no field tags, so pack, unpack,
 * load and visualize must all keep the same field order.
 */
using tsf4g_tdr_csharp;
namespace BrimeTra
{
public class RacerLevel : tsf4g_csharp_interface
{
  /// <summary>
  /// Packed first, as an unsigned 32-bit value, and read back with readUInt32 at the same position.
  /// </summary>
  public uint dwRacerID;
  /// <summary>
  /// The only single-byte field; visualize prints it in hex, so level 10 shows as 0x0a.
  /// </summary>
  public byte bLevel;
  public uint dwUpgradeGold;
  public int iAddScoreBonusRatio;
  public int iAddExpBonusRatio;
  public int iAddShootBonusScoreRatio;
  public int iAddSuperJetExtraTime;
  public int iAddMagnetExtraTime;
  public int iAddEnergyBombBonusScoreRatio;
  public int iAddInvisibleExtraTime;
  public int iExtraGas;
  public int iMagnet;
  public int iMassBoost;
  public int iBonusGoldRatio;
  public int iCheckPointAddExtraGasRatio;
  public int iRacerSkillID;
  public int iPara1;
  public int iPara2;
  public int iPara3;
  /// <summary>
  /// Both versions are 1, so after cutVer is clamped the only value that passes is 1, and no field
  /// depends on the version.
  /// </summary>
  public static readonly uint BASEVERSION = 1;
  public static readonly uint CURRVERSION = 1;
  /**
  @brief construct构造接口, 成员采用类对象形式时需要构造
  @return   错误码                            了
  */
  public TdrError.ErrorType construct()
  {
    // Does no work and always reports success, so every field keeps its C# default of zero until
    // it is assigned or unpacked.
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
  }
  /**
  @brief  打包二进制流的接口
  @param[out] buffer  数据流存储的buffer
  @param[in]  size  buffer的大小，单位为字节
  @param[out]  usedSize  打包后实际数据占用大小
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    // Rejects a null array, an empty array or a size larger than the array; a size smaller than
    // the array is accepted and passed to TdrWriteBuf together with the array.
    if (null == buffer  ||
        0 == buffer.GetLength(0) ||
        size > buffer.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

    // All encoding happens in the TdrWriteBuf overload; this wrapper only adapts the raw array.
    TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
    {
      // buffer and usedSize are written back only on success, so after a failure the caller's
      // usedSize keeps the value it passed in.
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
    // A cutVer of 0 or one above CURRVERSION is replaced by CURRVERSION, so 0 and 5 both become 1
    // here.
    if (0 == cutVer || RacerLevel.CURRVERSION < cutVer)
    {
      cutVer = RacerLevel.CURRVERSION;
    }

    // With cutVer clamped to 1 and BASEVERSION equal to 1, this test cannot fail as the constants
    // stand; it only matters if BASEVERSION is raised above a requested cutVer.
    if (RacerLevel.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }


    // Fields go out in declaration order. If a write fails partway, the method returns at once and
    // the bytes already written stay in destBuf. If each 32-bit write takes four bytes and
    // writeUInt8 takes one, a full record is 4 + 1 + 4 + 16 × 4 = 73 bytes.
    iRet = destBuf.writeUInt32(this.dwRacerID);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // The one 8-bit write; unpack and load must call readUInt8 at this same position, or every
    // later field shifts by three bytes.
    iRet = destBuf.writeUInt8(this.bLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeUInt32(this.dwUpgradeGold);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iAddScoreBonusRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iAddExpBonusRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iAddShootBonusScoreRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iAddSuperJetExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iAddMagnetExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iAddEnergyBombBonusScoreRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iAddInvisibleExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iExtraGas);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iMagnet);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iMassBoost);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iBonusGoldRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iCheckPointAddExtraGasRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iRacerSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // The three generic parameters are written last. A new field has to go in at the same place in
    // pack, unpack, load and visualize.
    iRet = destBuf.writeInt32(this.iPara1);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iPara2);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = destBuf.writeInt32(this.iPara3);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }

    // Every failure returns earlier, so reaching this line means iRet is TDR_NO_ERROR.
    return iRet;
  }

  /**
  @brief  从二进制数据流中解包的接口
  @param[in] buffer  数据流存储的buffer
  @param[in]  size  buffer的大小，单位为字节
  @param[out]  usedSize  解包后实际数据占用大小
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    // Applies the same array and size checks as pack before any reading starts.
    if (null == buffer  ||
        0 == buffer.GetLength(0) ||
        size > buffer.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
    TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
    // usedSize is set whether or not unpack succeeded, so after a failure it reports how far the
    // reader had got.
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
    // Clamps cutVer the same way pack does, so both sides agree on version 1.
    if (0 == cutVer || RacerLevel.CURRVERSION < cutVer)
    {
      cutVer = RacerLevel.CURRVERSION;
    }

    if (RacerLevel.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // Values are read straight into this object's fields. After a failure partway through, the
    // earlier fields hold new values and the later ones keep their old values.
    iRet = srcBuf.readUInt32(ref this.dwRacerID);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // Reads back the single byte that pack wrote for bLevel.
    iRet = srcBuf.readUInt8(ref this.bLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readUInt32(ref this.dwUpgradeGold);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddScoreBonusRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddExpBonusRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddShootBonusScoreRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddSuperJetExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddMagnetExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddEnergyBombBonusScoreRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddInvisibleExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iExtraGas);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iMagnet);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iMassBoost);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iBonusGoldRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iCheckPointAddExtraGasRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // Mirrors the order used in pack; a mismatch here would put each value into the wrong field
    // without any error being returned.
    iRet = srcBuf.readInt32(ref this.iRacerSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iPara1);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iPara2);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iPara3);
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
  @param[out]  usedSize  解包后实际数据占用大小
  @param[in]  cutVer  需要CUT掉的版本
  @return   错误码
  */
  public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    // Same argument checks as unpack; only the delegated method differs.
    if (null == buffer  ||
        0 == buffer.GetLength(0) ||
        size > buffer.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
    TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
    // As in unpack, usedSize is reported even when load fails.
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
    // This disableEndian call on the caller's reader is the only difference between load and
    // unpack; the clamping and the field reads that follow match unpack exactly.
    srcBuf.disableEndian();
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || RacerLevel.CURRVERSION < cutVer)
    {
      cutVer = RacerLevel.CURRVERSION;
    }

    if (RacerLevel.BASEVERSION > cutVer)
    {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // Same field order and widths as pack and unpack.
    iRet = srcBuf.readUInt32(ref this.dwRacerID);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readUInt8(ref this.bLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readUInt32(ref this.dwUpgradeGold);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddScoreBonusRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddExpBonusRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddShootBonusScoreRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddSuperJetExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddMagnetExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddEnergyBombBonusScoreRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iAddInvisibleExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iExtraGas);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iMagnet);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iMassBoost);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iBonusGoldRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iCheckPointAddExtraGasRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iRacerSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iPara1);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iPara2);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = srcBuf.readInt32(ref this.iPara3);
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
    // A new TdrVisualBuf is created for each call. The string is assigned even on failure, so it
    // then holds only the lines printed before the failing field.
    TdrVisualBuf destBuf = new TdrVisualBuf();
    TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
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

    // Each field is printed under its bracketed name with a format string; "{0:d}" gives decimal,
    // so a dwRacerID of 1001 prints as 1001.
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwRacerID]", "{0:d}", this.dwRacerID);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // "0x{0:x2}" pads to two lowercase hex digits, so 255 prints as 0xff and 3 as 0x03.
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bLevel]", "0x{0:x2}", this.bLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwUpgradeGold]", "{0:d}", this.dwUpgradeGold);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddScoreBonusRatio]", "{0:d}", this.iAddScoreBonusRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddExpBonusRatio]", "{0:d}", this.iAddExpBonusRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddShootBonusScoreRatio]", "{0:d}", this.iAddShootBonusScoreRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddSuperJetExtraTime]", "{0:d}", this.iAddSuperJetExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddMagnetExtraTime]", "{0:d}", this.iAddMagnetExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddEnergyBombBonusScoreRatio]", "{0:d}", this.iAddEnergyBombBonusScoreRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddInvisibleExtraTime]", "{0:d}", this.iAddInvisibleExtraTime);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExtraGas]", "{0:d}", this.iExtraGas);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMagnet]", "{0:d}", this.iMagnet);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMassBoost]", "{0:d}", this.iMassBoost);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBonusGoldRatio]", "{0:d}", this.iBonusGoldRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCheckPointAddExtraGasRatio]", "{0:d}", this.iCheckPointAddExtraGasRatio);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRacerSkillID]", "{0:d}", this.iRacerSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPara1]", "{0:d}", this.iPara1);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPara2]", "{0:d}", this.iPara2);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
      return iRet;
    }
    // The last field printed; the output has the same order as the binary layout.
    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPara3]", "{0:d}", this.iPara3);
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
    // There is no null test here, unlike pack and unpack, so a null buffer throws
    // NullReferenceException at GetLength instead of returning an error code.
    if (0 == buffer.GetLength(0)  ||
        size > buffer.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
    // When the checks pass, the result is whatever the TdrReadBuf overload returns, and that
    // overload leaves sizeInfo as it was.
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
    // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO; it never reads srcBuf or writes sizeInfo.
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }

}
}
