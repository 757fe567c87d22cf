/*
 * Writes one request message into a TDR write buffer and reads it back from a read buffer. Both
 * methods handle the fields in the same fixed order, and pack and unpack must keep that order
 * identical. Both apply the same version gate, and both stop at the first non-success code from
 * the buffer and return it unchanged. The car ID list goes on the wire as a one-byte count
 * followed by exactly that many 32-bit IDs, capped at the array's five slots.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqTCarActivePara
	{
		public static readonly uint BASEVERSION = 555u;

		public static readonly uint CURRVERSION = 555u;

		public uint dwVersion;

		public uint dwVehicleID;

		public uint dwPaidGold;

		public uint dwPaidTrophy;

		public byte bLimitCarNum;

		public uint[] LimitCarIDArray = new uint[5];

		/// <summary>
		/// Changes no field and only reports success, so it does not reset an instance for reuse.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A zero or too-high cutVer falls back to CURRVERSION. Since BASEVERSION equals
			// CURRVERSION, a cutVer of 0 or 600 becomes 555 and proceeds, while 500 is rejected
			// just below.
			if (cutVer == 0u || CSReqTCarActivePara.CURRVERSION < cutVer)
			{
				cutVer = CSReqTCarActivePara.CURRVERSION;
			}
			if (CSReqTCarActivePara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt32(this.dwVersion);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwPaidGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwPaidTrophy);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bLimitCarNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The range check runs after the count byte is already in the buffer, so a count of 6
			// returns this error with the five earlier fields already written.
			if (5 < this.bLimitCarNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Only the first bLimitCarNum entries go out; with a count of 3, slots 3 and 4 are
			// skipped.
			for (int i = 0; i < (int)this.bLimitCarNum; i++)
			{
				errorType = destBuf.writeUInt32(this.LimitCarIDArray[i]);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSReqTCarActivePara.CURRVERSION < cutVer)
			{
				cutVer = CSReqTCarActivePara.CURRVERSION;
			}
			if (CSReqTCarActivePara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwVersion);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwPaidGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwPaidTrophy);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bLimitCarNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The count is checked before any ID is read, so a decoded value above 5 never indexes
			// past the five-slot array.
			if (5 < this.bLimitCarNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Slots beyond the decoded count keep whatever values they held before this call.
			for (int i = 0; i < (int)this.bLimitCarNum; i++)
			{
				errorType = srcBuf.readUInt32(ref this.LimitCarIDArray[i]);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
	}
}
