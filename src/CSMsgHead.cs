/*
 * Reads and writes a fixed-layout message header of six unsigned integers with no versioned
 * fields, so every encoded header has the same size. pack and unpack walk the fields in the same
 * order and widths, and that mirrored order is the wire format: reordering or resizing one side
 * alone would shift every later field. Each step stops at the first buffer error and returns it.
 */
namespace Protocol
{
public class CSMsgHead
{
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

    public CSMsgHead()
    {}
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
}
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
    
        // The length is written as stored; nothing here computes it from the body, so the caller
        // sets it before packing.
        iRet = destBuf.writeUInt32(dwMsgLen);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32(dwUID);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32(dwSessionID);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        // The two 16-bit fields sit between the 32-bit ones, and 4+4+4+2+2+4 gives a 20-byte
        // header.
        iRet = destBuf.writeUInt16(wMsgID);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt16(wMsgSeq);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = destBuf.writeUInt32(dwClientTime);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
    
        return iRet;
    }
    
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    
        // Same clamp as pack: 0 or a value above CURRVERSION becomes CURRVERSION, so both sides
        // agree on the layout.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
    
        // Fields are read straight into this instance; if a later read fails, the fields read
        // before it already hold new values while the rest keep their old ones.
        iRet = srcBuf.readUInt32(ref dwMsgLen);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwUID);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwSessionID);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt16(ref wMsgID);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt16(ref wMsgSeq);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
        iRet = srcBuf.readUInt32(ref dwClientTime);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    
    
        return iRet;
    }
/// <summary>
/// These public fields are filled by unpack through ref; their declaration order does not set the
/// wire order, the sequence of pack and unpack calls does.
/// </summary>
public uint dwMsgLen;
public uint dwUID;
public uint dwSessionID;
public ushort wMsgID;
public ushort wMsgSeq;
public uint dwClientTime;
}
}
