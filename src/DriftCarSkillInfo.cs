/*
 * Encodes one skill entry as a 32-bit ID followed by a 16-bit level, and decodes it back in the
 * same order. Both directions share the version gate that rejects requests older than 609.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class DriftCarSkillInfo
{
   public DriftCarSkillInfo ()
   {
   }

   public uint dwSkillID;
   public ushort wSkillLevel;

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
    // A cutVer of 0, or one larger than 609, falls back to 609, so callers can pass 0 to mean the
    // latest layout.
    if (cutVer == 0 || DriftCarSkillInfo.CURRVERSION < cutVer) {
      cutVer = DriftCarSkillInfo.CURRVERSION;
    }
    if (DriftCarSkillInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt32(dwSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt16(wSkillLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || DriftCarSkillInfo.CURRVERSION < cutVer) {
      cutVer = DriftCarSkillInfo.CURRVERSION;
    }
    if (DriftCarSkillInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // The ID is read before the level to mirror pack. Swapping the order on either side alone
    // would misalign every following field.
    ret = srcBuf.readUInt32(ref dwSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt16(ref wSkillLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
