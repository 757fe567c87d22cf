/*
 * Writes and reads a request made of a flag word and a run of per-table version numbers, using the
 * TDR write and read buffers. pack and unpack both clamp the caller's cutVer into
 * BASEVERSION..CURRVERSION. They then walk the same members in the same order, handling a member
 * only when cutVer has reached its VERSION_ threshold. The two DataVersion members go through
 * their own pack and unpack with the same cutVer. Every step stops at the first status that is not
 * TDR_NO_ERROR and returns it.
 */
namespace Protocol
{
	/// <summary>
	/// The thresholds rise in declaration order, from 303 up to 634, so the member set for any
	/// accepted cut is a leading slice of the full current layout.
	/// </summary>
	public class CSReqGetGlobalCfgPara
	{
		/// <summary>
		/// Allocates both DataVersion members up front because pack and unpack call methods on them
		/// directly, with no null check.
		/// </summary>
		public CSReqGetGlobalCfgPara()
		{
			stClientVersionVehicleDefSkill = new DataVersion();
			stClientVersionRacerDFSkill = new DataVersion();
		}
		/// <summary>
		/// BASEVERSION is the oldest cut this message accepts. CURRVERSION, 634, equals the highest
		/// threshold, VERSION_dwVersionDriftCarCommonCfg, so a cut at the current version carries
		/// every member.
		/// </summary>
		public static readonly uint BASEVERSION = 270;
		public static readonly uint CURRVERSION = 634;
		/// <summary>
		/// Each VERSION_ constant is the lowest cutVer at which the matching member is on the wire.
		/// ullFlag and dwVersionPVP have no such constant and are present at every accepted cut.
		/// Several members share a threshold, as the 303, 312 and 563 groups do.
		/// </summary>
		public static readonly uint VERSION_dwVersionJewelMaterial = 303;
		public static readonly uint VERSION_dwVersionVehicleDefSkill = 303;
		public static readonly uint VERSION_dwVersionRacerDFSkill = 303;
		public static readonly uint VERSION_dwVersionNoble = 303;
		public static readonly uint VERSION_dwVersionSweep = 303;
		public static readonly uint VERSION_dwVersionJewelMaterialPrice = 312;
		public static readonly uint VERSION_dwVersionJewelAttriPrice = 312;
		public static readonly uint VERSION_stClientVersionVehicleDefSkill = 312;
		public static readonly uint VERSION_stClientVersionRacerDFSkill = 312;
		public static readonly uint VERSION_dwVersionRelayMode = 312;
		public static readonly uint VERSION_dwVersionGiftPackage = 335;
		public static readonly uint VERSION_dwVersionVehicleExchange = 336;
		public static readonly uint VERSION_dwVersionGuild = 500;
		public static readonly uint VERSION_dwVersionTCarActive = 540;
		public static readonly uint VERSION_dwVersionTCarPart = 563;
		public static readonly uint VERSION_dwVersionFireCom = 563;
		public static readonly uint VERSION_dwVersionFireBox = 565;
		public static readonly uint VERSION_dwVersionPhysicalPointCfg = 604;
		public static readonly uint VERSION_dwVersionDriftWorldCfg = 607;
		public static readonly uint VERSION_dwVersionDriftNoble = 615;
		public static readonly uint VERSION_dwVersionDriftCarCommonCfg = 634;
		public ulong ullFlag;            // [REQ]标记已经拥有的资源
		public uint dwVersionPVP;
		public uint dwVersionJewelMaterial;
		public uint dwVersionVehicleDefSkill;
		public uint dwVersionRacerDFSkill;
		public uint dwVersionNoble;
		public uint dwVersionSweep;
		public uint dwVersionJewelMaterialPrice;
		public uint dwVersionJewelAttriPrice;
		/// <summary>
		/// Unlike the other version members, these two are nested structures, encoded by their own
		/// pack and unpack rather than as a single uint.
		/// </summary>
		public DataVersion stClientVersionVehicleDefSkill;
		public DataVersion stClientVersionRacerDFSkill;
		public uint dwVersionRelayMode;
		public uint dwVersionGiftPackage;
		public uint dwVersionVehicleExchange;
		public uint dwVersionGuild;
		public uint dwVersionTCarActive;
		public uint dwVersionTCarPart;
		public uint dwVersionFireCom;
		public uint dwVersionFireBox;
		public uint dwVersionPhysicalPointCfg;
		public uint dwVersionDriftWorldCfg;
		public uint dwVersionDriftNoble;
		public uint dwVersionDriftCarCommonCfg;
		/// <summary>
		/// Returns success without touching any member, so the version numbers keep their current
		/// values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Appends this message to destBuf for the given cutVer. Returns the first failing status
		/// from the buffer or a nested pack, or TDR_NO_ERROR when every write succeeds.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means the current version, and any value newer than CURRVERSION is
			// clamped down: both 0 and 1000 become 634.
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			// After clamping, only values under BASEVERSION remain to reject. For example, cutVer
			// 200 fails with TDR_ERR_CUTVER_TOO_SMALL before anything is written, while 270
			// through 302 write just ullFlag and dwVersionPVP.
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Each write result is checked at once. On the first failure pack returns that status,
			// and no later member is written.
			ret = destBuf.writeUInt64(ullFlag);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt32(dwVersionPVP);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// Worked example: with cutVer 312, the 303 group and the 312 group are written, ending
			// with dwVersionRelayMode. Every member from dwVersionGiftPackage (335) onward is
			// skipped.
			if (VERSION_dwVersionJewelMaterial <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionJewelMaterial);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionVehicleDefSkill <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionVehicleDefSkill);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionRacerDFSkill <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionRacerDFSkill);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionNoble <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionNoble);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionSweep <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionSweep);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionJewelMaterialPrice <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionJewelMaterialPrice);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionJewelAttriPrice <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionJewelAttriPrice);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_stClientVersionVehicleDefSkill <= cutVer) {
				// The nested structure receives the already clamped cutVer, so it chooses its own
				// optional fields by the same version number.
				ret = stClientVersionVehicleDefSkill.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_stClientVersionRacerDFSkill <= cutVer) {
				ret = stClientVersionRacerDFSkill.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionRelayMode <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionRelayMode);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionGiftPackage <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionGiftPackage);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionVehicleExchange <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionVehicleExchange);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionGuild <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionGuild);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionTCarActive <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionTCarActive);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			// dwVersionTCarPart and dwVersionFireCom share threshold 563, so a cut of 563 or 564
			// carries both but not dwVersionFireBox, which needs 565.
			if (VERSION_dwVersionTCarPart <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionTCarPart);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionFireCom <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionFireCom);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionFireBox <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionFireBox);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionPhysicalPointCfg <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionPhysicalPointCfg);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionDriftWorldCfg <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionDriftWorldCfg);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionDriftNoble <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionDriftNoble);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionDriftCarCommonCfg <= cutVer) {
				ret = destBuf.writeUInt32(dwVersionDriftCarCommonCfg);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			// If every guarded member was skipped, ret still holds the successful status of the
			// dwVersionPVP write.
			return ret;
		}
		/// <summary>
		/// Reads members in exactly the order pack writes them. The cutVer given here must
		/// therefore match the one the sender used, or later members are read from the wrong
		/// positions.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Uses the same clamping and lower bound as pack, so a cutVer of 0 decodes the full
			// 634 layout.
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// A failed read returns at once, so members after it keep whatever values they held
			// before this call.
			ret = srcBuf.readUInt64(ref ullFlag);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwVersionPVP);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			if (VERSION_dwVersionJewelMaterial <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionJewelMaterial);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				// Members newer than cutVer are not in the stream. Setting them to 0 keeps a
				// reused object from carrying values left over from an earlier unpack at a newer
				// cut.
				dwVersionJewelMaterial = 0;
			}
			if (VERSION_dwVersionVehicleDefSkill <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionVehicleDefSkill);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionVehicleDefSkill = 0;
			}
			if (VERSION_dwVersionRacerDFSkill <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionRacerDFSkill);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionRacerDFSkill = 0;
			}
			if (VERSION_dwVersionNoble <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionNoble);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionNoble = 0;
			}
			if (VERSION_dwVersionSweep <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionSweep);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionSweep = 0;
			}
			if (VERSION_dwVersionJewelMaterialPrice <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionJewelMaterialPrice);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionJewelMaterialPrice = 0;
			}
			if (VERSION_dwVersionJewelAttriPrice <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionJewelAttriPrice);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionJewelAttriPrice = 0;
			}
			if (VERSION_stClientVersionVehicleDefSkill <= cutVer) {
				ret = stClientVersionVehicleDefSkill.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				// An absent nested structure gets construct instead of zeroing, and its status is
				// checked the same way as a read.
				ret = stClientVersionVehicleDefSkill.construct();
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_stClientVersionRacerDFSkill <= cutVer) {
				ret = stClientVersionRacerDFSkill.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				ret = stClientVersionRacerDFSkill.construct();
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			if (VERSION_dwVersionRelayMode <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionRelayMode);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionRelayMode = 0;
			}
			if (VERSION_dwVersionGiftPackage <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionGiftPackage);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionGiftPackage = 0;
			}
			if (VERSION_dwVersionVehicleExchange <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionVehicleExchange);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionVehicleExchange = 0;
			}
			if (VERSION_dwVersionGuild <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionGuild);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionGuild = 0;
			}
			if (VERSION_dwVersionTCarActive <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionTCarActive);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionTCarActive = 0;
			}
			if (VERSION_dwVersionTCarPart <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionTCarPart);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionTCarPart = 0;
			}
			if (VERSION_dwVersionFireCom <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionFireCom);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionFireCom = 0;
			}
			if (VERSION_dwVersionFireBox <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionFireBox);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionFireBox = 0;
			}
			if (VERSION_dwVersionPhysicalPointCfg <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionPhysicalPointCfg);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionPhysicalPointCfg = 0;
			}
			if (VERSION_dwVersionDriftWorldCfg <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionDriftWorldCfg);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionDriftWorldCfg = 0;
			}
			if (VERSION_dwVersionDriftNoble <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionDriftNoble);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionDriftNoble = 0;
			}
			if (VERSION_dwVersionDriftCarCommonCfg <= cutVer) {
				ret = srcBuf.readUInt32(ref dwVersionDriftCarCommonCfg);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			} else {
				dwVersionDriftCarCommonCfg = 0;
			}
			// On success, ullFlag and dwVersionPVP have been read, and every guarded member has
			// either been read or set to its absent default.
			return ret;
		}
	}
}
