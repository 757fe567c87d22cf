/*
 * Holds up to six part records behind a one-byte count, and serializes the count followed by only
 * that many records. The constructor fills all six slots, so pack and unpack can call into any
 * entry without a null check. unpack overwrites the existing objects in place rather than
 * allocating new ones. The clamped version is handed down to each record.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class DriftCarPartInfoArray
{
   public DriftCarPartInfoArray ()
   {
      astDriftCarPartInfo = new DriftCarPartInfo[6];
      for (int i = 0; i < 6; ++i)
      {
            astDriftCarPartInfo[i] = new DriftCarPartInfo();
      }
   }

   public byte bNum;
   public DriftCarPartInfo[] astDriftCarPartInfo;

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
    if (cutVer == 0 || DriftCarPartInfoArray.CURRVERSION < cutVer) {
      cutVer = DriftCarPartInfoArray.CURRVERSION;
    }
    if (DriftCarPartInfoArray.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt8(bNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    // The count byte has already been written at this point. A count above 6, such as 7, stops
    // here before any record is touched.
    if (6 < (uint)(bNum)) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for (int _i0 = 0; _i0 < bNum; ++_i0) {
      ret = astDriftCarPartInfo[_i0].pack(ref destBuf, cutVer);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }

    }

    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || DriftCarPartInfoArray.CURRVERSION < cutVer) {
      cutVer = DriftCarPartInfoArray.CURRVERSION;
    }
    if (DriftCarPartInfoArray.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt8(ref bNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    if (6 < (uint)(bNum)) {
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    // Only the first bNum slots are refreshed, and slots past the count keep their earlier
    // contents. A rejected count stays stored in bNum.
    for (int _i0 = 0; _i0 < bNum; ++_i0) {
      ret = astDriftCarPartInfo[_i0].unpack(ref srcBuf, cutVer);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }

    }

    return ret;
  }
}
}
