/*
 * Defines a request and response pair serialized through TDR at version 52: the request is a
 * single byte and the response is a single nested PromptInfo. Both classes clamp cutVer the same
 * way: 0 or anything above 52 is treated as 52, and anything lower is refused with
 * TDR_ERR_CUTVER_TOO_SMALL.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
 public class CSReqGetConLoginAwardImplPara
 {
  public byte bDunmyData;

 public static readonly uint BASEVERSION = 52;
 public static readonly uint CURRVERSION = 52;
 public TdrError.ErrorType construct()
 {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
 }

 public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
 {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // One byte is the entire request body.
    iRet = destBuf.writeUInt8(bDunmyData);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }

public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // Reading mirrors pack: the one byte is read back into bDunmyData.
    iRet = srcBuf.readUInt8(ref bDunmyData);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }



 }


 public class CSResGetConLoginAwardImplPara
 {
  public PromptInfo stResultInfo;

  /// <summary>
  /// The constructor creates stResultInfo so a freshly built response has an instance to delegate
  /// to.
  /// </summary>
  public  CSResGetConLoginAwardImplPara()
 {
  stResultInfo = new PromptInfo();
 }

 public static readonly uint BASEVERSION = 52;
 public static readonly uint CURRVERSION = 52;
 public TdrError.ErrorType construct()
 {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
 }

 public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
 {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // The whole response body is whatever PromptInfo.pack writes for the clamped cutVer.
    iRet = stResultInfo.pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }

public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // unpack delegates the same way, so the layout is defined entirely by PromptInfo.
    iRet = stResultInfo.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }



 }

}
