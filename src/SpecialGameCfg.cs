/*
 * Serializes a config record of two counted arrays with a scalar between them: up to 35 32-bit
 * ratios led by a 32-bit count, a 32-bit limit, then up to 70 bytes led by an 8-bit count. pack
 * writes and unpack reads in that single order, each count directly before its entries, and both
 * return at the first error code from the buffer.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class SpecialGameCfg {
	public uint dwScoreExtraNum;
	public uint[] ScoreExtraRatio;
	public uint dwGasUpLimit;
	public byte bCheckPointTileNum;
	public byte[] szCheckPointTile;
	public SpecialGameCfg() {
		// Sized to the limits that pack and unpack check, so any count that passes those checks
		// indexes within range.
		ScoreExtraRatio = new uint[35];
		szCheckPointTile = new byte[70];
	}
	public static readonly uint BASEVERSION = 517;
	public static readonly uint CURRVERSION = 517;
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Any cutVer of 0 or above 517 is treated as 517; a lower nonzero value fails the base
		// check because both versions are 517.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = destBuf.writeUInt32(dwScoreExtraNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		if (35 < dwScoreExtraNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// One index serves both arrays, and each loop resets it to 0.
		int i1;
		for (i1=0; i1<dwScoreExtraNum; ++i1) {
			ret = destBuf.writeUInt32(ScoreExtraRatio[i1]);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		ret = destBuf.writeUInt32(dwGasUpLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt8(bCheckPointTileNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		if (70 < bCheckPointTileNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (i1=0; i1<bCheckPointTileNum; ++i1) {
			ret = destBuf.writeUInt8(szCheckPointTile[i1]);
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
		ret = srcBuf.readUInt32(ref dwScoreExtraNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		// A decoded count of, say, 40 stops here before any ratio is read, which leaves the
		// 35-slot array untouched.
		if (35 < dwScoreExtraNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		int i1;
		for (i1=0; i1<dwScoreExtraNum; ++i1) {
			ret = srcBuf.readUInt32(ref ScoreExtraRatio[i1]);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		ret = srcBuf.readUInt32(ref dwGasUpLimit);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = srcBuf.readUInt8(ref bCheckPointTileNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		// The byte list has the same guard: at most 70 entries are read by reference into
		// szCheckPointTile, starting at index 0.
		if (70 < bCheckPointTileNum) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (i1=0; i1<bCheckPointTileNum; ++i1) {
			ret = srcBuf.readUInt8(ref szCheckPointTile[i1]);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
		}
		return ret;
	}
}
}
