/*
 * Serializes one end-game request to and from a TDR byte buffer, with a cut version deciding which
 * later-added trailing fields appear on the wire. The constructor allocates two fixed 50-slot item
 * arrays and the end-game data object, which construct, pack and unpack all index into, so it has
 * to run first. pack writes the fields in a fixed order, then goes back and overwrites the leading
 * 32-bit slot with the cut version it used. unpack reads that slot first, uses it as the cut
 * version for every nested read, and zeroes each field newer than it.
 */
namespace Protocol
{
	public class CSReqEndGamePara
	{
		public static readonly uint BASEVERSION = 1u;
		/// <summary>
		/// Each VERSION_ constant below is the lowest cut version whose wire form carries that
		/// field; at 686 all five are present.
		/// </summary>
		public static readonly uint CURRVERSION = 686u;
		public static readonly uint VERSION_bHasTreasureBox = 77u;
		public static readonly uint VERSION_bDFModeUsedGameItemNum = 78u;
		public static readonly uint VERSION_astDFModeGameItemUseInfo = 85u;
		public static readonly uint VERSION_bGainJewelStoneBoxNum = 177u;
		public static readonly uint VERSION_bGainVehicleFragBoxNum = 340u;
		/// <summary>
		/// Takes the first four bytes of the packed form, but pack overwrites that slot with the
		/// cut version, so after unpack it holds the sender's cut version rather than the value set
		/// before packing.
		/// </summary>
		public uint dwVersion;
		public byte bEndGameReason;
		/// <summary>
		/// Number of leading astGameItemUseInfo entries that are serialized; it must be at most 50,
		/// the array size.
		/// </summary>
		public byte bUsedGameItemNum;
		public GameItemUseInfo[] astGameItemUseInfo;
		/// <summary>
		/// Only the value 1 makes pack and unpack include stEndGameData; any other value sends just
		/// this byte.
		/// </summary>
		public byte bHasEndGameData;
		public EndGameData stEndGameData;
		public uint dwClientTime;
		public byte bSceneID;
		public byte bHasTreasureBox;
		public byte bDFModeUsedGameItemNum;
		public DFModeGameItemUseInfo[] astDFModeGameItemUseInfo;
		public byte bGainJewelStoneBoxNum;
		public byte bGainVehicleFragBoxNum;
		/// <summary>
		/// Resets the scalars to 0 and calls construct on all 50 entries of both arrays and on
		/// stEndGameData, stopping at the first nested error; it relies on the constructor having
		/// filled the arrays.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			this.dwVersion = 0u;
			this.bEndGameReason = 0;
			this.bUsedGameItemNum = 0;
			for (int i = 0; i < 50; i++)
			{
				result = this.astGameItemUseInfo[i].construct();
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			this.bHasEndGameData = 0;
			result = this.stEndGameData.construct();
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			this.dwClientTime = 0u;
			this.bSceneID = 0;
			this.bHasTreasureBox = 0;
			this.bDFModeUsedGameItemNum = 0;
			for (int i = 0; i < 50; i++)
			{
				result = this.astDFModeGameItemUseInfo[i].construct();
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			this.bGainJewelStoneBoxNum = 0;
			this.bGainVehicleFragBoxNum = 0;
			return result;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cut version of 0 or above 686 means the newest layout: for example cutVer 1000 is
			// packed as 686.
			if (cutVer == 0u || CSReqEndGamePara.CURRVERSION < cutVer)
			{
				cutVer = CSReqEndGamePara.CURRVERSION;
			}
			if (CSReqEndGamePara.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			if (CSReqEndGamePara.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
				return result;
			}
			// Remembers where the version slot starts so it can be patched once all fields are
			// written.
			int versionPos = destBuf.getUsedSize();
			result = destBuf.writeUInt32(this.dwVersion);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeUInt8(this.bEndGameReason);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeUInt8(this.bUsedGameItemNum);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// The count is checked against the 50-slot array before any entry is touched; entries
			// past the count are never written.
			if (50 < this.bUsedGameItemNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < (int)this.bUsedGameItemNum; i++)
			{
				result = this.astGameItemUseInfo[i].pack(ref destBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			result = destBuf.writeUInt8(this.bHasEndGameData);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (this.bHasEndGameData == 1)
			{
				result = this.stEndGameData.pack(ref destBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			result = destBuf.writeUInt32(this.dwClientTime);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeUInt8(this.bSceneID);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// Example: with cutVer 100 the treasure-box flag, DF count and DF items are written
			// (77, 78 and 85 are all at most 100), but the jewel-stone and vehicle-fragment counts
			// (177, 340) are not.
			if (CSReqEndGamePara.VERSION_bHasTreasureBox <= cutVer)
			{
				result = destBuf.writeUInt8(this.bHasTreasureBox);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			if (CSReqEndGamePara.VERSION_bDFModeUsedGameItemNum <= cutVer)
			{
				result = destBuf.writeUInt8(this.bDFModeUsedGameItemNum);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			if (CSReqEndGamePara.VERSION_astDFModeGameItemUseInfo <= cutVer)
			{
				if (50 < this.bDFModeUsedGameItemNum)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i = 0; i < (int)this.bDFModeUsedGameItemNum; i++)
				{
					result = this.astDFModeGameItemUseInfo[i].pack(ref destBuf, cutVer);
					if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return result;
					}
				}
			}
			if (CSReqEndGamePara.VERSION_bGainJewelStoneBoxNum <= cutVer)
			{
				result = destBuf.writeUInt8(this.bGainJewelStoneBoxNum);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			if (CSReqEndGamePara.VERSION_bGainVehicleFragBoxNum <= cutVer)
			{
				result = destBuf.writeUInt8(this.bGainVehicleFragBoxNum);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			// Overwrites the four bytes written from dwVersion with the effective cut version, so
			// a reader knows which optional fields follow.
			result = destBuf.writeUInt32(cutVer, versionPos);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		/// <summary>
		/// The cutVer argument is not used as given: it is replaced by the version read from the
		/// buffer.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			uint netCutVer = 0u;
			// Reads the version slot at the current position so the cut version is known before
			// any field is decoded; dwVersion itself is then read in the normal field order.
			result = srcBuf.readUInt32(ref netCutVer, srcBuf.getUsedSize());
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// Any slot value outside 1 to 686, such as 0, is rejected before any field is read.
			if (CSReqEndGamePara.BASEVERSION > netCutVer || netCutVer > CSReqEndGamePara.CURRVERSION)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_NET_CUTVER_INVALID;
				return result;
			}
			if (CSReqEndGamePara.BASEVERSION > netCutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_CONFILICT;
				return result;
			}
			// Nested unpack calls get the sender's version, so their optional fields match what
			// the sender wrote.
			cutVer = netCutVer;
			result = srcBuf.readUInt32(ref this.dwVersion);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readUInt8(ref this.bEndGameReason);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readUInt8(ref this.bUsedGameItemNum);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (50 < this.bUsedGameItemNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < (int)this.bUsedGameItemNum; i++)
			{
				result = this.astGameItemUseInfo[i].unpack(ref srcBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			result = srcBuf.readUInt8(ref this.bHasEndGameData);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (this.bHasEndGameData == 1)
			{
				result = this.stEndGameData.unpack(ref srcBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			result = srcBuf.readUInt32(ref this.dwClientTime);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readUInt8(ref this.bSceneID);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (CSReqEndGamePara.VERSION_bHasTreasureBox <= cutVer)
			{
				result = srcBuf.readUInt8(ref this.bHasTreasureBox);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			else
			{
				// Fields absent from an older sender's message are set to 0 so no value from an
				// earlier unpack stays behind.
				this.bHasTreasureBox = 0;
			}
			if (CSReqEndGamePara.VERSION_bDFModeUsedGameItemNum <= cutVer)
			{
				result = srcBuf.readUInt8(ref this.bDFModeUsedGameItemNum);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			else
			{
				this.bDFModeUsedGameItemNum = 0;
			}
			if (CSReqEndGamePara.VERSION_astDFModeGameItemUseInfo <= cutVer)
			{
				if (50 < this.bDFModeUsedGameItemNum)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i = 0; i < (int)this.bDFModeUsedGameItemNum; i++)
				{
					result = this.astDFModeGameItemUseInfo[i].unpack(ref srcBuf, cutVer);
					if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return result;
					}
				}
			}
			else
			{
				// When the item array is absent but its count was read (cut versions 78 to 84),
				// the counted entries are reset instead of read: for example netCutVer 80 with a
				// count of 3 constructs the first three entries. Below 78 the count is already 0
				// and nothing is reset.
				if (50 < this.bDFModeUsedGameItemNum)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i = 0; i < (int)this.bDFModeUsedGameItemNum; i++)
				{
					result = this.astDFModeGameItemUseInfo[i].construct();
					if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return result;
					}
				}
			}
			if (CSReqEndGamePara.VERSION_bGainJewelStoneBoxNum <= cutVer)
			{
				result = srcBuf.readUInt8(ref this.bGainJewelStoneBoxNum);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			else
			{
				this.bGainJewelStoneBoxNum = 0;
			}
			if (CSReqEndGamePara.VERSION_bGainVehicleFragBoxNum <= cutVer)
			{
				result = srcBuf.readUInt8(ref this.bGainVehicleFragBoxNum);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			else
			{
				this.bGainVehicleFragBoxNum = 0;
			}
			return result;
		}
		/// <summary>
		/// Allocates the 50-entry arrays and all nested objects up front; the counts only select
		/// how many of these are serialized.
		/// </summary>
		public CSReqEndGamePara()
		{
			this.astGameItemUseInfo = new GameItemUseInfo[50];
			for (int i = 0; i < 50; i++)
			{
				this.astGameItemUseInfo[i] = new GameItemUseInfo();
			}
			this.stEndGameData = new EndGameData();
			this.astDFModeGameItemUseInfo = new DFModeGameItemUseInfo[50];
			for (int i = 0; i < 50; i++)
			{
				this.astDFModeGameItemUseInfo[i] = new DFModeGameItemUseInfo();
			}
		}
	}
}
