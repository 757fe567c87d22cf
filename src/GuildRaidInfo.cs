/*
 * Reads and writes three fixed fields in a set order: a 32-bit timestamp, an 8-bit attendee count
 * and a 32-bit award record. pack and unpack must keep the same field order, or the values will be
 * misread. Version 510 is both the base and the current version. A cutVer of 0, or one above 510,
 * becomes 510, and any other value is rejected before the buffer is touched.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class GuildRaidInfo
	{
		public GuildRaidInfo()
		{
		}
		
		public static readonly uint BASEVERSION = 510U;
		
		public static readonly uint CURRVERSION = 510U;
		
		/// <summary>
		/// Returns success without resetting any field.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// For example, a cutVer of 600 is clamped to 510, while a cutVer of 300 fails with
			// TDR_ERR_CUTVER_TOO_SMALL.
			if (cutVer == 0U || 510U < cutVer)
			{
				cutVer = 510U;
			}
			if (510U > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt32(this.dwTimeStamp);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bAttendNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwAwardRecord);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0U || 510U < cutVer)
			{
				cutVer = 510U;
			}
			if (510U > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Reading stops at the first field that fails. Fields read before it keep their new
			// values, and later fields keep their old ones.
			errorType = srcBuf.readUInt32(ref this.dwTimeStamp);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bAttendNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwAwardRecord);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		
		public uint dwTimeStamp;
		
		public byte bAttendNum;
		
		public uint dwAwardRecord;
	}
}
