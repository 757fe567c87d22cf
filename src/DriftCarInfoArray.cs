/*
 * Holds up to 300 car records as a count plus a preallocated array, and encodes them as a 16-bit
 * count followed by that many records. The count is bounded against the fixed capacity on both
 * pack and unpack, and only the first wNum entries are touched.
 */
namespace Protocol
{
public class DriftCarInfoArray
{
    public static readonly uint BASEVERSION = 609;
    public static readonly uint CURRVERSION = 636;

public DriftCarInfoArray()
{
    // Every slot is filled now so the loops can index any entry below wNum without allocating.
    astDriftCarInfo = new DriftCarInfo[300];
    for (int i = 0; i < 300; i++)
    {
        astDriftCarInfo[i] = new DriftCarInfo();
    }
}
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

    iRet = destBuf.writeUInt16(wNum);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    // A count above 300 returns TDR_ERR_REFER_SURPASS_COUNT before any record is written; the
    // count field is already in the buffer at that point.
    if (300 < wNum)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    for (int i = 0; i < wNum; i++)
    {
        iRet = astDriftCarInfo[i].pack(ref destBuf, cutVer);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    }
    return iRet;
}

public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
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

    iRet = srcBuf.readUInt16(ref wNum);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    // Checked right after reading the count, so a value like 500 from the stream fails before
    // indexing past the array.
    if (300 < wNum)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // Entries at wNum and above keep whatever they held before; wNum 0 reads no records.
    for (int i = 0; i < wNum; i++)
    {
        iRet = astDriftCarInfo[i].unpack(ref srcBuf, cutVer);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    }
    return iRet;
}
public ushort wNum;
public DriftCarInfo[] astDriftCarInfo;
}
}
