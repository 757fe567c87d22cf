
/*
 * Packs a player's match result into a TDR write buffer and unpacks it back. The data covers ids,
 * a rank byte, two length-prefixed zero-terminated strings, a nested MatchCondition and a run of
 * score fields. The constructor allocates both string arrays and the condition object that pack
 * and unpack write into. Six trailing fields are tied to versions 33, 41, 55 and 684 and appear
 * only when the clamped cutVer reaches them, and unpack sets each skipped one to 0. Both methods
 * follow one field order and stop at the first error, so writer and reader must use the same
 * cutVer.
 */
namespace Protocol
{
public class MatchResultInfo
{
    public MatchResultInfo()
    {
        // The 36- and 1024-byte sizes bound each string including its terminator, and unpack
        // checks lengths against them.
        szName = new byte[36];
        szDesc = new byte[1024];
        stMatchCondition = new MatchCondition();
    }
    public uint dwID;
    public uint dwIconID;
    public byte bMyRank;
    public byte[] szName;
    public byte[] szDesc;
    public byte bGamePlay;
    public uint dwBeginTime;
    public MatchCondition stMatchCondition;
    public byte bAwardStatus;
    public uint dwFinalScore;
    public int iChangeSkillValue;
    public byte bNeedStatHistory;
    public byte bSkillValueType;
    public int iChangeBestScoreVar;
    public ulong ullEnlareFinalScore;
    /// <summary>
    /// A cutVer of 0 or anything above 684 means 684, and anything below 23 is refused.
    /// </summary>
    public static readonly uint BASEVERSION = 23;
    public static readonly uint CURRVERSION = 684;
    /// <summary>
    /// Three fields share version 33, so any cutVer from 33 on includes all three together.
    /// </summary>
    public static readonly uint VERSION_dwFinalScore = 33;
    public static readonly uint VERSION_iChangeSkillValue = 33;
    public static readonly uint VERSION_bNeedStatHistory = 33;
    public static readonly uint VERSION_bSkillValueType = 41;
    public static readonly uint VERSION_iChangeBestScoreVar = 55;
    /// <summary>
    /// Version 684 equals CURRVERSION, so ullEnlareFinalScore is sent only when cutVer is 0 or at
    /// least 684.
    /// </summary>
    public static readonly uint VERSION_ullEnlareFinalScore = 684;
    /// <summary>
    /// Does nothing and always returns no error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    /// <summary>
    /// Example: cutVer 50 writes dwFinalScore, iChangeSkillValue, bNeedStatHistory and
    /// bSkillValueType, but neither iChangeBestScoreVar (55) nor ullEnlareFinalScore (684).
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) 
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
        iRet = destBuf.writeUInt32(dwID);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt32(dwIconID);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // bMyRank sits between the ids and the name, so its byte must stay in that place on both
        // sides.
        iRet = destBuf.writeUInt8(bMyRank);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        {
            // The length prefix is reserved at usedSize before the text is known, then filled in
            // afterwards with the byte count past the prefix. For example, a 5-byte name gives 5 +
            // 1 = 6.
            int usedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int refByteSize = destBuf.getUsedSize();
            int nstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName);
            // Names of 36 or more bytes before the zero are refused, since 35 plus the terminator
            // is the most the 36-byte array on the reading side holds.
            if (nstrlen >= 36)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szName, nstrlen);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The zero is written as its own byte after the text, so it counts toward the length
            // written into the prefix.
            iRet = destBuf.writeUInt8(0);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int count = destBuf.getUsedSize() - refByteSize;
            iRet = destBuf.writeUInt32((uint)count, usedSize);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        {
            int usedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int refByteSize = destBuf.getUsedSize();
            int nstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc);
            // The description follows the same layout, capped at 1023 bytes plus the zero.
            if (nstrlen >= 1024)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szDesc, nstrlen);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int count = destBuf.getUsedSize() - refByteSize;
            // The count goes into the reserved slot at usedSize before the fields that follow are
            // written.
            iRet = destBuf.writeUInt32((uint)count, usedSize);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        iRet = destBuf.writeUInt8(bGamePlay);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt32(dwBeginTime);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The nested condition is packed with the clamped cutVer.
        iRet = stMatchCondition.pack(ref destBuf, cutVer);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(bAwardStatus);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Each trailing field below is written only when cutVer has reached the version it was
        // added in, and always in this order.
        if (VERSION_dwFinalScore <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwFinalScore);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        if (VERSION_iChangeSkillValue <= cutVer)
        {
            // iChangeSkillValue and iChangeBestScoreVar are signed 32-bit values, and
            // ullEnlareFinalScore is an unsigned 64-bit value.
            iRet = destBuf.writeInt32(iChangeSkillValue);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        if (VERSION_bNeedStatHistory <= cutVer)
        {
            iRet = destBuf.writeUInt8(bNeedStatHistory);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        if (VERSION_bSkillValueType <= cutVer)
        {
            iRet = destBuf.writeUInt8(bSkillValueType);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        if (VERSION_iChangeBestScoreVar <= cutVer)
        {
            iRet = destBuf.writeInt32(iChangeBestScoreVar);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        if (VERSION_ullEnlareFinalScore <= cutVer)
        {
            iRet = destBuf.writeUInt64(ullEnlareFinalScore);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        return iRet;
    }
    /// <summary>
    /// Reads what pack wrote, in the same order and with the same clamp and version gates.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Example: cutVer 0 becomes 684 and every trailing field is read, while cutVer 10 fails
        // with TDR_ERR_CUTVER_TOO_SMALL before the buffer is touched.
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt32(ref dwID);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwIconID);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bMyRank);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        uint strbuf_len_szName = 0;
        // The name length counts the terminator. It is checked against the bytes left, the 36-byte
        // array and a minimum of 1 before the text is read.
        iRet = srcBuf.readUInt32(ref strbuf_len_szName);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if((long)strbuf_len_szName > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if((int)strbuf_len_szName > szName.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > strbuf_len_szName)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        // On any failure in this method, fields read before it keep their new values.
        iRet = srcBuf.readCString(ref szName, (int)strbuf_len_szName);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Both checks must pass: the last byte read is zero and no zero appears earlier. So length
        // 6 needs exactly 5 non-zero bytes followed by a zero.
        if(0 != szName[strbuf_len_szName - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        {
            int nstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName);
            if (strbuf_len_szName != nstrlen + 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
        }
        uint strbuf_len_szDesc = 0;
        iRet = srcBuf.readUInt32(ref strbuf_len_szDesc);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Same checks for the description, against its 1024-byte array.
        if((long)strbuf_len_szDesc > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if((int)strbuf_len_szDesc > szDesc.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > strbuf_len_szDesc)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szDesc, (int)strbuf_len_szDesc);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if(0 != szDesc[strbuf_len_szDesc - 1])
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        {
            int nstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc);
            if (strbuf_len_szDesc != nstrlen + 1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
        }
        // After the strings come bGamePlay, dwBeginTime, the nested condition and bAwardStatus,
        // all read regardless of cutVer.
        iRet = srcBuf.readUInt8(ref bGamePlay);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwBeginTime);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The condition is unpacked with the same clamped cutVer that pack passed down.
        iRet = stMatchCondition.unpack(ref srcBuf, cutVer);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bAwardStatus);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // A field newer than cutVer is not read and is set to 0. So with cutVer 40,
        // bSkillValueType, iChangeBestScoreVar and ullEnlareFinalScore all come back as 0.
        if (VERSION_dwFinalScore <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwFinalScore);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        else
        {
            dwFinalScore = 0;
        }
        // iChangeSkillValue and bNeedStatHistory share version 33 with dwFinalScore, so they are
        // present or zeroed together.
        if (VERSION_iChangeSkillValue <= cutVer)
        {
            iRet = srcBuf.readInt32(ref iChangeSkillValue);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        else
        {
            iChangeSkillValue = 0;
        }
        if (VERSION_bNeedStatHistory <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bNeedStatHistory);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        else
        {
            bNeedStatHistory = 0;
        }
        if (VERSION_bSkillValueType <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bSkillValueType);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        else
        {
            bSkillValueType = 0;
        }
        if (VERSION_iChangeBestScoreVar <= cutVer)
        {
            iRet = srcBuf.readInt32(ref iChangeBestScoreVar);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        else
        {
            iChangeBestScoreVar = 0;
        }
        // The 8-byte score is read only at cutVer 684, the current version.
        if (VERSION_ullEnlareFinalScore <= cutVer)
        {
            iRet = srcBuf.readUInt64(ref ullEnlareFinalScore);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        else
        {
            ullEnlareFinalScore = 0;
        }
        return iRet;
    }
    }
}
