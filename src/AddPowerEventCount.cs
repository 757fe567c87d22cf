
/*
 * Serializes four unsigned 32-bit counters to and from a TDR buffer under a version check. pack
 * writes dwAddPowerEventNum, dwAddPowerValue, dwAddPowerMaxValue and dwAddPowerMinValue in that
 * order, and unpack reads them back in the same order, so the two methods must stay in step. Both
 * stop at the first buffer call that fails and return its error.
 */
namespace Protocol
{
public class AddPowerEventCount
{
    public uint dwAddPowerEventNum;
    public uint dwAddPowerValue;
    public uint dwAddPowerMaxValue;
    public uint dwAddPowerMinValue;
    /// <summary>
    /// Base and current versions are both 25. After 0 or anything above 25 is turned into 25, the
    /// only cutVer that passes is 25 itself, and 1 through 24 fail.
    /// </summary>
    public static readonly uint BASEVERSION = 25;
    public static readonly uint CURRVERSION = 25;
    /// <summary>
    /// Does no work and always reports no error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0 means the current version, and a larger value than this type knows is cut
        // down to it.
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = destBuf.writeUInt32(dwAddPowerEventNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt32(dwAddPowerValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt32(dwAddPowerMaxValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt32(dwAddPowerMinValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // If a read fails partway through, the fields read before it already hold their new
        // values.
        iRet = srcBuf.readUInt32(ref dwAddPowerEventNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwAddPowerValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwAddPowerMaxValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwAddPowerMinValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
    }
}
