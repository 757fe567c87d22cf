/*
 * Encodes a skill unlock entry as a 16-bit skill ID followed by two bytes, the unlock level and
 * the maximum level, and decodes the same layout. pack and unpack share the version gate used by
 * the other messages here, with 543 as both the lower and the upper bound.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class TCarSkillUnlockInfo
{
   public TCarSkillUnlockInfo ()
   {
   }

   public ushort wTCarSkillID;
   public byte bUnlockLevel;
   public byte bMaxLevel;

  public static readonly uint BASEVERSION = 543;
  public static readonly uint CURRVERSION = 543;

  public TdrError.ErrorType construct()
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // Example: a cutVer of 600 is lowered to 543 and passes, while a cutVer of 500 stays 500 and
    // fails the next check.
    if (cutVer == 0 || TCarSkillUnlockInfo.CURRVERSION < cutVer) {
      cutVer = TCarSkillUnlockInfo.CURRVERSION;
    }
    if (TCarSkillUnlockInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt16(wTCarSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    // No relation between bUnlockLevel and bMaxLevel is enforced, and each byte is written as
    // given.
    ret = destBuf.writeUInt8(bUnlockLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt8(bMaxLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || TCarSkillUnlockInfo.CURRVERSION < cutVer) {
      cutVer = TCarSkillUnlockInfo.CURRVERSION;
    }
    if (TCarSkillUnlockInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt16(ref wTCarSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt8(ref bUnlockLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt8(ref bMaxLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
