/*
 * Packs and unpacks a friend-challenge outcome as a fixed 13-byte record: a 32-bit friend id, an
 * 8-bit win flag and two 32-bit gold awards, in that order. Only version 1 exists and no version
 * number is written, so the layout never varies with cutVer and unpack must read the fields in
 * exactly the order pack writes them.
 */
namespace Protocol
{
	public class FriendChallengeResult
	{
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public uint dwFriendUID;
		public byte bWin;
		public uint dwMyAwardGold;
		public uint dwFriendAwardGold;
		/// <summary>
		/// Returns success without changing any field.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or anything above 1, becomes 1.
			if (cutVer == 0u || FriendChallengeResult.CURRVERSION < cutVer)
			{
				cutVer = FriendChallengeResult.CURRVERSION;
			}
			if (FriendChallengeResult.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			result = destBuf.writeUInt32(this.dwFriendUID);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeUInt8(this.bWin);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeUInt32(this.dwMyAwardGold);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeUInt32(this.dwFriendAwardGold);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// Reads the four fields back in the order pack wrote them, stopping at the first read
		/// error; fields read before a failure keep their new values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || FriendChallengeResult.CURRVERSION < cutVer)
			{
				cutVer = FriendChallengeResult.CURRVERSION;
			}
			if (FriendChallengeResult.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			result = srcBuf.readUInt32(ref this.dwFriendUID);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readUInt8(ref this.bWin);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readUInt32(ref this.dwMyAwardGold);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readUInt32(ref this.dwFriendAwardGold);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
	}
}
