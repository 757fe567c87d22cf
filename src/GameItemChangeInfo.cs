/*
 * Encodes and decodes three UInt32 fields, dwItemID, dwUsedNum and dwCurNum, in that fixed order.
 * Both versions are 1, so every cutVer is clamped to 1 and the record has a single layout.
 */
using System;

namespace Protocol
{
public class GameItemChangeInfo
{
    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 1;
    public UInt32 dwItemID;
    public UInt32 dwUsedNum;
    public UInt32 dwCurNum;

    public GameItemChangeInfo()
    {
    }

    /// <summary>
    /// Leaves the fields as they are and reports success.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet ;
    }

    /// <summary>
    /// Writes the three fields in order and returns the first nonzero write result, with the
    /// earlier fields already in destBuf.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = destBuf.writeUInt32(dwItemID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwUsedNum);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwCurNum);
        if (iRet != 0)
        {
            return iRet;
        }


        return iRet;
    }


    /// <summary>
    /// Reads the fields back in the order pack wrote them; a failed read leaves the later fields
    /// with their previous values.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readUInt32(ref dwItemID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwUsedNum);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwCurNum);
        if (iRet != 0)
        {
            return iRet;
        }


        return iRet;
    }


}

}
