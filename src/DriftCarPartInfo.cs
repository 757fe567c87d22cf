/*
 * Carries three part fields and encodes them as a 16-bit, an 8-bit and a 32-bit unsigned value, in
 * that fixed order. pack and unpack check the version the same way and must keep the same field
 * sequence, because nothing in the stream marks where a field begins.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class DriftCarPartInfo
{
   public DriftCarPartInfo ()
   {
   }

   public ushort wPartsLevel;
   public byte bPartsQuality;
   public uint dwPartsID;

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
    // Version 0 means current, and anything above 609 is clamped to 609. Any value from 1 to 608
    // returns TDR_ERR_CUTVER_TOO_SMALL before anything is written.
    if (cutVer == 0 || DriftCarPartInfo.CURRVERSION < cutVer) {
      cutVer = DriftCarPartInfo.CURRVERSION;
    }
    if (DriftCarPartInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt16(wPartsLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt8(bPartsQuality);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    ret = destBuf.writeUInt32(dwPartsID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || DriftCarPartInfo.CURRVERSION < cutVer) {
      cutVer = DriftCarPartInfo.CURRVERSION;
    }
    if (DriftCarPartInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // Each read stops at the first failure, so the later fields keep whatever values they held
    // before the call.
    ret = srcBuf.readUInt16(ref wPartsLevel);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt8(ref bPartsQuality);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readUInt32(ref dwPartsID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
