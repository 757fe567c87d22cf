/*
 * Encodes a login request: a one-byte platform id, a nested PlayerID, then three four-byte fields
 * for the room, the access code and the protocol version. pack and unpack share one fixed field
 * order with no optional parts, since the accepted version range is just 265.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;

	public class CSReqMulLoginPara {
		public CSReqMulLoginPara() {
			stPlayerID = new PlayerID();
		}

		public static readonly uint BASEVERSION = 265;
		public static readonly uint CURRVERSION = 265;

		public TdrError.ErrorType construct() {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;

			return eTdrRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or anything over 265 becomes 265, and anything lower is rejected, so
			// every accepted call uses the same layout.
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eTdrRet = destBuf.writeUInt8(bPlatformID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			// The nested PlayerID receives the clamped cutVer and writes its bytes between the
			// platform byte and dwRoomID. Any error it returns stops the pack there.
			eTdrRet = stPlayerID.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt32(dwRoomID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt32(dwAccessCode);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = destBuf.writeUInt32(dwProtocolVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			return eTdrRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType eTdrRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eTdrRet = srcBuf.readUInt8(ref bPlatformID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = stPlayerID.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = srcBuf.readUInt32(ref dwRoomID);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			eTdrRet = srcBuf.readUInt32(ref dwAccessCode);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			// A failure part way through leaves the fields read so far updated and the rest
			// unchanged.
			eTdrRet = srcBuf.readUInt32(ref dwProtocolVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != eTdrRet) {
				return eTdrRet;
			}
			return eTdrRet;
		}
		public byte bPlatformID;
		public PlayerID stPlayerID;
		public uint dwRoomID;
		public uint dwAccessCode;
		public uint dwProtocolVersion;
	}
}
