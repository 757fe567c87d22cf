/*
 * Holds a length-prefixed run of option-flag bytes and moves it to and from a TDR buffer. pack
 * writes one unsigned byte count, then that many bytes from szOptionFlag. unpack reads them back
 * in the same order into the preallocated array. Both methods clamp the requested version to
 * CURRVERSION and return the first error the buffer reports.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class CSReqSetOptionFlagPara {
	/// <summary>
	/// Number of leading bytes of szOptionFlag that go on the wire; bytes at or past this count are
	/// neither written nor read.
	/// </summary>
	public byte bOptionFlagLen;/* [0,6] */
	public byte[] szOptionFlag = new byte [ProtocolMacros.MAX_PLAYER_OPTION_FLAG_SIZE];
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public CSReqSetOptionFlagPara () {
		this.szOptionFlag = new byte[ProtocolMacros.MAX_PLAYER_OPTION_FLAG_SIZE];
	}
	public TdrError.ErrorType construct() {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION> cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = destBuf.writeUInt8(this.bOptionFlagLen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		if (ProtocolMacros.MAX_PLAYER_OPTION_FLAG_SIZE < this.bOptionFlagLen)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i=0; i < this.bOptionFlagLen;i++) {
			iRet = destBuf.writeUInt8(this.szOptionFlag[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION> cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readUInt8(ref this.bOptionFlagLen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		// The count comes from the stream, so it is checked against the array size before the
		// loop; this keeps a large incoming value from indexing past szOptionFlag.
		if (ProtocolMacros.MAX_PLAYER_OPTION_FLAG_SIZE < this.bOptionFlagLen)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i=0; i < this.bOptionFlagLen;i++) {
			iRet = srcBuf.readUInt8(ref this.szOptionFlag[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		return iRet;
	}
}
}
