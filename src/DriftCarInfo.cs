/*
 * Encodes one car record as a fixed prefix of instance ID, car ID, quality byte and experience
 * (8+4+1+8 = 21 bytes), then the parts and skills lists, then an optional combat value. The cut
 * version is clamped into the range 609 to 636, passed unchanged to both nested lists and used to
 * decide whether the trailing field appears, so writer and reader must use the same version to
 * stay aligned.
 */
namespace Protocol
{
public class DriftCarInfo
{
    public static readonly uint BASEVERSION = 609;
    public static readonly uint CURRVERSION = 636;

/// <summary>
/// Version at which dwCarComBat joined the layout; older cut versions omit its four bytes.
/// </summary>
public static readonly uint VERSION_dwCarComBat = 636;

public DriftCarInfo()
{
    stCarPartsArray = new DriftCarPartInfoArray();
    stCarSkillArray = new DriftCarSkillInfoArray();
}
public tsf4g_tdr_csharp.TdrError.ErrorType construct()
{
    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
}
public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
{
    tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    // Example: cutVer 0 or 700 becomes 636, 620 stays 620, and 500 fails the next check with
    // TDR_ERR_CUTVER_TOO_SMALL.
    if (cutVer == 0 || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer)
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    iRet = destBuf.writeUInt64(ullInstanceID);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    iRet = destBuf.writeUInt32(dwCarID);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    iRet = destBuf.writeUInt8(bCarQuality);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    iRet = destBuf.writeUInt64(ullCarExp);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    // Nested lists are encoded with the same cut version so their own versioned fields follow this
    // record's choice.
    iRet = stCarPartsArray.pack(ref destBuf, cutVer);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    iRet = stCarSkillArray.pack(ref destBuf, cutVer);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    // With cutVer 620 this block is skipped and the record ends after the skills list; with 636
    // the value is appended.
    if (VERSION_dwCarComBat <= cutVer)
    {
        iRet = destBuf.writeUInt32(dwCarComBat);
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

    iRet = srcBuf.readUInt64(ref ullInstanceID);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    iRet = srcBuf.readUInt32(ref dwCarID);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    iRet = srcBuf.readUInt8(ref bCarQuality);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    iRet = srcBuf.readUInt64(ref ullCarExp);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    // unpack reads into the existing list objects allocated by the constructor.
    iRet = stCarPartsArray.unpack(ref srcBuf, cutVer);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    iRet = stCarSkillArray.unpack(ref srcBuf, cutVer);
    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
    {
        return iRet;
    }

    if (VERSION_dwCarComBat <= cutVer)
    {
        iRet = srcBuf.readUInt32(ref dwCarComBat);
        if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }
    }

    else
    {
        // A reader of an older layout gets no bytes for this field, so it is reset to 0 rather
        // than keeping a value from an earlier unpack of this instance.
        dwCarComBat = 0;
    }

    return iRet;
}
public ulong ullInstanceID;
public uint dwCarID;
public byte bCarQuality;
public ulong ullCarExp;
public DriftCarPartInfoArray stCarPartsArray;

public DriftCarSkillInfoArray stCarSkillArray;

public uint dwCarComBat;
}
}
