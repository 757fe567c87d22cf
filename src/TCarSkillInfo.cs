/*
 * Stores up to six TCarOneSkillInfo entries behind the one-byte bSkillNum, and serializes the
 * count followed by that many entries. All six entries are created up front, so unpack reuses them
 * and decodes in place. TCarSkillRefit embeds one of these and passes it a version it has already
 * clamped.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class TCarSkillInfo
{
   public TCarSkillInfo ()
   {
      astTCarSkillInfo = new TCarOneSkillInfo[6];
      for (int i = 0; i < 6; ++i)
      {
            astTCarSkillInfo[i] = new TCarOneSkillInfo();
      }
   }

   public byte bSkillNum;
   public TCarOneSkillInfo[] astTCarSkillInfo;

  public static readonly uint BASEVERSION = 547;
  public static readonly uint CURRVERSION = 547;

  public TdrError.ErrorType construct()
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if (cutVer == 0 || TCarSkillInfo.CURRVERSION < cutVer) {
      cutVer = TCarSkillInfo.CURRVERSION;
    }
    if (TCarSkillInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt8(bSkillNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    // Only counts from 0 to 6 pass. With 0 the loop does nothing and only the count byte is
    // emitted.
    if (6 < (uint)(bSkillNum)) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for (int _i0 = 0; _i0 < bSkillNum; ++_i0) {
      ret = astTCarSkillInfo[_i0].pack(ref destBuf, cutVer);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }

    }

    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || TCarSkillInfo.CURRVERSION < cutVer) {
      cutVer = TCarSkillInfo.CURRVERSION;
    }
    if (TCarSkillInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt8(ref bSkillNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    if (6 < (uint)(bSkillNum)) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    // Entries beyond bSkillNum are not cleared. For example, decoding a count of 2 after an
    // earlier decode of 5 leaves entries 2 to 4 holding the old data.
    for (int _i0 = 0; _i0 < bSkillNum; ++_i0) {
      ret = astTCarSkillInfo[_i0].unpack(ref srcBuf, cutVer);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }

    }

    return ret;
  }
}
}
