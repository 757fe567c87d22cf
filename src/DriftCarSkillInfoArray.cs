/*
 * Keeps four preallocated skill slots and a byte count, and serializes the count followed by that
 * many DriftCarSkillInfo entries, passing the clamped version down to each. Because the slots
 * exist from construction, unpack decodes straight into them. The byte can hold up to 255, but the
 * count is limited to 4, and that limit is checked in both directions.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class DriftCarSkillInfoArray
{
   public DriftCarSkillInfoArray ()
   {
      astDriftCarSkillInfo = new DriftCarSkillInfo[4];
      for (int i = 0; i < 4; ++i)
      {
            astDriftCarSkillInfo[i] = new DriftCarSkillInfo();
      }
   }

   public byte bNum;
   public DriftCarSkillInfo[] astDriftCarSkillInfo;

  public static readonly uint BASEVERSION = 609;
  public static readonly uint CURRVERSION = 609;

  public TdrError.ErrorType construct()
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if (cutVer == 0 || DriftCarSkillInfoArray.CURRVERSION < cutVer) {
      cutVer = DriftCarSkillInfoArray.CURRVERSION;
    }
    if (DriftCarSkillInfoArray.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt8(bNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    // Example: a bNum of 3 packs entries 0 to 2. A bNum of 5 returns TDR_ERR_REFER_SURPASS_COUNT
    // after the count byte has already gone out.
    if (4 < (uint)(bNum)) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for (int _i0 = 0; _i0 < bNum; ++_i0) {
      ret = astDriftCarSkillInfo[_i0].pack(ref destBuf, cutVer);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }

    }

    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || DriftCarSkillInfoArray.CURRVERSION < cutVer) {
      cutVer = DriftCarSkillInfoArray.CURRVERSION;
    }
    if (DriftCarSkillInfoArray.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt8(ref bNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    // This check must come before the loop, because indexing past the 4-element array would throw
    // instead of returning an error code.
    if (4 < (uint)(bNum)) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for (int _i0 = 0; _i0 < bNum; ++_i0) {
      ret = astDriftCarSkillInfo[_i0].unpack(ref srcBuf, cutVer);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }

    }

    return ret;
  }
}
}
