/*
 * Defines the request and response of a special car refit and their TDR encoding, both fixed at
 * version 27 with no optional fields. The request is three 32-bit values. The response starts with
 * a nested PromptInfo block, followed by the vehicle ID, a one-byte level and four 32-bit amounts.
 * pack and unpack walk the same field order and stop at the first failing buffer or nested call,
 * returning its code. A decode error therefore leaves earlier fields filled and later ones
 * unchanged.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqSpecialCarRefitPara
	{
		public static readonly uint BASEVERSION = 27u;

		public static readonly uint CURRVERSION = 27u;

		public uint dwVehicleID;

		public uint dwPaidGod;

		public uint dwPaidTrophy;

		/// <summary>
		/// Changes no field and always reports success, so calling it does not clear an instance.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// With BASEVERSION and CURRVERSION both 27, a cutVer of 0 or anything above 27 is
			// treated as 27, and 1 to 26 return TDR_ERR_CUTVER_TOO_SMALL.
			if (cutVer == 0u || CSReqSpecialCarRefitPara.CURRVERSION < cutVer)
			{
				cutVer = CSReqSpecialCarRefitPara.CURRVERSION;
			}
			if (CSReqSpecialCarRefitPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt32(this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// dwPaidGod is the second 32-bit value on the wire; renaming it changes nothing in the
			// encoding, but reordering these writes would.
			errorType = destBuf.writeUInt32(this.dwPaidGod);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwPaidTrophy);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSReqSpecialCarRefitPara.CURRVERSION < cutVer)
			{
				cutVer = CSReqSpecialCarRefitPara.CURRVERSION;
			}
			if (CSReqSpecialCarRefitPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Reads mirror the three writes in pack exactly, so the same three 32-bit values come
			// back in the same slots.
			errorType = srcBuf.readUInt32(ref this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwPaidGod);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwPaidTrophy);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
	}
	public class CSResSpecialCarRefitPara
	{
		public static readonly uint BASEVERSION = 27u;

		public static readonly uint CURRVERSION = 27u;

		public PromptInfo stResultInfo = new PromptInfo();

		public uint dwVehicleID;

		public byte bRefitLv;

		public uint dwConsumedGold;

		public uint dwCurGold;

		public uint dwConsumedTrophy;

		public uint dwCurTrophy;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSResSpecialCarRefitPara.CURRVERSION < cutVer)
			{
				cutVer = CSResSpecialCarRefitPara.CURRVERSION;
			}
			if (CSResSpecialCarRefitPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The clamped cutVer, always 27 here, is passed down, so PromptInfo encodes at that
			// version whatever the caller asked for.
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
			// The level is one byte between the 32-bit ID and the amounts. unpack must read it
			// with readUInt8, or the following amounts would shift by three bytes.
			errorType = destBuf.writeUInt8(this.bRefitLv);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwConsumedGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwCurGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwConsumedTrophy);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwCurTrophy);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSResSpecialCarRefitPara.CURRVERSION < cutVer)
			{
				cutVer = CSResSpecialCarRefitPara.CURRVERSION;
			}
			if (CSResSpecialCarRefitPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The response's first field is the nested prompt, so a failure inside it returns
			// before dwVehicleID is read.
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
			errorType = srcBuf.readUInt32(ref this.dwConsumedGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwCurGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwConsumedTrophy);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwCurTrophy);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
	}
}
