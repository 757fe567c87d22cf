
/*
 * Moves four unsigned 32-bit fields between this object and a TDR buffer. pack writes
 * dwConsumePowerEventNum, dwConsumePowerValue, dwConsumePowerMaxValue and dwConsumePowerMinValue
 * in that order, and unpack reads them in the same order. Both first settle the version and then
 * return at the first buffer call that fails, so any change to the field order must be made in
 * both methods.
 */
namespace Protocol
{
public class ConsumePowerEventCount
{
    public uint dwConsumePowerEventNum;
    public uint dwConsumePowerValue;
    public uint dwConsumePowerMaxValue;
    public uint dwConsumePowerMinValue;
    /// <summary>
    /// With base and current version both 25, a cutVer of 0 or above 25 becomes 25 and is accepted,
    /// while 1 to 24 return TDR_ERR_CUTVER_TOO_SMALL.
    /// </summary>
    public static readonly uint BASEVERSION = 25;
    public static readonly uint CURRVERSION = 25;
    /// <summary>
    /// Has nothing to set up and always returns no error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Zero stands for the current version, and newer numbers are cut down to it.
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = destBuf.writeUInt32(dwConsumePowerEventNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt32(dwConsumePowerValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt32(dwConsumePowerMaxValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // An error from this last write still leaves the three earlier values in destBuf.
        iRet = destBuf.writeUInt32(dwConsumePowerMinValue);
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
        // If a read fails, the fields before it already hold the values read so far.
        iRet = srcBuf.readUInt32(ref dwConsumePowerEventNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwConsumePowerValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwConsumePowerMaxValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwConsumePowerMinValue);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
    }
}
