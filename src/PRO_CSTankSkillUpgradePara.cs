/*
 * Defines the request and response of a skill upgrade and their TDR encoding. The request accepts
 * cutVer 553 to 556 and appends dwCDNCfgVersion only from version 556, so pack and unpack must
 * apply the same gate to agree on the message length. The response is fixed at version 553 and
 * starts with a nested PromptInfo block. Fields are written and read in declaration order, and
 * each method returns the first non-success code it meets.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqTCarSkillUpgradePara
	{
		public static readonly uint BASEVERSION = 553u;

		public static readonly uint CURRVERSION = 556u;

		public static readonly uint VERSION_dwCDNCfgVersion = 556u;

		public uint dwVehicleID;

		public ushort wSkillID;

		public uint dwPaidGold;

		public uint dwPaidVehiclePart;

		public uint dwCDNCfgVersion;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above 556 becomes 556, the only value that includes the last field.
			// Values from 553 to 555 keep the older four-field layout.
			if (cutVer == 0u || CSReqTCarSkillUpgradePara.CURRVERSION < cutVer)
			{
				cutVer = CSReqTCarSkillUpgradePara.CURRVERSION;
			}
			if (CSReqTCarSkillUpgradePara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt32(this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The skill ID is written as 16 bits, not 32; the matching readUInt16 in unpack keeps
			// the following fields at the right offset.
			errorType = destBuf.writeUInt16(this.wSkillID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwPaidGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwPaidVehiclePart);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// At cutVer 555 the request ends after dwPaidVehiclePart; at 556 one more 32-bit value
			// follows.
			if (CSReqTCarSkillUpgradePara.VERSION_dwCDNCfgVersion <= cutVer)
			{
				errorType = destBuf.writeUInt32(this.dwCDNCfgVersion);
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
			if (cutVer == 0u || CSReqTCarSkillUpgradePara.CURRVERSION < cutVer)
			{
				cutVer = CSReqTCarSkillUpgradePara.CURRVERSION;
			}
			if (CSReqTCarSkillUpgradePara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt16(ref this.wSkillID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwPaidGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwPaidVehiclePart);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// This gate must match the one in pack, or the decoder would read four bytes that the
			// encoder never wrote.
			if (CSReqTCarSkillUpgradePara.VERSION_dwCDNCfgVersion <= cutVer)
			{
				errorType = srcBuf.readUInt32(ref this.dwCDNCfgVersion);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// When the field is not on the wire, it is cleared to 0 so a reused instance does
				// not keep a value from an earlier decode.
				this.dwCDNCfgVersion = 0u;
			}
			return errorType;
		}
	}
	public class CSResTCarSkillUpgradePara
	{
		public static readonly uint BASEVERSION = 553u;

		public static readonly uint CURRVERSION = 553u;

		public PromptInfo stResultInfo = new PromptInfo();

		public uint dwVehicleID;

		public ushort wSkillID;

		public byte bSkillLv;

		public uint dwCurGold;

		public uint dwCurVehiclePart;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// BASEVERSION and CURRVERSION are both 553, so every accepted call runs with cutVer
			// 553, which is also what PromptInfo receives.
			if (cutVer == 0u || CSResTCarSkillUpgradePara.CURRVERSION < cutVer)
			{
				cutVer = CSResTCarSkillUpgradePara.CURRVERSION;
			}
			if (CSResTCarSkillUpgradePara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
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
			errorType = destBuf.writeUInt16(this.wSkillID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The skill level goes out as one byte, after the 16-bit skill ID and before the two
			// 32-bit balances.
			errorType = destBuf.writeUInt8(this.bSkillLv);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwCurGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwCurVehiclePart);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSResTCarSkillUpgradePara.CURRVERSION < cutVer)
			{
				cutVer = CSResTCarSkillUpgradePara.CURRVERSION;
			}
			if (CSResTCarSkillUpgradePara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The decode order mirrors pack exactly; reading the prompt after dwVehicleID would
			// misplace every following field.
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
			errorType = srcBuf.readUInt16(ref this.wSkillID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// This must stay a single-byte read to match writeUInt8 in pack; a wider read would
			// push dwCurGold and dwCurVehiclePart off their offsets.
			errorType = srcBuf.readUInt8(ref this.bSkillLv);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwCurGold);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwCurVehiclePart);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
	}
}
