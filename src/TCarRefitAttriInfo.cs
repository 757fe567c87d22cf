/*
 * Serializes a byte attribute ID followed by a float parameter, and reads them back in the same
 * order. The version gate accepts 0 or any value from 543 up.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class TCarRefitAttriInfo
{
   public TCarRefitAttriInfo ()
   {
   }

   public byte bAttriID;
   public float fPara1;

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
    if (cutVer == 0 || TCarRefitAttriInfo.CURRVERSION < cutVer) {
      cutVer = TCarRefitAttriInfo.CURRVERSION;
    }
    if (TCarRefitAttriInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt8(bAttriID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    // The float goes through writeFloat, so its encoding is whatever the buffer uses for floats.
    // unpack must read it back with readFloat to match.
    ret = destBuf.writeFloat(fPara1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }


    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    

    if (cutVer == 0 || TCarRefitAttriInfo.CURRVERSION < cutVer) {
      cutVer = TCarRefitAttriInfo.CURRVERSION;
    }
    if (TCarRefitAttriInfo.BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // If the ID read fails, fPara1 keeps its previous value and the error is returned as is.
    ret = srcBuf.readUInt8(ref bAttriID);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    ret = srcBuf.readFloat(ref fPara1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    

    return ret;
  }
}
}
