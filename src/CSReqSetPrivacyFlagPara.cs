/*
 * Serializes a length-prefixed privacy-flag byte array to and from a TDR buffer. pack emits one
 * unsigned byte giving the count, then that many bytes of szPrivacyFlag. unpack reads the count,
 * checks it against the array size and fills the existing array in place. Both methods treat a
 * cutVer of 0, or one above CURRVERSION, as CURRVERSION.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class CSReqSetPrivacyFlagPara {
	/// <summary>
	/// Only the first bPrivacyFlagLen bytes of szPrivacyFlag are sent or received; any bytes after
	/// them keep their earlier values.
	/// </summary>
	public byte bPrivacyFlagLen;/* [0,2] */
	public byte[] szPrivacyFlag = new byte [ProtocolMacros.MAX_PLAYER_PRIVACY_FLAG_SIZE];
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public CSReqSetPrivacyFlagPara () {
		this.szPrivacyFlag = new byte[ProtocolMacros.MAX_PLAYER_PRIVACY_FLAG_SIZE];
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
		iRet = destBuf.writeUInt8(this.bPrivacyFlagLen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		if (ProtocolMacros.MAX_PLAYER_PRIVACY_FLAG_SIZE < this.bPrivacyFlagLen)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i=0; i < this.bPrivacyFlagLen;i++) {
			iRet = destBuf.writeUInt8(this.szPrivacyFlag[i]);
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
		iRet = srcBuf.readUInt8(ref this.bPrivacyFlagLen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		// Rejects a count read from the stream that exceeds the array length, ending the call
		// before the loop could write outside szPrivacyFlag.
		if (ProtocolMacros.MAX_PLAYER_PRIVACY_FLAG_SIZE < this.bPrivacyFlagLen)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i=0; i < this.bPrivacyFlagLen;i++) {
			iRet = srcBuf.readUInt8(ref this.szPrivacyFlag[i]);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		return iRet;
	}
}
}
