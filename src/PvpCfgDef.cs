/*
 * Serializes a nested PVP configuration to and from TDR byte buffers. PVPCfg holds grade entries
 * and up to five PVPShopCfg shops, each shop holds up to four ShopItemList lists, and each list
 * holds up to sixteen ShopItem entries. Each pack writes its fields in a fixed order, and the
 * matching unpack reads them back in that same order, passing its clamped cutVer down to its
 * children. cutVer decides which later fields are present: 0 or a value above CURRVERSION means
 * the newest layout, and a value below BASEVERSION fails. Arrays are preallocated at their maximum
 * size, and a count field says how many leading entries go on the wire.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
/// <summary>
/// One purchasable entry: a nested award, two 16-bit requirement values and, from version 319, a
/// 32-bit weight.
/// </summary>
public class ShopItem {
   /// <summary>
   /// cutVer below 279 makes pack and unpack return TDR_ERR_CUTVER_TOO_SMALL before either touches
   /// the buffer.
   /// </summary>
   public static readonly uint BASEVERSION = 279;
   public static readonly uint CURRVERSION = 319;
   /// <summary>
   /// dwWeight is on the wire only when cutVer is at least 319; older streams omit it, and unpack
   /// sets it to 0 for them.
   /// </summary>
   public static readonly uint VERSION_dwWeight = 319;
   public AwardInfo stItem;
   public ushort wNeedTrophy;
   public ushort wNeedPVPTicket;
   public uint dwWeight;
   public ShopItem() {
       // stItem is allocated here so that pack and unpack can call into it directly; it is encoded
       // first, so its encoded length decides where wNeedTrophy starts.
       stItem = new AwardInfo();
   }
   /// <summary>
   /// Returns TDR_NO_ERROR and leaves every field as it is.
   /// </summary>
   public TdrError.ErrorType construct() {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       return tdr_error;
   }
   /// <summary>
   /// Writes stItem, then the two 16-bit values, then dwWeight when the version allows it. It stops
   /// at the first failing write and returns that error, and the writes already made are not undone
   /// here.
   /// </summary>
   public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       // Clamping example: cutVer 0 and cutVer 400 both become 319, so a caller can pass 0 to get
       // the newest layout.
       if (cutVer == 0 || cutVer > CURRVERSION) {
           cutVer = CURRVERSION;
       }
       if (cutVer < BASEVERSION) {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
       }
       // The nested award is encoded with the same clamped cutVer, and its error ends this method
       // before any of this type's own fields are written.
       tdr_error = stItem.pack(ref destBuf, cutVer);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt16(wNeedTrophy);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt16(wNeedPVPTicket);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       // Example: cutVer 300 passes the base check but is below 319, so the record ends after
       // wNeedPVPTicket and carries no weight.
       if (VERSION_dwWeight <= cutVer) {
           tdr_error = destBuf.writeUInt32(dwWeight);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       return tdr_error;
   }
   /// <summary>
   /// Reads the fields in exactly the pack order. The stream carries no field tags, so the reader
   /// must pass the cutVer the writer used, or every later field is read from the wrong offset.
   /// </summary>
   public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       if (cutVer == 0 || cutVer > CURRVERSION) {
           cutVer = CURRVERSION;
       }
       if (cutVer < BASEVERSION) {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
       }
       tdr_error = stItem.unpack(ref srcBuf, cutVer);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt16(ref wNeedTrophy);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt16(ref wNeedPVPTicket);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       if (VERSION_dwWeight <= cutVer) {
           tdr_error = srcBuf.readUInt32(ref dwWeight);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           // Zeroes the weight for older streams so that an object reused across reads does not
           // keep a weight from an earlier, newer-version stream.
           dwWeight = 0;
       }
       return tdr_error;
   }
}
/// <summary>
/// Counted list of up to 16 ShopItem entries that accepts only version 319: a nonzero cutVer below
/// 319 fails, and 0 or any higher value clamps to 319.
/// </summary>
public class ShopItemList {
   public static readonly uint BASEVERSION = 319;
   public static readonly uint CURRVERSION = 319;
   /// <summary>
   /// Number of leading astShopItem entries that are packed. The valid range is 0 to 16, and both
   /// pack and unpack check it.
   /// </summary>
   public byte bItemNum;
   public ShopItem[] astShopItem;
   public ShopItemList() {
       // Preallocated at capacity 16 so that unpack fills entries in place; entries past bItemNum
       // keep whatever they held.
       astShopItem = new ShopItem[16];
       for (int i=0;i<16;i++){
           astShopItem[i] = new ShopItem();
       }
   }
   public TdrError.ErrorType construct() {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       return tdr_error;
   }
   public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       if (cutVer == 0 || cutVer > CURRVERSION) {
           cutVer = CURRVERSION;
       }
       if (cutVer < BASEVERSION) {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
       }
       // The count byte comes before the entries so that a reader knows how many ShopItem records
       // follow.
       tdr_error = destBuf.writeUInt8(bItemNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       // Rejects counts above capacity; without this check, astShopItem[i] would index past the
       // 16-element array.
       if (16 < bItemNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       // Only the first bItemNum entries are encoded; for example, bItemNum 3 writes
       // astShopItem[0] to astShopItem[2] and ignores the other thirteen.
       for (int i=0; i<bItemNum; i++) {
           tdr_error = astShopItem[i].pack(ref destBuf, cutVer);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       return tdr_error;
   }
   public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       if (cutVer == 0 || cutVer > CURRVERSION) {
           cutVer = CURRVERSION;
       }
       if (cutVer < BASEVERSION) {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
       }
       tdr_error = srcBuf.readUInt8(ref bItemNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       // The bound is checked right after the count is read and before any entry is overwritten,
       // so a bad count leaves the array as it was.
       if (16 < bItemNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bItemNum; i++) {
           tdr_error = astShopItem[i].unpack(ref srcBuf, cutVer);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       return tdr_error;
   }
}
/// <summary>
/// One shop's configuration: three header bytes, up to 12 ShopSpaceCost values and 12
/// szShopSpaceGID bytes sharing one count, up to 5 refresh costs from version 297, and up to 4 item
/// lists from version 319.
/// </summary>
public class PVPShopCfg {
   public static readonly uint BASEVERSION = 279;
   public static readonly uint CURRVERSION = 319;
   /// <summary>
   /// From cutVer 297 the refresh count and its costs are on the wire; for older streams unpack
   /// treats the count as 0.
   /// </summary>
   public static readonly uint VERSION_bRefreshNum = 297;
   public static readonly uint VERSION_RefreshCost = 297;
   /// <summary>
   /// From cutVer 319 the list count and the nested ShopItemList records follow; below that, the
   /// shop record ends after the refresh data.
   /// </summary>
   public static readonly uint VERSION_bShopListNum = 319;
   public static readonly uint VERSION_astShopItemList = 319;
   public byte bShopID;
   public byte bOpenCond;
   /// <summary>
   /// One count governs two arrays: ShopSpaceCost and szShopSpaceGID each send bShopSpaceNum
   /// entries, at most 12.
   /// </summary>
   public byte bShopSpaceNum;
   public ushort[] ShopSpaceCost;
   public byte[] szShopSpaceGID;
   public byte bRefreshNum;
   public uint[] RefreshCost;
   public byte bShopListNum;
   public ShopItemList[] astShopItemList;
   public PVPShopCfg() {
       // These capacities (12, 12, 5, 4) are the upper bounds that pack and unpack enforce on the
       // matching count fields.
       ShopSpaceCost = new ushort[12];
       szShopSpaceGID = new byte[12];
       RefreshCost = new uint[5];
       astShopItemList = new ShopItemList[4];
       for (int i=0;i<4;i++){
           astShopItemList[i] = new ShopItemList();
       }
   }
   public TdrError.ErrorType construct() {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       return tdr_error;
   }
   public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       if (cutVer == 0 || cutVer > CURRVERSION) {
           cutVer = CURRVERSION;
       }
       if (cutVer < BASEVERSION) {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
       }
       tdr_error = destBuf.writeUInt8(bShopID);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt8(bOpenCond);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt8(bShopSpaceNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       if (12 < bShopSpaceNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       // All costs are written before any id, so the layout is the count, then bShopSpaceNum
       // 16-bit values, then bShopSpaceNum bytes; for example, count 2 takes 1 + 4 + 2 = 7 bytes.
       for (int i=0; i<bShopSpaceNum; i++) {
           tdr_error = destBuf.writeUInt16(ShopSpaceCost[i]);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       // The same count is checked again before the second array, which has the same 12-entry
       // capacity.
       if (12 < bShopSpaceNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bShopSpaceNum; i++) {
           tdr_error = destBuf.writeUInt8(szShopSpaceGID[i]);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_bRefreshNum <= cutVer) {
           tdr_error = destBuf.writeUInt8(bRefreshNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       // The refresh costs use the same 297 threshold as their count, so the count and its entries
       // appear or disappear together.
       if (VERSION_RefreshCost <= cutVer) {
           if (5 < bRefreshNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bRefreshNum; i++) {
               tdr_error = destBuf.writeUInt32(RefreshCost[i]);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       }
       if (VERSION_bShopListNum <= cutVer) {
           tdr_error = destBuf.writeUInt8(bShopListNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_astShopItemList <= cutVer) {
           if (4 < bShopListNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bShopListNum; i++) {
               // Passing cutVer down fits here because this branch only runs at 319, which is the
               // only version ShopItemList accepts.
               tdr_error = astShopItemList[i].pack(ref destBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       }
       return tdr_error;
   }
   /// <summary>
   /// Reads the fields in the same order as pack. Gated count fields that the stream lacks are
   /// zeroed, so later loops that depend on them read nothing.
   /// </summary>
   public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       if (cutVer == 0 || cutVer > CURRVERSION) {
           cutVer = CURRVERSION;
       }
       if (cutVer < BASEVERSION) {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
       }
       tdr_error = srcBuf.readUInt8(ref bShopID);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt8(ref bOpenCond);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt8(ref bShopSpaceNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       if (12 < bShopSpaceNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bShopSpaceNum; i++) {
           tdr_error = srcBuf.readUInt16(ref ShopSpaceCost[i]);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (12 < bShopSpaceNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bShopSpaceNum; i++) {
           tdr_error = srcBuf.readUInt8(ref szShopSpaceGID[i]);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_bRefreshNum <= cutVer) {
           tdr_error = srcBuf.readUInt8(ref bRefreshNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           // Streams older than 297 carry no refresh data, so the count is zeroed; the RefreshCost
           // entries themselves are not cleared.
           bRefreshNum = 0;
       }
       if (VERSION_RefreshCost <= cutVer) {
           if (5 < bRefreshNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bRefreshNum; i++) {
               tdr_error = srcBuf.readUInt32(ref RefreshCost[i]);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       } else {
           if (5 < bRefreshNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
       }
       if (VERSION_bShopListNum <= cutVer) {
           tdr_error = srcBuf.readUInt8(ref bShopListNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           // Streams older than 319 have no item lists, so the list count is zeroed.
           bShopListNum = 0;
       }
       if (VERSION_astShopItemList <= cutVer) {
           if (4 < bShopListNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bShopListNum; i++) {
               tdr_error = astShopItemList[i].unpack(ref srcBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       } else {
           if (4 < bShopListNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bShopListNum; i++) {
               tdr_error = astShopItemList[i].construct();
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       }
       return tdr_error;
   }
}
/// <summary>
/// Top-level PVP configuration with the widest version range here, 270 to 697. Fields added after
/// 270 are written after the older ones, in ascending version order.
/// </summary>
public class PVPCfg {
   public static readonly uint BASEVERSION = 270;
   public static readonly uint CURRVERSION = 697;
   /// <summary>
   /// Each VERSION_ constant is the first cutVer at which its field is written; a count and its
   /// array share a threshold, so they come or go together.
   /// </summary>
   public static readonly uint VERSION_bPVPShopNum = 279;
   public static readonly uint VERSION_astPVPShopCfg = 279;
   public static readonly uint VERSION_dwInitPVPScore = 292;
   public static readonly uint VERSION_bShopUpdateNum = 297;
   public static readonly uint VERSION_ShopUpdateTime = 297;
   public static readonly uint VERSION_dwScoreFactor = 302;
   public static readonly uint VERSION_VehicleFactor = 302;
   public static readonly uint VERSION_dwMaxGradeScore = 305;
   public static readonly uint VERSION_bPVPNumPerRefresh = 318;
   public static readonly uint VERSION_bPVPTypeFlag = 318;
   /// <summary>
   /// Written first as an ordinary field; neither pack nor unpack uses it to choose cutVer.
   /// </summary>
   public uint dwVersion;
   public uint dwDisableBeginTime;
   public uint dwDisableEndTime;
   public uint dwResetTime;
   public byte bPVPNumPerDay;
   public byte bPVPNumRefreshNum;
   public ushort[] PVPNumRefreshCost;
   public byte bGradeNum;
   public SingleGrade[] astGradeCfg;
   public byte bPVPShopNum;
   public PVPShopCfg[] astPVPShopCfg;
   public uint dwInitPVPScore;
   public byte bShopUpdateNum;
   public uint[] ShopUpdateTime;
   public uint dwScoreFactor;
   public uint[] VehicleFactor;
   public uint dwMaxGradeScore;
   public byte bPVPNumPerRefresh;
   public byte bPVPTypeFlag;
   public PVPCfg() {
       // The capacities (10, 21, 5, 5, 4) match the bounds checked against bPVPNumRefreshNum,
       // bGradeNum, bPVPShopNum and bShopUpdateNum; VehicleFactor has no count and is sent whole.
       PVPNumRefreshCost = new ushort[10];
       astGradeCfg = new SingleGrade[21];
       for (int i=0;i<21;i++){
           astGradeCfg[i] = new SingleGrade();
       }
       astPVPShopCfg = new PVPShopCfg[5];
       for (int i=0;i<5;i++){
           astPVPShopCfg[i] = new PVPShopCfg();
       }
       ShopUpdateTime = new uint[5];
       VehicleFactor = new uint[4];
   }
   public TdrError.ErrorType construct() {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       return tdr_error;
   }
   /// <summary>
   /// Writes a fixed part present in every accepted version, then the version-gated tail. Any
   /// failing write or bound check returns at once with that error.
   /// </summary>
   public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       if (cutVer == 0 || cutVer > CURRVERSION) {
           cutVer = CURRVERSION;
       }
       if (cutVer < BASEVERSION) {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
       }
       // The four 32-bit fields, the refresh costs and the grade entries exist in every accepted
       // version from 270 onward, so they are written without a version check.
       tdr_error = destBuf.writeUInt32(dwVersion);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt32(dwDisableBeginTime);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt32(dwDisableEndTime);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt32(dwResetTime);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt8(bPVPNumPerDay);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt8(bPVPNumRefreshNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       if (10 < bPVPNumRefreshNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bPVPNumRefreshNum; i++) {
           tdr_error = destBuf.writeUInt16(PVPNumRefreshCost[i]);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       tdr_error = destBuf.writeUInt8(bGradeNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       if (21 < bGradeNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bGradeNum; i++) {
           // Each grade entry receives this type's clamped cutVer unchanged, which can be anywhere
           // from 270 to 697.
           tdr_error = astGradeCfg[i].pack(ref destBuf, cutVer);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_bPVPShopNum <= cutVer) {
           tdr_error = destBuf.writeUInt8(bPVPShopNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       // Shops are packed only from 279, which is PVPShopCfg's BASEVERSION, so a valid cutVer here
       // is never too small for them. A value above 319, such as 697, reaches PVPShopCfg unchanged
       // and is clamped to 319 there.
       if (VERSION_astPVPShopCfg <= cutVer) {
           if (5 < bPVPShopNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bPVPShopNum; i++) {
               tdr_error = astPVPShopCfg[i].pack(ref destBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       }
       if (VERSION_dwInitPVPScore <= cutVer) {
           tdr_error = destBuf.writeUInt32(dwInitPVPScore);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_bShopUpdateNum <= cutVer) {
           tdr_error = destBuf.writeUInt8(bShopUpdateNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_ShopUpdateTime <= cutVer) {
           if (5 < bShopUpdateNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bShopUpdateNum; i++) {
               tdr_error = destBuf.writeUInt32(ShopUpdateTime[i]);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       }
       if (VERSION_dwScoreFactor <= cutVer) {
           tdr_error = destBuf.writeUInt32(dwScoreFactor);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       // VehicleFactor is a fixed block of four 32-bit values with no count byte, so it adds 16
       // bytes whenever cutVer is at least 302.
       if (VERSION_VehicleFactor <= cutVer) {
           for (int i=0; i<4; i++) {
               tdr_error = destBuf.writeUInt32(VehicleFactor[i]);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       }
       if (VERSION_dwMaxGradeScore <= cutVer) {
           tdr_error = destBuf.writeUInt32(dwMaxGradeScore);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_bPVPNumPerRefresh <= cutVer) {
           tdr_error = destBuf.writeUInt8(bPVPNumPerRefresh);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_bPVPTypeFlag <= cutVer) {
           tdr_error = destBuf.writeUInt8(bPVPTypeFlag);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       return tdr_error;
   }
   /// <summary>
   /// Mirrors pack step for step. Every gated scalar or count field that the stream version lacks
   /// is set to 0, so values from an earlier read of a newer stream do not carry over.
   /// </summary>
   public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
       TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
       if (cutVer == 0 || cutVer > CURRVERSION) {
           cutVer = CURRVERSION;
       }
       if (cutVer < BASEVERSION) {
           return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
       }
       tdr_error = srcBuf.readUInt32(ref dwVersion);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt32(ref dwDisableBeginTime);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt32(ref dwDisableEndTime);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt32(ref dwResetTime);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt8(ref bPVPNumPerDay);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt8(ref bPVPNumRefreshNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       // Checked before the loop so that a count above 10 cannot index past PVPNumRefreshCost.
       if (10 < bPVPNumRefreshNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bPVPNumRefreshNum; i++) {
           tdr_error = srcBuf.readUInt16(ref PVPNumRefreshCost[i]);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       tdr_error = srcBuf.readUInt8(ref bGradeNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       if (21 < bGradeNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bGradeNum; i++) {
           tdr_error = astGradeCfg[i].unpack(ref srcBuf, cutVer);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       if (VERSION_bPVPShopNum <= cutVer) {
           tdr_error = srcBuf.readUInt8(ref bPVPShopNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           // Streams older than 279 have no shops, so the count is zeroed before the bound check
           // below.
           bPVPShopNum = 0;
       }
       if (VERSION_astPVPShopCfg <= cutVer) {
           if (5 < bPVPShopNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bPVPShopNum; i++) {
               tdr_error = astPVPShopCfg[i].unpack(ref srcBuf, cutVer);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       } else {
           if (5 < bPVPShopNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bPVPShopNum; i++) {
               tdr_error = astPVPShopCfg[i].construct();
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       }
       if (VERSION_dwInitPVPScore <= cutVer) {
           tdr_error = srcBuf.readUInt32(ref dwInitPVPScore);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           dwInitPVPScore = 0;
       }
       if (VERSION_bShopUpdateNum <= cutVer) {
           tdr_error = srcBuf.readUInt8(ref bShopUpdateNum);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           // With no update count in streams older than 297, the zeroed count makes the else
           // branch's bound check pass.
           bShopUpdateNum = 0;
       }
       if (VERSION_ShopUpdateTime <= cutVer) {
           if (5 < bShopUpdateNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
           for (int i=0; i<bShopUpdateNum; i++) {
               tdr_error = srcBuf.readUInt32(ref ShopUpdateTime[i]);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       } else {
           if (5 < bShopUpdateNum) {
               return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
           }
       }
       if (VERSION_dwScoreFactor <= cutVer) {
           tdr_error = srcBuf.readUInt32(ref dwScoreFactor);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           dwScoreFactor = 0;
       }
       // Read only from 302; for older streams the four factors keep their earlier values, because
       // no zeroing branch exists here.
       if (VERSION_VehicleFactor <= cutVer) {
           for (int i=0; i<4; i++) {
               tdr_error = srcBuf.readUInt32(ref VehicleFactor[i]);
               if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
               }
           }
       }
       if (VERSION_dwMaxGradeScore <= cutVer) {
           tdr_error = srcBuf.readUInt32(ref dwMaxGradeScore);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           dwMaxGradeScore = 0;
       }
       if (VERSION_bPVPNumPerRefresh <= cutVer) {
           tdr_error = srcBuf.readUInt8(ref bPVPNumPerRefresh);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           bPVPNumPerRefresh = 0;
       }
       if (VERSION_bPVPTypeFlag <= cutVer) {
           tdr_error = srcBuf.readUInt8(ref bPVPTypeFlag);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       } else {
           bPVPTypeFlag = 0;
       }
       return tdr_error;
   }
}
}
