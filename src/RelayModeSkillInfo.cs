/*
 * Composes a VehicleSkill and a RelayModeSkillCondCfg and serializes them back to back by
 * delegating to each member's own pack and unpack. Both members are created in the constructor, so
 * neither call runs on a null reference unless a caller replaces them. The version clamped here is
 * the one handed to both members.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class RelayModeSkillInfo
{
   public RelayModeSkillInfo ()
   {
      stSkillInfo = new VehicleSkill();
      stSkillCond = new RelayModeSkillCondCfg();
   }

   public VehicleSkill stSkillInfo;
   public RelayModeSkillCondCfg stSkillCond;

  public static readonly uint BASEVERSION = 235;
  public static readonly uint CURRVERSION = 235;

  public TdrError.ErrorType construct()
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if (cutVer == 0 || RelayModeSkillInfo.CURRVERSION < cutVer) {
      cutVer = RelayModeSkillInfo.CURRVERSION;
    }
    if (RelayModeSkillInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // The skill goes first and the condition second, and unpack follows the same order. A failure
    // in the first member skips the second.
    ret = stSkillInfo.pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = stSkillCond.pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || RelayModeSkillInfo.CURRVERSION < cutVer) {
      cutVer = RelayModeSkillInfo.CURRVERSION;
    }
    if (RelayModeSkillInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = stSkillInfo.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = stSkillCond.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
