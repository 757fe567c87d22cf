/*
 * Writes and reads one skill as a 16-bit ID and an 8-bit level, in that order, after the usual
 * version gate. TCarSkillInfo holds an array of these and calls them with its own clamped version.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class TCarOneSkillInfo
{
   public TCarOneSkillInfo ()
   {
   }

   public ushort wSkillID;
   public byte bSkillLvl;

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
    // A cutVer of 0, or any value above 547, becomes 547. Values from 1 to 546 are rejected with
    // TDR_ERR_CUTVER_TOO_SMALL.
    if (cutVer == 0 || TCarOneSkillInfo.CURRVERSION < cutVer) {
      cutVer = TCarOneSkillInfo.CURRVERSION;
    }
    if (TCarOneSkillInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt16(wSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt8(bSkillLvl);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || TCarOneSkillInfo.CURRVERSION < cutVer) {
      cutVer = TCarOneSkillInfo.CURRVERSION;
    }
    if (TCarOneSkillInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // A read error on the ID returns at once and leaves bSkillLvl untouched.
    ret = srcBuf.readUInt16(ref wSkillID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt8(ref bSkillLvl);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
