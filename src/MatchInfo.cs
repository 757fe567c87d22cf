
/*
 * Packs a match description into a TDR write buffer and unpacks it back. The data covers scalar
 * fields, three length-prefixed zero-terminated byte strings, a nested MatchCondition and up to
 * ten MatchAwardInfo entries. The constructor allocates every array and nested object up front,
 * and pack and unpack rely on those fixed sizes. Both methods walk the fields in one fixed order
 * and pass the clamped cutVer on to the nested types. Fields added at versions 29, 32 and 34
 * appear only when cutVer reaches them, so writer and reader must agree on cutVer, and each method
 * returns the first error it meets.
 */
namespace Protocol
{
public class MatchInfo
{
    public MatchInfo()
    {
        // The array sizes 36, 1024 and 512 are the limits that pack and unpack enforce on each
        // string, counting its terminating zero.
        szName = new byte[36];
        szDesc = new byte[1024];
        stMatchCondition = new MatchCondition();
        // All ten award slots are filled here, so pack and unpack can index any slot below
        // bAwardRankNum without a null check.
        astMatchAwardInfo = new MatchAwardInfo[10];
        for (int i = 0; i < 10; ++i)
        {
            astMatchAwardInfo[i] = new MatchAwardInfo();
        }
        szConditionDesc = new byte[512];
    }
    public uint dwID;
    public uint dwIconID;
    public byte[] szName;
    public byte[] szDesc;
    public byte bGamePlay;
    public uint dwBeginTime;
    public uint dwEndTime;
    public byte bMaxPlayerNum;
    public uint dwTotalPlayerNum;
    public MatchCondition stMatchCondition;
    public byte bAwardRankNum;
    public MatchAwardInfo[] astMatchAwardInfo;
    public byte[] szConditionDesc;
    public ushort wMaxPlayGameNum;
    public short nRemainGameNum;
    /// <summary>
    /// A cutVer below 23 is refused, and 0 or anything above 184 is treated as 184. The three
    /// VERSION_ constants below gate the fields added after the base layout.
    /// </summary>
    public static readonly uint BASEVERSION = 23;
    public static readonly uint CURRVERSION = 184;
    public static readonly uint VERSION_szConditionDesc = 29;
    public static readonly uint VERSION_wMaxPlayGameNum = 32;
    public static readonly uint VERSION_nRemainGameNum = 34;
    /// <summary>
    /// Does nothing and always returns no error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
    /// <summary>
    /// Example: cutVer 30 is kept as it is, so szConditionDesc is written but wMaxPlayGameNum (from
    /// 32) and nRemainGameNum (from 34) are not.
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
        {
            // Each string is written as a 4-byte length followed by its bytes and a zero. The
            // position is saved and 4 bytes are reserved first, because the length is only known
            // after the string is written; the length is then patched in at usedSize.
            int usedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int refByteSize = destBuf.getUsedSize();
            int nstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName);
            // At most 35 bytes before the first zero are allowed, which leaves room for the
            // terminator within the 36-byte array on the reading side.
            if (nstrlen >= 36)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szName, nstrlen);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The terminator is written as a separate byte, so it is sent even though cstrlen does
            // not count it.
            iRet = destBuf.writeUInt8(0);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // count is the string bytes plus the terminator. For "abc" it is 3 + 1 = 4, and 4 is
            // what goes into the reserved slot.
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
            // Same layout as the name, with a limit of 1023 bytes before the zero.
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
            iRet = destBuf.writeUInt32((uint)count, usedSize);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        // After the strings come one byte for bGamePlay, 4-byte begin and end times, one byte for
        // bMaxPlayerNum and 4 bytes for dwTotalPlayerNum.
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
        iRet = destBuf.writeUInt32(dwEndTime);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(bMaxPlayerNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt32(dwTotalPlayerNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The nested condition receives the already clamped cutVer, not the caller's original
        // value.
        iRet = stMatchCondition.pack(ref destBuf, cutVer);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(bAwardRankNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The count byte is already in the buffer when a count above 10 is refused, since the
        // check follows the write.
        if (10 < bAwardRankNum)
        {
            return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);

        }
        // Only the first bAwardRankNum slots are written. With a count of 3, slots 0 to 2 go out
        // and slots 3 to 9 are skipped.
        for (int i = 0; i < bAwardRankNum; ++i)
        {
            iRet = astMatchAwardInfo[i].pack(ref destBuf, cutVer);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        // Written only from version 29, with a limit of 511 bytes before the zero to fit the
        // 512-byte array.
        if (VERSION_szConditionDesc <= cutVer)
        {
            int usedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int refByteSize = destBuf.getUsedSize();
            int nstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szConditionDesc);
            if (nstrlen >= 512)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szConditionDesc, nstrlen);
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
            iRet = destBuf.writeUInt32((uint)count, usedSize);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        // wMaxPlayGameNum is added from version 32, and nRemainGameNum from version 34 as a signed
        // 16-bit value.
        if (VERSION_wMaxPlayGameNum <= cutVer)
        {
            iRet = destBuf.writeUInt16(wMaxPlayGameNum);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        if (VERSION_nRemainGameNum <= cutVer)
        {
            iRet = destBuf.writeInt16(nRemainGameNum);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        return iRet;
    }
    /// <summary>
    /// Mirror of pack: reads the same fields in the same order and applies the same version clamp
    /// and gates.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) 
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Example: cutVer 0 becomes 184, so every version-gated field is read, while cutVer 22
        // returns TDR_ERR_CUTVER_TOO_SMALL before anything is read.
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
        uint strbuf_len_szName = 0;
        // A string arrives as a 4-byte length that counts the terminating zero, followed by that
        // many bytes.
        iRet = srcBuf.readUInt32(ref strbuf_len_szName);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The length is checked against the remaining input before anything is read, compared as
        // long so that a huge uint is caught here.
        if((long)strbuf_len_szName > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        // The length must also fit the destination array (36 here) and be at least 1, since even
        // an empty string carries its zero.
        if((int)strbuf_len_szName > szName.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > strbuf_len_szName)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szName, (int)strbuf_len_szName);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The last byte read must be zero, and the text before the first zero must fill the rest.
        // For example, length 4 with bytes a, b, 0, 0 gives cstrlen 2, and since 2 + 1 is not 4
        // the input is rejected.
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
        // The description goes through the same checks as the name, against its 1024-byte array.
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
        iRet = srcBuf.readUInt32(ref dwEndTime);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bMaxPlayerNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt32(ref dwTotalPlayerNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The nested condition and each award entry are unpacked with the clamped cutVer, matching
        // what pack used.
        iRet = stMatchCondition.unpack(ref srcBuf, cutVer);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bAwardRankNum);
        if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // A count above 10 is rejected before any award entry is read.
        if (10 < bAwardRankNum)
        {
            return(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);

        }
        // Slots at or beyond bAwardRankNum are not touched and keep whatever they held before this
        // call.
        for (int i = 0; i < bAwardRankNum; ++i)
        {
            iRet = astMatchAwardInfo[i].unpack(ref srcBuf, cutVer);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        // For cutVer below 29 no condition description is read, and szConditionDesc is left as it
        // was.
        if (VERSION_szConditionDesc <= cutVer)
        {
            uint strbuf_len_szConditionDesc = 0;
            iRet = srcBuf.readUInt32(ref strbuf_len_szConditionDesc);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Same checks as the other strings, with the 512-byte array as the upper bound.
            if((long)strbuf_len_szConditionDesc > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if((int)strbuf_len_szConditionDesc > szConditionDesc.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if(1 > strbuf_len_szConditionDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szConditionDesc, (int)strbuf_len_szConditionDesc);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if(0 != szConditionDesc[strbuf_len_szConditionDesc - 1])
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            {
                int nstrlen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szConditionDesc);
                if (strbuf_len_szConditionDesc != nstrlen + 1)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
        }
        // Fields newer than cutVer are set to 0 rather than read, so a version-30 message yields 0
        // for both wMaxPlayGameNum and nRemainGameNum.
        if (VERSION_wMaxPlayGameNum <= cutVer)
        {
            iRet = srcBuf.readUInt16(ref wMaxPlayGameNum);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        else
        {
            wMaxPlayGameNum = 0;
        }
        if (VERSION_nRemainGameNum <= cutVer)
        {
            iRet = srcBuf.readInt16(ref nRemainGameNum);
            if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        else
        {
            nRemainGameNum = 0;
        }
        return iRet;
    }
    }
}
