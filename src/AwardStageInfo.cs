/*
 * Serializes a record of three 16-bit values followed by a counted list of up to 30 16-bit
 * condition values. pack writes the fields in a fixed order and unpack reads them back in that
 * same order, so each reverses the other. Both methods first normalize the requested cut version,
 * then return at the first non-success code the buffer reports.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class AwardStageInfo {
	public ushort wAwardStageConTime;
	public ushort wSmallCoinScore;
	public ushort wBigCoinScore;
	/// <summary>
	/// Number of valid entries at the front of EnterAwardStageCondArray; pack and unpack reject any
	/// value above 30.
	/// </summary>
	public byte bEnterAwardStageCondNum;
	public ushort[] EnterAwardStageCondArray;
	public AwardStageInfo() {
		// Allocated at the maximum size of 30 so unpack can read straight into the slots by
		// reference; slots past the count keep whatever they held.
		EnterAwardStageCondArray = new ushort[30];
	}
	public static readonly uint BASEVERSION = 346;
	public static readonly uint CURRVERSION = 346;
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above 346 becomes 346; since both versions are 346, any other nonzero
		// value such as 300 fails the next check, and cutVer is not used after that.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = destBuf.writeUInt16(wAwardStageConTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt16(wSmallCoinScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt16(wBigCoinScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt8(bEnterAwardStageCondNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		if (30 < bEnterAwardStageCondNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i1=0; i1<bEnterAwardStageCondNum; ++i1) {
			ret = destBuf.writeUInt16(EnterAwardStageCondArray[i1]);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt16(ref wAwardStageConTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = srcBuf.readUInt16(ref wSmallCoinScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = srcBuf.readUInt16(ref wBigCoinScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = srcBuf.readUInt8(ref bEnterAwardStageCondNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		// Checked before the loop, so a stream claiming, say, 31 entries is rejected instead of
		// indexing past the 30-slot array.
		if (30 < bEnterAwardStageCondNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i1=0; i1<bEnterAwardStageCondNum; ++i1) {
			ret = srcBuf.readUInt16(ref EnterAwardStageCondArray[i1]);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		return ret;
	}
}
}
