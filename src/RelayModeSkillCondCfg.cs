/*
 * Packs and unpacks five single-byte values: a flag and four per-letter car counts. pack writes
 * every field with writeUInt8 in declaration order, and unpack reads them back in that same order.
 * Reordering one side only would shift values between fields without raising any error. The
 * version gate accepts 0 or anything from 235 up, and treats all of them as 235.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class RelayModeSkillCondCfg
{
   public RelayModeSkillCondCfg ()
   {
   }

   public byte bCondFlag;
   public byte bSCarNum;
   public byte bACarNum;
   public byte bBCarNum;
   public byte bCCarNum;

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
    // A cutVer such as 200 returns TDR_ERR_CUTVER_TOO_SMALL here, before any byte is written.
    if (cutVer == 0 || RelayModeSkillCondCfg.CURRVERSION < cutVer) {
      cutVer = RelayModeSkillCondCfg.CURRVERSION;
    }
    if (RelayModeSkillCondCfg.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // Each write's error code is returned at once, so the remaining fields are skipped as soon as
    // the buffer reports a problem.
    ret = destBuf.writeUInt8(bCondFlag);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt8(bSCarNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt8(bACarNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt8(bBCarNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt8(bCCarNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || RelayModeSkillCondCfg.CURRVERSION < cutVer) {
      cutVer = RelayModeSkillCondCfg.CURRVERSION;
    }
    if (RelayModeSkillCondCfg.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // A failure partway through leaves the earlier fields updated and the later ones unchanged,
    // and nothing is rolled back.
    ret = srcBuf.readUInt8(ref bCondFlag);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt8(ref bSCarNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt8(ref bACarNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt8(ref bBCarNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt8(ref bCCarNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
