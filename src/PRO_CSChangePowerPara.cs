/*
 * Encodes and decodes the request and response for a power change through TDR buffers. Fields are
 * handled in declaration order, and each method returns the first non-success code from any write,
 * read or nested call. The request has a fixed layout at version 23 and embeds a DataVersion block
 * right after dwVersion. The response covers versions 23 to 184 and adds, from version 70, a
 * one-byte flag followed by an optional AwardInfo block. The flag is sent first so the reader can
 * tell from it whether the award block follows, and pack and unpack both test it against exactly 1
 * to stay in step.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqChangePowerPara
	{
		public static readonly uint BASEVERSION = 23u;

		public static readonly uint CURRVERSION = 23u;

		public uint dwVersion;

		public DataVersion stClientVersion = new DataVersion();

		public uint dwVehicleID;

		public byte bChangePowerMode;

		public uint dwPaidGold;

		public uint dwPaidTrophy;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// Because BASEVERSION and CURRVERSION are both 23, every accepted call runs with
			// cutVer 23. A cutVer of 0 or 40 becomes 23, and 1 to 22 are rejected.
			if (cutVer == 0u || CSReqChangePowerPara.CURRVERSION < cutVer)
			{
				cutVer = CSReqChangePowerPara.CURRVERSION;
			}
			if (CSReqChangePowerPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt32(this.dwVersion);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The nested block receives the clamped cutVer and writes its own layout between
			// dwVersion and dwVehicleID.
			errorType = this.stClientVersion.pack(ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bChangePowerMode);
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
			return errorType;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSReqChangePowerPara.CURRVERSION < cutVer)
			{
				cutVer = CSReqChangePowerPara.CURRVERSION;
			}
			if (CSReqChangePowerPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwVersion);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The read order must mirror pack: the nested block is read before dwVehicleID,
			// otherwise every later field would be decoded from the wrong offset.
			errorType = this.stClientVersion.unpack(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwVehicleID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bChangePowerMode);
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
			return errorType;
		}
	}
	public class CSResChangePowerPara
	{
		public static readonly uint BASEVERSION = 23u;

		public static readonly uint CURRVERSION = 184u;

		/// <summary>
		/// Both gates share the value 70, so the flag and the optional block appear or disappear
		/// together as the version changes.
		/// </summary>
		public static readonly uint VERSION_bHasRetItemInfo = 70u;

		public static readonly uint VERSION_stRetItemInfo = 70u;

		public PromptInfo stResultInfo = new PromptInfo();

		public uint dwVehicleID;

		public byte bChangePowerMode;

		public byte bPowerLevel;

		public uint dwPowerStartTime;

		public uint dwConsumedGold;

		public uint dwCurGold;

		public uint dwConsumedTrophy;

		public uint dwCurTrophy;

		public byte bHasRetItemInfo;

		public AwardInfo stRetItemInfo = new AwardInfo();

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above 184 becomes 184; values from 23 to 184 pass as given, so a
			// caller can ask for an older layout such as 50.
			if (cutVer == 0u || CSResChangePowerPara.CURRVERSION < cutVer)
			{
				cutVer = CSResChangePowerPara.CURRVERSION;
			}
			if (CSResChangePowerPara.BASEVERSION > cutVer)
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
			errorType = destBuf.writeUInt8(this.bChangePowerMode);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bPowerLevel);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwPowerStartTime);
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
			// With cutVer 50 the message ends after dwCurTrophy; at 70 or more the flag byte
			// follows.
			if (CSResChangePowerPara.VERSION_bHasRetItemInfo <= cutVer)
			{
				errorType = destBuf.writeUInt8(this.bHasRetItemInfo);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// Only the value 1 sends the award block. A flag of 0 or 2 sends the flag byte alone,
			// and the reader, testing the same value, then reads no block.
			if (CSResChangePowerPara.VERSION_stRetItemInfo <= cutVer && this.bHasRetItemInfo == 1)
			{
				errorType = this.stRetItemInfo.pack(ref destBuf, cutVer);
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
			if (cutVer == 0u || CSResChangePowerPara.CURRVERSION < cutVer)
			{
				cutVer = CSResChangePowerPara.CURRVERSION;
			}
			if (CSResChangePowerPara.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The prompt is decoded first to match pack; a failure there returns before any of the
			// fields below are read.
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
			errorType = srcBuf.readUInt8(ref this.bChangePowerMode);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bPowerLevel);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwPowerStartTime);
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
			if (CSResChangePowerPara.VERSION_bHasRetItemInfo <= cutVer)
			{
				errorType = srcBuf.readUInt8(ref this.bHasRetItemInfo);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Layouts before version 70 carry no flag, so it is forced to 0; this also keeps
				// the award block from being read further down.
				this.bHasRetItemInfo = 0;
			}
			if (CSResChangePowerPara.VERSION_stRetItemInfo <= cutVer)
			{
				// When the flag is 1, the block is read right after the flag byte. Any other value
				// leaves stRetItemInfo holding its previous contents.
				if (this.bHasRetItemInfo == 1)
				{
					errorType = this.stRetItemInfo.unpack(ref srcBuf, cutVer);
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return errorType;
					}
				}
			}
			else if (this.bHasRetItemInfo == 1)
			{
				errorType = this.stRetItemInfo.construct();
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
	}
}
