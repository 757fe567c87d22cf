/*
 * Defines request and response parameter structures that serialize themselves to and from TDR
 * buffers field by field in declaration order. Each pack normalizes cutVer and refuses versions
 * below BASEVERSION. It then writes scalars directly, strings as a 4-byte length plus
 * NUL-terminated bytes, nested PromptInfo and AwardInfo through their own pack, and arrays as a
 * one-byte count plus that many elements. Each unpack repeats the version check and reads the same
 * fields in the same order, so both methods of a class must change together. Any failing step
 * returns its TdrError code at once, leaving the buffer or object partly processed.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
 /// <summary>
 /// Request carrying one byte plus three strings. The constructor sizes szName, szPlayerPotraitURL
 /// and szMail to 128, 512 and 128 bytes, which are also the limits that pack and unpack enforce.
 /// </summary>
 public class CSReqGetReportProfileAwardPara
 {
  public byte bDunmyData;
  public byte[] szName;
  public byte[] szPlayerPotraitURL;
  public byte[] szMail;

  public  CSReqGetReportProfileAwardPara()
 {
  szName = new byte[(int)(128)];
  szPlayerPotraitURL = new byte[(int)(512)];
  szMail = new byte[(int)(128)];
 }

 public static readonly uint BASEVERSION = 696;
 public static readonly uint CURRVERSION = 696;
 public TdrError.ErrorType construct()
 {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    return iRet;
 }

 public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
 {
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION, and anything below BASEVERSION
    // fails. With both at 696, a caller passing 600 gets TDR_ERR_CUTVER_TOO_SMALL, while 0 or 1000
    // packs as 696. Every pack and unpack in this file starts with this same check.
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    iRet = destBuf.writeUInt8(bDunmyData);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     // Remember where the 4-byte length goes and reserve it, because the byte count is only known
     // after the string and its terminator are written.
     int nSizePos_szName = destBuf.getUsedSize();
    iRet = destBuf.reserve(4);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     // Every byte written from here on counts toward the string's stored size.
     int nStartPos_szName = destBuf.getUsedSize();
     int szMaxNum_szName = 128;
     int szCpNum_szName = TdrTypeUtil.cstrlen(szName);
    // The length reported by cstrlen must leave room for the terminator inside the 128-byte field,
    // so at most 127 characters are accepted.
    if (szCpNum_szName >= szMaxNum_szName)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    iRet = destBuf.writeCString(szName, szCpNum_szName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    // An explicit zero byte follows the characters; unpack requires the last stored byte to be
    // zero.
    iRet = destBuf.writeUInt8(0);

    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     int nRealSize_szName = destBuf.getUsedSize() - nStartPos_szName;
    // Backfill the reserved slot. For "abc", cstrlen gives 3; writing the 3 counted bytes and the
    // zero makes the size 4, which is stored at nSizePos_szName.
    iRet = destBuf.writeUInt32((uint)nRealSize_szName, nSizePos_szName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     // The URL and mail strings follow the same reserve, write, terminate and backfill sequence,
     // with a 512-byte limit for the URL.
     int nSizePos_szPlayerPotraitURL = destBuf.getUsedSize();
    iRet = destBuf.reserve(4);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     int nStartPos_szPlayerPotraitURL = destBuf.getUsedSize();
     int szMaxNum_szPlayerPotraitURL = 512;
     int szCpNum_szPlayerPotraitURL = TdrTypeUtil.cstrlen(szPlayerPotraitURL);
    if (szCpNum_szPlayerPotraitURL >= szMaxNum_szPlayerPotraitURL)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    iRet = destBuf.writeCString(szPlayerPotraitURL, szCpNum_szPlayerPotraitURL);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = destBuf.writeUInt8(0);

    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     int nRealSize_szPlayerPotraitURL = destBuf.getUsedSize() - nStartPos_szPlayerPotraitURL;
    iRet = destBuf.writeUInt32((uint)nRealSize_szPlayerPotraitURL, nSizePos_szPlayerPotraitURL);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     // Mail uses the same 128-byte limit as the name.
     int nSizePos_szMail = destBuf.getUsedSize();
    iRet = destBuf.reserve(4);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     int nStartPos_szMail = destBuf.getUsedSize();
     int szMaxNum_szMail = 128;
     int szCpNum_szMail = TdrTypeUtil.cstrlen(szMail);
    if (szCpNum_szMail >= szMaxNum_szMail)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    iRet = destBuf.writeCString(szMail, szCpNum_szMail);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = destBuf.writeUInt8(0);

    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
     int nRealSize_szMail = destBuf.getUsedSize() - nStartPos_szMail;
    iRet = destBuf.writeUInt32((uint)nRealSize_szMail, nSizePos_szMail);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    // On success four fields have been written: one byte, then three length-prefixed strings.
    return iRet;
 }

public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    // unpack applies the same clamp and BASEVERSION check as pack before reading anything.
    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    iRet = srcBuf.readUInt8(ref bDunmyData);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    // Each string arrives as a 32-bit byte count that includes its terminator.
    uint szByteNum_szName = (uint)0;
    iRet = srcBuf.readUInt32(ref szByteNum_szName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    // The count is checked first against the bytes left in the source buffer, then against the
    // field's capacity, then for being at least 1, before anything is copied into szName.
    if (srcBuf.getLeftSize() < szByteNum_szName)
    {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    if (szByteNum_szName > szName.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    // Rejecting a count of 0 here keeps the last-byte index szByteNum_szName - 1 used below valid.
    if (1 > szByteNum_szName)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    iRet = srcBuf.readCString(ref szName, (int)szByteNum_szName);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    if (szName[szByteNum_szName - 1] != 0)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    // cstrlen plus one must equal the stored count, so a zero earlier in the bytes fails. For
    // example, count 4 with bytes 'a','b','c',0 passes, but 'a',0,'c',0 gives 2 and returns
    // TDR_ERR_STR_LEN_CONFLICT.
    int szCpNum_szName = TdrTypeUtil.cstrlen(szName) + 1;
    if (szByteNum_szName != szCpNum_szName)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    // The URL is read with the same checks, capped at its 512-byte array.
    uint szByteNum_szPlayerPotraitURL = (uint)0;
    iRet = srcBuf.readUInt32(ref szByteNum_szPlayerPotraitURL);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    if (srcBuf.getLeftSize() < szByteNum_szPlayerPotraitURL)
    {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    if (szByteNum_szPlayerPotraitURL > szPlayerPotraitURL.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    if (1 > szByteNum_szPlayerPotraitURL)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    iRet = srcBuf.readCString(ref szPlayerPotraitURL, (int)szByteNum_szPlayerPotraitURL);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    if (szPlayerPotraitURL[szByteNum_szPlayerPotraitURL - 1] != 0)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    int szCpNum_szPlayerPotraitURL = TdrTypeUtil.cstrlen(szPlayerPotraitURL) + 1;
    if (szByteNum_szPlayerPotraitURL != szCpNum_szPlayerPotraitURL)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    // Mail follows with the same checks, capped at 128 bytes.
    uint szByteNum_szMail = (uint)0;
    iRet = srcBuf.readUInt32(ref szByteNum_szMail);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    if (srcBuf.getLeftSize() < szByteNum_szMail)
    {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    if (szByteNum_szMail > szMail.GetLength(0))
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    if (1 > szByteNum_szMail)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    iRet = srcBuf.readCString(ref szMail, (int)szByteNum_szMail);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    if (szMail[szByteNum_szMail - 1] != 0)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    int szCpNum_szMail = TdrTypeUtil.cstrlen(szMail) + 1;
    if (szByteNum_szMail != szCpNum_szMail)
    {
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }

    return iRet;
 }



 }


 /// <summary>
 /// Response laid out as a nested PromptInfo, one byte, then a nested AwardInfo. The constructor
 /// creates both nested objects so pack and unpack have instances to call into.
 /// </summary>
 public class CSResGetReportProfileAwardPara
 {
  public PromptInfo stResultInfo;
  public byte bIsGiveAward;
  public AwardInfo stAwardInfo;

  public  CSResGetReportProfileAwardPara()
 {
  stResultInfo = new PromptInfo();
  stAwardInfo = new AwardInfo();
 }

 public static readonly uint BASEVERSION = 696;
 public static readonly uint CURRVERSION = 696;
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
    // The clamped cutVer is passed down, so nested structures are serialized under the same
    // version as this one.
    iRet = stResultInfo.pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = destBuf.writeUInt8(bIsGiveAward);

    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = stAwardInfo.pack(ref destBuf, cutVer);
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
    // Reading must mirror pack exactly: PromptInfo, the byte, then AwardInfo. Reordering either
    // side shifts every later field.
    iRet = stResultInfo.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = srcBuf.readUInt8(ref bIsGiveAward);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = stAwardInfo.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }



 }


 /// <summary>
 /// Request whose whole payload is a single byte.
 /// </summary>
 public class CSReqSNSShareAwardPara
 {
  public byte bDunmyData;

 /// <summary>
 /// Version 698 here means a cutVer of 697, which the 696 classes above accept, is refused with
 /// TDR_ERR_CUTVER_TOO_SMALL.
 /// </summary>
 public static readonly uint BASEVERSION = 698;
 public static readonly uint CURRVERSION = 698;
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
    iRet = srcBuf.readUInt8(ref bDunmyData);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }



 }


 /// <summary>
 /// Same shape as the report-profile response, with an extra byte, bTimesLeft, between bIsGiveAward
 /// and the nested AwardInfo.
 /// </summary>
 public class CSResSNSShareAwardPara
 {
  public PromptInfo stResultInfo;
  public byte bIsGiveAward;
  public byte bTimesLeft;
  public AwardInfo stAwardInfo;

  public  CSResSNSShareAwardPara()
 {
  stResultInfo = new PromptInfo();
  stAwardInfo = new AwardInfo();
 }

 public static readonly uint BASEVERSION = 698;
 public static readonly uint CURRVERSION = 698;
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
    iRet = stResultInfo.pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = destBuf.writeUInt8(bIsGiveAward);

    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = destBuf.writeUInt8(bTimesLeft);

    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = stAwardInfo.pack(ref destBuf, cutVer);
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
    iRet = stResultInfo.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = srcBuf.readUInt8(ref bIsGiveAward);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    // bTimesLeft sits between the award flag and AwardInfo on the wire; moving it in only one of
    // pack or unpack misaligns AwardInfo.
    iRet = srcBuf.readUInt8(ref bTimesLeft);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = stAwardInfo.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }



 }


 /// <summary>
 /// Request with one byte of payload at version 334, the oldest version in this file.
 /// </summary>
 public class CSReqGetMonthAccLoginTaskInfoPara
 {
  public byte bDummyData;

 public static readonly uint BASEVERSION = 334;
 public static readonly uint CURRVERSION = 334;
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
    // The single byte is the whole request body, so the packed size is one byte.
    iRet = destBuf.writeUInt8(bDummyData);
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
    iRet = srcBuf.readUInt8(ref bDummyData);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }



 }


 /// <summary>
 /// Holds a fixed pool of 31 AwardInfo entries, of which only the first bDayNum are serialized,
 /// surrounded by three single-byte fields.
 /// </summary>
 public class MonthAccLoginTaskInfo
 {
  public byte bAlreadyTakenAwardToday;
  public byte bDayNum;
  public AwardInfo[] astAwardInfo;
  public byte bCurAwardIdx;

  public  MonthAccLoginTaskInfo()
 {
  // All 31 entries are created up front so unpack can fill any index below bDayNum without
  // allocating.
  astAwardInfo = new AwardInfo[(int)(31)];
for (int i = 0; i < 31; i++)
{
astAwardInfo[i] = new AwardInfo();
}

 }

 public static readonly uint BASEVERSION = 334;
 public static readonly uint CURRVERSION = 334;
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
    iRet = destBuf.writeUInt8(bAlreadyTakenAwardToday);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = destBuf.writeUInt8(bDayNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    // A count above the 31-entry array ends packing with TDR_ERR_REFER_SURPASS_COUNT before any
    // entry is written.
    if (31 < bDayNum)
    {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // With bDayNum = 5, entries 0 to 4 are packed and entries 5 to 30 are not sent at all.
    for (int i = 0; i < bDayNum; i++)
    {
        iRet = astAwardInfo[i].pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    }
    // bCurAwardIdx follows the entries, so its offset in the buffer depends on how many AwardInfo
    // entries were written.
    iRet = destBuf.writeUInt8(bCurAwardIdx);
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
    iRet = srcBuf.readUInt8(ref bAlreadyTakenAwardToday);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = srcBuf.readUInt8(ref bDayNum);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    // The same 31 limit guards unpack, so a received count above 31 is refused before any entry is
    // read.
    if (31 < bDayNum)
    {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    for (int i = 0; i < bDayNum; i++)
    {
        // Entries at index bDayNum and above are not touched, so they keep whatever this object
        // held before the call.
        iRet = astAwardInfo[i].unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    }
    iRet = srcBuf.readUInt8(ref bCurAwardIdx);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }



 }


 /// <summary>
 /// Response that carries a PromptInfo followed by the same four fields, in the same order, as
 /// MonthAccLoginTaskInfo, written inline rather than as a nested structure.
 /// </summary>
 public class CSResGetMonthAccLoginTaskInfoPara
 {
  public PromptInfo stResultInfo;
  public byte bAlreadyTakenAwardToday;
  public byte bDayNum;
  public AwardInfo[] astAwardInfo;
  public byte bCurAwardIdx;

  public  CSResGetMonthAccLoginTaskInfoPara()
 {
  stResultInfo = new PromptInfo();
  astAwardInfo = new AwardInfo[(int)(31)];
for (int i = 0; i < 31; i++)
{
astAwardInfo[i] = new AwardInfo();
}

 }

 public static readonly uint BASEVERSION = 334;
 public static readonly uint CURRVERSION = 334;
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
    iRet = stResultInfo.pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = destBuf.writeUInt8(bAlreadyTakenAwardToday);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = destBuf.writeUInt8(bDayNum);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    // As in MonthAccLoginTaskInfo, at most 31 entries are allowed; for bDayNum = 31 every
    // preallocated entry is packed.
    if (31 < bDayNum)
    {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    for (int i = 0; i < bDayNum; i++)
    {
        iRet = astAwardInfo[i].pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    }
    iRet = destBuf.writeUInt8(bCurAwardIdx);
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
    // unpack mirrors pack: PromptInfo, the two bytes, the bDayNum entries, then bCurAwardIdx.
    iRet = stResultInfo.unpack(ref srcBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = srcBuf.readUInt8(ref bAlreadyTakenAwardToday);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }
    iRet = srcBuf.readUInt8(ref bDayNum);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    if (31 < bDayNum)
    {
        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    // Each received entry is unpacked into the preallocated AwardInfo at the same index.
    for (int i = 0; i < bDayNum; i++)
    {
        iRet = astAwardInfo[i].unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
    }
    iRet = srcBuf.readUInt8(ref bCurAwardIdx);
 
    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
    {
        return iRet;
    }

    return iRet;
 }



 }

}
