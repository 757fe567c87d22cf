/*
 * Converts several message structures to and from TDR byte buffers: each class writes its fields
 * in declaration order in pack and reads them back in the same order in unpack. Both methods take
 * a cut version. It is clamped to the class's CURRVERSION and rejected below its BASEVERSION, and
 * a field tagged with a VERSION_ constant is written or read only when the cut version reaches
 * that constant. Nested structures receive the same cut version and clamp it themselves, so
 * CSReqDriftEndRound drives DriftEndGameData and CSResDriftEndRound drives DriftEndGameResult. Car
 * lists are five-slot arrays created in the constructors, and only the first count entries travel
 * on the wire.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
/// <summary>
/// Holds a game data block, up to five reports per side with their counts, and three statistics
/// blocks added at version 676. The structure itself starts at version 642, which is why
/// CSReqDriftEndRound gates it on that value.
/// </summary>
public class DriftEndGameData{
  public DriftGameData stDriftGameData;
  public byte bMyCarNum;
  /// <summary>
  /// Five slots are allocated up front. bMyCarNum says how many of them are packed or filled by
  /// unpack, and slots past that count are neither written nor cleared.
  /// </summary>
  public DriftGameFinishReport[] astMyDriftGameResult;
  public byte bRivalCarNum;
  public DriftGameFinishReport[] astRivalDriftGameResult;
  public STNO2StatInfo stSTNO2StatInfo;
  public STDriftCommonStat stSTDriftCommonStat;
  public STDriftStatInfo stSTDriftStatInfo;
  public DriftEndGameData()
  {
    this.stDriftGameData = new DriftGameData();
    // Every slot gets an instance here because unpack calls unpack on each slot in place, which
    // would throw a NullReferenceException on a null slot.
    this.astMyDriftGameResult = new DriftGameFinishReport[5];
    for (int i=0; i < 5; ++i)
    {
      this.astMyDriftGameResult[i] = new DriftGameFinishReport();
    }
    this.astRivalDriftGameResult = new DriftGameFinishReport[5];
    for (int i=0; i < 5; ++i)
    {
      this.astRivalDriftGameResult[i] = new DriftGameFinishReport();
    }
    this.stSTNO2StatInfo = new STNO2StatInfo();
    this.stSTDriftCommonStat = new STDriftCommonStat();
    this.stSTDriftStatInfo = new STDriftStatInfo();
  }

  /// <summary>
  /// BASEVERSION is the lowest cut version this structure accepts and CURRVERSION the highest. The
  /// three VERSION_ constants below mark the version at which each statistics block joined the
  /// layout.
  /// </summary>
  public static readonly uint BASEVERSION = 642;
  public static readonly uint CURRVERSION = 683;
  public static readonly uint VERSION_stSTNO2StatInfo = 676;
  public static readonly uint VERSION_stSTDriftCommonStat = 676;
  public static readonly uint VERSION_stSTDriftStatInfo = 676;

  /// <summary>
  /// Does no work and reports success. CSReqDriftEndRound.unpack calls it instead of reading when
  /// the cut version is below 642, so the existing field values are kept rather than reset.
  /// </summary>
  public TdrError.ErrorType construct(){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  /// <summary>
  /// Writes the game data, then each side's count followed by that many reports, then the
  /// statistics blocks the cut version allows. It stops at the first non-success code and returns
  /// it.
  /// </summary>
  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // A cut version of 0, or one above CURRVERSION, selects the newest layout: for example, 0 and
    // 700 both become 683 here.
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    // After clamping, only an explicit nonzero cut version below 642, such as 600, reaches this
    // error, and nothing has been written yet.
    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    ret = stDriftGameData.pack(ref destBuf, cutVer);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    // The count byte comes before its reports on the wire, so the reader knows how many reports
    // follow.
    ret = destBuf.writeUInt8(bMyCarNum);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    // The limit matches the five allocated slots; without it, a count of 6 would index past the
    // array. A count of 0 writes no reports and goes straight to the rival count.
    if (5 < bMyCarNum){
       return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for(int i=0; i < bMyCarNum; ++i)
    {
      ret = astMyDriftGameResult[i].pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
        return ret;
      }
    }

    ret = destBuf.writeUInt8(bRivalCarNum);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    if (5 < bRivalCarNum){
       return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for(int i=0; i < bRivalCarNum; ++i)
    {
      ret = astRivalDriftGameResult[i].pack(ref destBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
        return ret;
      }
    }

    // The statistics blocks are written only for cut version 676 or above. At 660, for example,
    // the output ends after the rival reports with no marker, so the reader must use the same cut
    // version to stay aligned.
    if (VERSION_stSTNO2StatInfo <= cutVer) {
       ret = stSTNO2StatInfo.pack(ref destBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_stSTDriftCommonStat <= cutVer) {
       ret = stSTDriftCommonStat.pack(ref destBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_stSTDriftStatInfo <= cutVer) {
       ret = stSTDriftStatInfo.pack(ref destBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    return ret;
  }


  /// <summary>
  /// Reads in exactly the order pack wrote, with the same clamp and version gates. cutVer must
  /// match the value used to pack, because nothing in the stream records which optional blocks are
  /// present.
  /// </summary>
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    ret = stDriftGameData.unpack(ref srcBuf, cutVer);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    // The count is read straight into the field, so when the check below rejects it (say 9), the
    // object still holds the rejected count.
    ret = srcBuf.readUInt8(ref this.bMyCarNum);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    if (5 < bMyCarNum){
       return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    // Only the first bMyCarNum slots are overwritten. With a count of 2, slots 2 to 4 keep
    // whatever an earlier unpack left in them.
    for(int i=0; i < bMyCarNum; ++i)
    {
      ret = astMyDriftGameResult[i].unpack(ref srcBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
        return ret;
      }
    }

    ret = srcBuf.readUInt8(ref this.bRivalCarNum);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    if (5 < bRivalCarNum){
       return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    for(int i=0; i < bRivalCarNum; ++i)
    {
      ret = astRivalDriftGameResult[i].unpack(ref srcBuf, cutVer);
      if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
        return ret;
      }
    }

    // Below cut version 676 the block is not in the stream, so construct() is called on it instead
    // of reading, and its result code is still checked.
    if (VERSION_stSTNO2StatInfo <= cutVer) {
       ret = stSTNO2StatInfo.unpack(ref srcBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       ret = stSTNO2StatInfo.construct();
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_stSTDriftCommonStat <= cutVer) {
       ret = stSTDriftCommonStat.unpack(ref srcBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       ret = stSTDriftCommonStat.construct();
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_stSTDriftStatInfo <= cutVer) {
       ret = stSTDriftStatInfo.unpack(ref srcBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       ret = stSTDriftStatInfo.construct();
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    return ret;
  }

}

/// <summary>
/// Carries an end reason byte and a 32-bit client time, present since version 600, followed by a
/// DriftEndGameData block from version 642 on.
/// </summary>
public class CSReqDriftEndRound{
  public byte bEndGameReason;
  public uint dwClientTime;
  public DriftEndGameData stDriftEndGameData;
  public CSReqDriftEndRound()
  {
    this.stDriftEndGameData = new DriftEndGameData();
  }

  public static readonly uint BASEVERSION = 600;
  public static readonly uint CURRVERSION = 683;
  public static readonly uint VERSION_stDriftEndGameData = 642;

  public TdrError.ErrorType construct(){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // Clamps the same way as DriftEndGameData, and both use CURRVERSION 683, so a cut version of 0
    // reaches the nested pack as 683.
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    ret = destBuf.writeUInt8(bEndGameReason);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = destBuf.writeUInt32(dwClientTime);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    // At a cut version between 600 and 641, such as 620, only the five bytes of the reason and
    // time go out. The gate also keeps the nested pack from being called below its own BASEVERSION
    // of 642, which it would reject.
    if (VERSION_stDriftEndGameData <= cutVer) {
       ret = stDriftEndGameData.pack(ref destBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    return ret;
  }


  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    ret = srcBuf.readUInt8(ref this.bEndGameReason);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = srcBuf.readUInt32(ref this.dwClientTime);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    // At cut version 620 the nested block is skipped and its construct() is called, which returns
    // success and leaves the block's earlier contents in place.
    if (VERSION_stDriftEndGameData <= cutVer) {
       ret = stDriftEndGameData.unpack(ref srcBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       ret = stDriftEndGameData.construct();
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    return ret;
  }

}

/// <summary>
/// A record of four 32-bit values with a single version, 642. It has no optional fields, so each
/// record takes 16 bytes on the wire.
/// </summary>
public class DriftEndGameResult{
  public uint dwDriftCarID;
  public uint dwRank;
  public uint dwFinishTime;
  public uint dwScore;
  public DriftEndGameResult()
  {
  }

  public static readonly uint BASEVERSION = 642;
  public static readonly uint CURRVERSION = 642;

  public TdrError.ErrorType construct(){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // CSResDriftEndRound passes its own cut version of up to 659. Any value above 642 is clamped
    // down to 642 here, and one below 642 returns TDR_ERR_CUTVER_TOO_SMALL.
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    ret = destBuf.writeUInt32(dwDriftCarID);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = destBuf.writeUInt32(dwRank);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = destBuf.writeUInt32(dwFinishTime);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = destBuf.writeUInt32(dwScore);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    return ret;
  }


  /// <summary>
  /// Reads the four values in the order pack wrote them. A failed read returns at once, leaving
  /// earlier fields updated and later ones unchanged.
  /// </summary>
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    ret = srcBuf.readUInt32(ref this.dwDriftCarID);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = srcBuf.readUInt32(ref this.dwRank);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = srcBuf.readUInt32(ref this.dwFinishTime);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = srcBuf.readUInt32(ref this.dwScore);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    return ret;
  }

}

/// <summary>
/// Starts with a prompt block present at every version and adds fields in stages: results and
/// counts at 642; experience arrays, awards and per-round amounts at 644; dwCurPhysicalPoint and
/// dwCurSilver at 649; dwCarExpPerRound at 659.
/// </summary>
public class CSResDriftEndRound{
  public PromptInfo stResultInfo;
  public byte bResult;
  public uint dwMyTeamTotalScore;
  public uint dwRivalTeamTotalScore;
  public byte bMyCarNum;
  public DriftEndGameResult[] astMyDriftGameResult;
  public byte bRivalCarNum;
  public DriftEndGameResult[] astRivalDriftGameResult;
  /// <summary>
  /// BeforeCarExp and AfterCarExp have no count of their own. pack and unpack take their length
  /// from bMyCarNum, so each array carries as many entries as the own-side results.
  /// </summary>
  public ulong[] BeforeCarExp;
  public ulong[] AfterCarExp;
  public uint dwCurChallNum;
  public StationAwards stAwards;
  public uint dwDriftExpPerRound;
  public uint dwSilverPerRound;
  public uint dwCurPhysicalPoint;
  public uint dwCurSilver;
  public uint dwCarExpPerRound;
  public CSResDriftEndRound()
  {
    this.stResultInfo = new PromptInfo();
    this.astMyDriftGameResult = new DriftEndGameResult[5];
    for (int i=0; i < 5; ++i)
    {
      this.astMyDriftGameResult[i] = new DriftEndGameResult();
    }
    this.astRivalDriftGameResult = new DriftEndGameResult[5];
    for (int i=0; i < 5; ++i)
    {
      this.astRivalDriftGameResult[i] = new DriftEndGameResult();
    }
    this.BeforeCarExp = new ulong[5];
    this.AfterCarExp = new ulong[5];
    this.stAwards = new StationAwards();
  }

  public static readonly uint BASEVERSION = 600;
  public static readonly uint CURRVERSION = 659;
  public static readonly uint VERSION_bResult = 642;
  public static readonly uint VERSION_dwMyTeamTotalScore = 642;
  public static readonly uint VERSION_dwRivalTeamTotalScore = 642;
  public static readonly uint VERSION_bMyCarNum = 642;
  public static readonly uint VERSION_astMyDriftGameResult = 642;
  public static readonly uint VERSION_bRivalCarNum = 642;
  public static readonly uint VERSION_astRivalDriftGameResult = 642;
  public static readonly uint VERSION_BeforeCarExp = 644;
  public static readonly uint VERSION_AfterCarExp = 644;
  public static readonly uint VERSION_dwCurChallNum = 644;
  public static readonly uint VERSION_stAwards = 644;
  public static readonly uint VERSION_dwDriftExpPerRound = 644;
  public static readonly uint VERSION_dwSilverPerRound = 644;
  public static readonly uint VERSION_dwCurPhysicalPoint = 649;
  public static readonly uint VERSION_dwCurSilver = 649;
  public static readonly uint VERSION_dwCarExpPerRound = 659;

  public TdrError.ErrorType construct(){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // CURRVERSION here is 659, lower than the request's 683, so a cut version of 683 is clamped to
    // 659 before any field is written.
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // The prompt block has no version gate, so it is written for every accepted cut version and
    // receives the clamped value.
    ret = stResultInfo.pack(ref destBuf, cutVer);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    // Each gated field below is written only when cutVer reaches its VERSION_ constant. At 642 the
    // output stops after the rival results; at 649 it stops after dwCurSilver.
    if (VERSION_bResult <= cutVer) {
       ret = destBuf.writeUInt8(bResult);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_dwMyTeamTotalScore <= cutVer) {
       ret = destBuf.writeUInt32(dwMyTeamTotalScore);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_dwRivalTeamTotalScore <= cutVer) {
       ret = destBuf.writeUInt32(dwRivalTeamTotalScore);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_bMyCarNum <= cutVer) {
       ret = destBuf.writeUInt8(bMyCarNum);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_astMyDriftGameResult <= cutVer) {
       // Rejects counts above the five slots before any result is packed. Each result is then
       // packed with this method's cutVer, which DriftEndGameResult clamps to 642.
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bMyCarNum; ++i)
       {
         ret = astMyDriftGameResult[i].pack(ref destBuf, cutVer);
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    }

    if (VERSION_bRivalCarNum <= cutVer) {
       ret = destBuf.writeUInt8(bRivalCarNum);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_astRivalDriftGameResult <= cutVer) {
       if (5 < bRivalCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bRivalCarNum; ++i)
       {
         ret = astRivalDriftGameResult[i].pack(ref destBuf, cutVer);
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    }

    // The bMyCarNum bound is checked again because this array also has five slots. With bMyCarNum
    // 3, this loop writes three 64-bit values, and the AfterCarExp loop writes three more.
    if (VERSION_BeforeCarExp <= cutVer) {
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bMyCarNum; ++i)
       {
         ret = destBuf.writeUInt64(BeforeCarExp[i]);
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    }

    if (VERSION_AfterCarExp <= cutVer) {
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bMyCarNum; ++i)
       {
         ret = destBuf.writeUInt64(AfterCarExp[i]);
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    }

    if (VERSION_dwCurChallNum <= cutVer) {
       ret = destBuf.writeUInt32(dwCurChallNum);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_stAwards <= cutVer) {
       ret = stAwards.pack(ref destBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_dwDriftExpPerRound <= cutVer) {
       ret = destBuf.writeUInt32(dwDriftExpPerRound);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_dwSilverPerRound <= cutVer) {
       ret = destBuf.writeUInt32(dwSilverPerRound);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_dwCurPhysicalPoint <= cutVer) {
       ret = destBuf.writeUInt32(dwCurPhysicalPoint);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_dwCurSilver <= cutVer) {
       ret = destBuf.writeUInt32(dwCurSilver);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_dwCarExpPerRound <= cutVer) {
       ret = destBuf.writeUInt32(dwCarExpPerRound);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    return ret;
  }


  /// <summary>
  /// Mirrors pack field for field. Where the cut version is below a field's VERSION_ constant, that
  /// field is set to 0 or has its construct() called, instead of taking the stream's next bytes.
  /// </summary>
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    ret = stResultInfo.unpack(ref srcBuf, cutVer);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    if (VERSION_bResult <= cutVer) {
       ret = srcBuf.readUInt8(ref this.bResult);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.bResult = 0;
    }

    if (VERSION_dwMyTeamTotalScore <= cutVer) {
       ret = srcBuf.readUInt32(ref this.dwMyTeamTotalScore);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.dwMyTeamTotalScore = 0;
    }

    if (VERSION_dwRivalTeamTotalScore <= cutVer) {
       ret = srcBuf.readUInt32(ref this.dwRivalTeamTotalScore);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.dwRivalTeamTotalScore = 0;
    }

    if (VERSION_bMyCarNum <= cutVer) {
       ret = srcBuf.readUInt8(ref this.bMyCarNum);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       // Setting the count to 0 here means the construct() loop below runs no iterations when the
       // cut version is under 642, for example at 600.
       this.bMyCarNum = 0;
    }

    if (VERSION_astMyDriftGameResult <= cutVer) {
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bMyCarNum; ++i)
       {
         ret = astMyDriftGameResult[i].unpack(ref srcBuf, cutVer);
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    }else{
       // This branch is reached only when cutVer is below 642, where bMyCarNum was just set to 0,
       // so the check passes and the loop calls construct() on no slots.
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bMyCarNum; ++i)
       {
         ret = astMyDriftGameResult[i].construct();
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    }

    if (VERSION_bRivalCarNum <= cutVer) {
       ret = srcBuf.readUInt8(ref this.bRivalCarNum);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.bRivalCarNum = 0;
    }

    if (VERSION_astRivalDriftGameResult <= cutVer) {
       if (5 < bRivalCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bRivalCarNum; ++i)
       {
         ret = astRivalDriftGameResult[i].unpack(ref srcBuf, cutVer);
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    }else{
       if (5 < bRivalCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bRivalCarNum; ++i)
       {
         ret = astRivalDriftGameResult[i].construct();
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    }

    // At 644 or above, the experience values are read into the first bMyCarNum slots. At 642 or
    // 643 nothing is read, and the else branch only repeats the count check, so the arrays keep
    // their earlier values.
    if (VERSION_BeforeCarExp <= cutVer) {
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bMyCarNum; ++i)
       {
         ret = srcBuf.readUInt64(ref this.BeforeCarExp[i]);
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    } else {
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
    }

    if (VERSION_AfterCarExp <= cutVer) {
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for(int i=0; i < bMyCarNum; ++i)
       {
         ret = srcBuf.readUInt64(ref this.AfterCarExp[i]);
         if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
           return ret;
         }
       }
    } else {
       if (5 < bMyCarNum){
          return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
    }

    // From here on, each field the cut version does not carry is set to 0, except stAwards, which
    // has construct() called on it instead.
    if (VERSION_dwCurChallNum <= cutVer) {
       ret = srcBuf.readUInt32(ref this.dwCurChallNum);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.dwCurChallNum = 0;
    }

    if (VERSION_stAwards <= cutVer) {
       ret = stAwards.unpack(ref srcBuf, cutVer);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       ret = stAwards.construct();
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }

    if (VERSION_dwDriftExpPerRound <= cutVer) {
       ret = srcBuf.readUInt32(ref this.dwDriftExpPerRound);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.dwDriftExpPerRound = 0;
    }

    if (VERSION_dwSilverPerRound <= cutVer) {
       ret = srcBuf.readUInt32(ref this.dwSilverPerRound);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.dwSilverPerRound = 0;
    }

    if (VERSION_dwCurPhysicalPoint <= cutVer) {
       ret = srcBuf.readUInt32(ref this.dwCurPhysicalPoint);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.dwCurPhysicalPoint = 0;
    }

    if (VERSION_dwCurSilver <= cutVer) {
       ret = srcBuf.readUInt32(ref this.dwCurSilver);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.dwCurSilver = 0;
    }

    // dwCarExpPerRound is the newest field; with cutVer 649 it is not in the stream and ends up 0.
    if (VERSION_dwCarExpPerRound <= cutVer) {
       ret = srcBuf.readUInt32(ref this.dwCarExpPerRound);
       if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
         return ret;
       }
    }else{
       this.dwCarExpPerRound = 0;
    }

    return ret;
  }

}

/// <summary>
/// A flat request made of a 32-bit value, two single bytes, a 16-bit ID and a count byte, all
/// present at version 600, its only version.
/// </summary>
public class CSReqDriftSweep{
  public uint dwCfgVersion;
  public byte bRoundType;
  public byte bRoundSubType;
  public ushort wRoundID;
  public byte bSweepCount;
  public CSReqDriftSweep()
  {
  }

  public static readonly uint BASEVERSION = 600;
  public static readonly uint CURRVERSION = 600;

  public TdrError.ErrorType construct(){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // BASEVERSION and CURRVERSION are both 600, so a cut version of 0 or anything above 600
    // becomes 600, and any nonzero value below 600 fails with TDR_ERR_CUTVER_TOO_SMALL.
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // Fields go out in declaration order with no gates, nine bytes in all: 4 for dwCfgVersion, 1
    // each for the two type bytes, 2 for wRoundID and 1 for bSweepCount.
    ret = destBuf.writeUInt32(dwCfgVersion);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = destBuf.writeUInt8(bRoundType);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = destBuf.writeUInt8(bRoundSubType);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = destBuf.writeUInt16(wRoundID);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = destBuf.writeUInt8(bSweepCount);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    return ret;
  }


  /// <summary>
  /// Reads the same nine bytes in the same order. A short buffer stops at the failing read and
  /// returns its error, with the earlier fields already assigned.
  /// </summary>
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if (cutVer == 0 || cutVer > CURRVERSION) cutVer = CURRVERSION;

    if (BASEVERSION > cutVer) {
       return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    ret = srcBuf.readUInt32(ref this.dwCfgVersion);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = srcBuf.readUInt8(ref this.bRoundType);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = srcBuf.readUInt8(ref this.bRoundSubType);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = srcBuf.readUInt16(ref this.wRoundID);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = srcBuf.readUInt8(ref this.bSweepCount);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    return ret;
  }

}
}
