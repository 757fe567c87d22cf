/*
 * Serializes four fixed scalar fields, three 16-bit scores and one 8-bit value, with no arrays or
 * counts, so every record has the same layout. unpack reads the fields back in exactly the order
 * pack writes them, and both stop at the first error code from the buffer.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class ThemeTrackInfo {
	public ushort wSmallCoinScore;
	public ushort wBigCoinScore;
	public ushort wBonusBaseScore;
	public byte bOneGoldToHowCoin;
	public ThemeTrackInfo() {
	}
	public static readonly uint BASEVERSION = 510;
	public static readonly uint CURRVERSION = 510;
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above 510 is clamped to 510, and any nonzero value below 510 returns
		// TDR_ERR_CUTVER_TOO_SMALL; the version is not consulted afterwards.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = destBuf.writeUInt16(wSmallCoinScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt16(wBigCoinScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt16(wBonusBaseScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt8(bOneGoldToHowCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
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
		// Fields are overwritten in place, so when a later read fails, the earlier fields already
		// hold their new values.
		ret = srcBuf.readUInt16(ref wSmallCoinScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = srcBuf.readUInt16(ref wBigCoinScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = srcBuf.readUInt16(ref wBonusBaseScore);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = srcBuf.readUInt8(ref bOneGoldToHowCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		return ret;
	}
}
}
