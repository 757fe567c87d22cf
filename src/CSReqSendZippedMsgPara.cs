/*
 * Holds a length-prefixed block of bytes and converts it to and from a TDR buffer: pack writes
 * dwMsgSize as a 32-bit value followed by that many single bytes from szMsgData, and unpack reads
 * them back in the same order. Both reject a version below BASEVERSION and a size above
 * ProtocolMacros.MAX_ZIPPED_MSG_SIZE.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
 //发送压缩服务器端
 public class CSReqSendZippedMsgPara
 {
  public uint dwMsgSize;
  public byte[] szMsgData;

  /// <summary>
  /// The array is allocated once at full capacity so unpack can fill it in place; only the first
  /// dwMsgSize bytes go on the wire.
  /// </summary>
  public  CSReqSendZippedMsgPara()
 {
  szMsgData = new byte[ProtocolMacros.MAX_ZIPPED_MSG_SIZE];
 }

 public static readonly uint BASEVERSION = 53;
 public static readonly uint CURRVERSION = 53;
 public TdrError.ErrorType construct()
 {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
 }

 public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
 {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION; since both constants are
    // 53, any other value below 53 fails.
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    iRet = destBuf.writeUInt32(dwMsgSize);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    if (ProtocolMacros.MAX_ZIPPED_MSG_SIZE < dwMsgSize)
    {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    for (int i = 0; i < dwMsgSize; i++)
    {
        iRet = destBuf.writeUInt8(szMsgData[i]);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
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
    iRet = srcBuf.readUInt32(ref dwMsgSize);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    if (ProtocolMacros.MAX_ZIPPED_MSG_SIZE < dwMsgSize)
    {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    for (int i = 0; i < dwMsgSize; i++)
    {
        iRet = srcBuf.readUInt8(ref szMsgData[i]);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    }
    return iRet;
 }



 }

}
