/*
 * Serializes a single unsigned 32-bit ID to and from TDR buffers, with pack writing and unpack
 * reading the same one field so the two stay mirror images. Both methods first normalise the
 * requested version and refuse one older than the type supports.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class BattleVehicleParam
{
   public BattleVehicleParam ()
   {
   }

   public uint dwBattleVehicleID;

  public static readonly uint BASEVERSION = 71;
  public static readonly uint CURRVERSION = 71;

  public TdrError.ErrorType construct()
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // A cutVer of 0, or one above 71, is treated as 71. Since both bounds are 71, any other value
    // below that, such as 70, fails the next check.
    if (cutVer == 0 || BattleVehicleParam.CURRVERSION < cutVer) {
      cutVer = BattleVehicleParam.CURRVERSION;
    }
    if (BattleVehicleParam.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt32(dwBattleVehicleID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || BattleVehicleParam.CURRVERSION < cutVer) {
      cutVer = BattleVehicleParam.CURRVERSION;
    }
    if (BattleVehicleParam.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt32(ref dwBattleVehicleID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
