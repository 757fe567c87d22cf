/*
 * Defines the request and response messages for a refit operation and their TDR encoding. The
 * request has one field, dwCurTCarLvl, that is on the wire only when the clamped cutVer reaches
 * VERSION_dwCurTCarLvl, so pack and unpack must apply the same test to stay aligned. The response
 * nests a PromptInfo and a MoneyUseInfoArray around its own fields and passes them the clamped
 * cutVer. Each nested pack or unpack therefore runs with this class's version, not the caller's
 * raw value. Every method returns the first failing code from a buffer or nested call.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqTCarRefitPara
	{
		public static readonly uint BASEVERSION = 551u;

		public static readonly uint CURRVERSION = 572u;

		public static readonly uint VERSION_dwCurTCarLvl = 572u;

		public uint dwVehicleID;

		public uint dwPaidGold;

		public uint dwPaidTrophy;

		public uint dwCurTCarLvl;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
            return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above 572 becomes 572; values from 551 to 572 are kept, and
			// anything below 551 is rejected.
			if (cutVer == 0u || CSReqTCarRefitPara.CURRVERSION < cutVer)
			{
				cutVer = CSReqTCarRefitPara.CURRVERSION;
			}
			if (CSReqTCarRefitPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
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
			// With cutVer 560 the message ends after dwPaidTrophy; with 572 it carries four 32-bit
			// fields.
			if (CSReqTCarRefitPara.VERSION_dwCurTCarLvl <= cutVer)
			{
				errorType = destBuf.writeUInt32(this.dwCurTCarLvl);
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
			if (cutVer == 0u || CSReqTCarRefitPara.CURRVERSION < cutVer)
			{
				cutVer = CSReqTCarRefitPara.CURRVERSION;
			}
			if (CSReqTCarRefitPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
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
			// This must use the same gate as pack, or a reader at 560 would consume four bytes
			// that belong to whatever follows this message.
			if (CSReqTCarRefitPara.VERSION_dwCurTCarLvl <= cutVer)
			{
				errorType = srcBuf.readUInt32(ref this.dwCurTCarLvl);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// An older layout has no level on the wire, so the field is cleared to 0 instead
				// of keeping a stale value from an earlier decode.
				this.dwCurTCarLvl = 0u;
			}
			return errorType;
		}
	}
	public class CSResTCarRefitPara
	{
		public static readonly uint BASEVERSION = 551u;

		public static readonly uint CURRVERSION = 551u;

		public PromptInfo stResultInfo = new PromptInfo();

		public uint dwVehicleID;

		public byte bRefitLv;

		public MoneyUseInfoArray stMoneyUseInfoArray = new MoneyUseInfoArray();

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// BASEVERSION and CURRVERSION are both 551, so any accepted cutVer becomes 551 before
			// it reaches the nested calls.
			if (cutVer == 0u || CSResTCarRefitPara.CURRVERSION < cutVer)
			{
				cutVer = CSResTCarRefitPara.CURRVERSION;
			}
			if (CSResTCarRefitPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The prompt block comes first on the wire, so unpack must read it before dwVehicleID.
			errorType = this.stResultInfo.pack(ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bRefitLv);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The array encodes itself, so its length and layout are decided inside
			// MoneyUseInfoArray.pack.
			errorType = this.stMoneyUseInfoArray.pack(ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSResTCarRefitPara.CURRVERSION < cutVer)
			{
				cutVer = CSResTCarRefitPara.CURRVERSION;
			}
			if (CSResTCarRefitPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// A failure inside the nested prompt returns before dwVehicleID is read, leaving the
			// remaining fields untouched.
			errorType = this.stResultInfo.unpack(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bRefitLv);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = this.stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
	}
}
