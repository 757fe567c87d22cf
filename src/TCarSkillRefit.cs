/*
 * Serializes a 32-bit vehicle ID followed by a nested TCarSkillInfo, so the stream carries the ID,
 * then the skill count, then the skills. The nested object is created in the constructor, and
 * unpack fills it in place.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class TCarSkillRefit
{
   public TCarSkillRefit ()
   {
      stTCarSkillInfo = new TCarSkillInfo();
   }

   public uint dwVehicleID;
   public TCarSkillInfo stTCarSkillInfo;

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
    // The clamped value, at most 547, is what gets passed to stTCarSkillInfo. Its own bounds are
    // also 547, so the nested version check passes whenever this one does.
    if (cutVer == 0 || TCarSkillRefit.CURRVERSION < cutVer) {
      cutVer = TCarSkillRefit.CURRVERSION;
    }
    if (TCarSkillRefit.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt32(dwVehicleID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = stTCarSkillInfo.pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || TCarSkillRefit.CURRVERSION < cutVer) {
      cutVer = TCarSkillRefit.CURRVERSION;
    }
    if (TCarSkillRefit.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // The ID is read before the nested block, matching the order pack uses.
    ret = srcBuf.readUInt32(ref dwVehicleID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = stTCarSkillInfo.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
