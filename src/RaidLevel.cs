/*
 * Serializes one raid level record: a 32-bit dwNeedMilage, then a count byte, then that many
 * AwardInfo entries, at most five. The type accepts only version 500: cutVer 0 or anything above
 * 500 becomes 500, any other value fails with TDR_ERR_CUTVER_TOO_SMALL, and the clamped value is
 * passed to each award.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class RaidLevel {
   public static readonly uint BASEVERSION = 500;
   public static readonly uint CURRVERSION = 500;
   public uint dwNeedMilage;
   public byte bAwardNum;
   public AwardInfo[] astAwards;
   public RaidLevel() {
       // Five awards are preallocated so that unpack fills them in place; bAwardNum picks how many
       // leading entries are sent.
       astAwards = new AwardInfo[5];
       for (int i=0;i<5;i++){
           astAwards[i] = new AwardInfo();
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
       tdr_error = destBuf.writeUInt32(dwNeedMilage);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = destBuf.writeUInt8(bAwardNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       // For example, bAwardNum 3 sends astAwards[0] to astAwards[2], while 6 returns
       // TDR_ERR_REFER_SURPASS_COUNT instead of indexing past the array.
       if (5 < bAwardNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bAwardNum; i++) {
           tdr_error = astAwards[i].pack(ref destBuf, cutVer);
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
       tdr_error = srcBuf.readUInt32(ref dwNeedMilage);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       tdr_error = srcBuf.readUInt8(ref bAwardNum);
       if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
       }
       // The count is checked before any award is overwritten, so a bad count leaves astAwards
       // unchanged.
       if (5 < bAwardNum) {
           return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
       }
       for (int i=0; i<bAwardNum; i++) {
           tdr_error = astAwards[i].unpack(ref srcBuf, cutVer);
           if (TdrError.ErrorType.TDR_NO_ERROR != tdr_error) {
           return tdr_error;
           }
       }
       return tdr_error;
   }
}
}
