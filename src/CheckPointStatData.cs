/*
 * Holds one checkpoint's gameplay statistics and converts them to and from a versioned binary
 * stream through TdrWriteBuf and TdrReadBuf. The constructor preallocates every array and nested
 * object at a fixed capacity. pack and unpack then walk the fields in one identical order, pairing
 * each variable-length array with a count field that must not exceed that capacity. A cut version,
 * cutVer, chooses the layout: pack leaves out any field whose VERSION_ constant is above it,
 * unpack zeroes that field, and the same cutVer is handed to every nested object. Both methods
 * stop at the first result other than TDR_NO_ERROR and return it, leaving whatever was already
 * written or read in place.
 */
namespace Protocol {
	using tsf4g_tdr_csharp;
	
	
	/// <summary>
	/// Fields are declared in the order pack writes them and unpack reads them. A new field needs
	/// its declaration, a VERSION_ constant, and matching steps at the same position in both
	/// methods, or every later value on the wire shifts.
	/// </summary>
	public class CheckPointStatData {
		/// <summary>
		/// First value on the wire. Like every field up to dwPauseRealTime, it has no VERSION_ gate
		/// and is sent at every accepted cutVer.
		/// </summary>
		public uint dwEndTime;
		/// <summary>
		/// Number of leading ChaCounts entries that travel on the wire. Both pack and unpack reject
		/// a value above 15, the array's capacity, with TDR_ERR_REFER_SURPASS_COUNT.
		/// </summary>
		public byte bChaCountsLen;
		/// <summary>
		/// Fixed 15-slot array. Only indexes below bChaCountsLen are packed or overwritten by
		/// unpack, so higher slots keep whatever they held before.
		/// </summary>
		public ushort[] ChaCounts;
		public uint dwMileage;
		public ushort wMaxSpeedRecord;
		public ushort wGenerateItemNum;
		/// <summary>
		/// Count for astItemPickInfo, valid from 0 to 40. Each counted element is packed or
		/// unpacked by its own methods with the caller's cutVer.
		/// </summary>
		public byte bItemPickInfoNum;
		/// <summary>
		/// Holds 40 preallocated objects. unpack fills the counted ones in place rather than
		/// creating new instances, so outside references to an element see the newly read data.
		/// </summary>
		public ItemPickInfo[] astItemPickInfo;
		public ushort wPassedCarNumNear;
		public ushort wPassedCarNumFar;
		public ushort wSpecialStatusPassedCarNum;
		/// <summary>
		/// Count for PickGoldNum, valid from 0 to 4.
		/// </summary>
		public byte bPickGoldNumLen;
		public ushort[] PickGoldNum;
		public byte bAwardStageCount;
		public ushort wAwardStageMilage;
		public byte bHelicopterNum;
		public byte bDestroyedHelicopterNum;
		public byte bPerfectDodgeNum;
		public byte bNPCCarNum;
		public byte bDefeatNPCCarNum;
		public byte bGenerateTruckNum;
		public byte bHijackTruckNum;
		/// <summary>
		/// Count for ScoreType, valid from 0 to 35. Each entry goes through the 32-bit unsigned
		/// writer and reader.
		/// </summary>
		public byte bScoreTypeLen;
		public uint[] ScoreType;
		public ushort wCollectRubyNum;
		public uint dwPastRealTime;
		public ushort wCollisionCount;
		public uint dwHelicopterTime;
		public uint dwAwardStageTime;
		public ushort wDriftMilage;
		public ushort wPassedFriendNum;
		public uint dwPauseRealTime;
		public byte bRockModeCount;
		public uint dwRockModeTime;
		public uint dwRockModeMilage;
		public ushort wTotalRockNum;
		public ushort wHitRockNum;
		public ushort wDodgeRockNum;
		public byte bFlyModeCount;
		public uint dwFlyModeTime;
		public uint dwFlyModeMilage;
		public ushort wFlyModePickGoldNum;
		public ushort wFlyModePickRubyNum;
		public ushort wTotalCarCount;
		public uint dwMaxComboInterval;
		public ushort wLargeComboIntervalCount;
		/// <summary>
		/// Count for astAddPowerEventCount. Unlike the byte counts elsewhere, it is sent as a
		/// 32-bit unsigned value, yet it is still capped at 3 by both methods.
		/// </summary>
		public uint dwAddPowerNum;
		public AddPowerEventCount[] astAddPowerEventCount;
		/// <summary>
		/// Count for astConsumePowerEventCount. Like dwAddPowerNum, it is 32-bit on the wire and
		/// capped at 3.
		/// </summary>
		public uint dwConsumePowerNum;
		public ConsumePowerEventCount[] astConsumePowerEventCount;
		public ushort wStageBeginGas;
		public ushort wBeginBossGas;
		public ushort wWonBossGas;
		/// <summary>
		/// Count for astBossDamageStatistics, valid from 0 to 10. The count and the array both join
		/// the layout at version 84.
		/// </summary>
		public byte bBossWeaponNum;
		public BossDamageStatistics[] astBossDamageStatistics;
		/// <summary>
		/// A single nested object with no count or flag. It is on the wire whenever cutVer is at
		/// least 86; below that, unpack calls its construct instead of reading it.
		/// </summary>
		public BossBaseStatistics stBossBaseStatistics;
		/// <summary>
		/// Count for astPlayerDamageStatistics, valid from 0 to 10, present from version 86.
		/// </summary>
		public byte bPlayerWeaponNum;
		public PlayerDamageStatistics[] astPlayerDamageStatistics;
		public ushort wUseNuclearBoomNum;
		public ushort wBossRefuelGas;
		public uint dwBossMinionBeginTime;
		public uint dwBossStageBeginTime;
		public uint dwDefeatBossTime;
		/// <summary>
		/// A single nested object, on the wire from version 92.
		/// </summary>
		public CollisionCarStatistics stCollisionCarStatistics;
		/// <summary>
		/// Sent as a plain byte. Nothing in pack or unpack makes any other field depend on its
		/// value, unlike the two RCar skill flags further down.
		/// </summary>
		public byte bHasMotorRleayState;
		public ushort wJewelComboAddGoldNum;
		public ushort wJewelDoubleGoldTriggerNum;
		public uint dwFrontCollisionCount;
		/// <summary>
		/// Count for astRelayChaStatInfoArray, valid from 0 to 10, present from version 259.
		/// </summary>
		public byte bRelayChaStatLen;
		public RelayChaStatInfo[] astRelayChaStatInfoArray;
		public uint dwRCarCPExtraComboScore;
		/// <summary>
		/// The three iCPRace counts are signed and go through writeInt32 and readInt32, not the
		/// unsigned calls used for the neighbouring fields.
		/// </summary>
		public int iCPRaceLeftCount;
		public int iCPRaceRightCount;
		public int iCPRaceJumpCount;
		public uint dwRCarAngryExtraComboScore;
		public uint dwRCarGhostExtraComboScore;
		public uint dwRCarComboCritScore;
		public uint dwRCarScoreWithoutComboCrit;
		public ushort wTTBigCoinGenNum;
		public ushort wTTBigCoinPickNum;
		public ushort wTTSmallCoinGenNum;
		public ushort wTTSmallCoinPickNum;
		public ushort wTTBonusGroupGenNum;
		public ushort wTTBonusGroupPickNum;
		public byte bTTCoinMinNumPickBonusGroup;
		public uint dwRCarBigBoostTriggerTimeEachCPoint;
		/// <summary>
		/// Presence flag for stRCarAccEnergyScoreInfo. Only the exact value 1 puts that object on
		/// the wire; 0, 2 or any other value leaves it out in both pack and unpack.
		/// </summary>
		public byte bRCarHasAccEnergyScoreSkill;
		/// <summary>
		/// Allocated even when the flag is not 1. In that case unpack neither reads nor resets it,
		/// so it can still hold values from an earlier message.
		/// </summary>
		public RCarAccEnergyScoreInfo stRCarAccEnergyScoreInfo;
		/// <summary>
		/// Presence flag for stRCarNpcToPennyScoreInfo, with the same exact-1 rule as
		/// bRCarHasAccEnergyScoreSkill.
		/// </summary>
		public byte bRCarHasNpcToPennyScoreSkill;
		/// <summary>
		/// Allocated regardless of its flag. It is left untouched by unpack whenever the flag is
		/// not 1.
		/// </summary>
		public RCarNpcToPennyScoreInfo stRCarNpcToPennyScoreInfo;
		public uint dwRacerBigFootTriggerTimeEachCPoint;
		public uint dwRCarScoreWithCrazyPassSkill;
		public uint dwRCarScoreWithoutCrazyPassSkill;
		public uint dwScoreWithRacerSkill;
		public uint dwScoreWithoutRacerSkill;
		/// <summary>
		/// Lowest cutVer the methods accept; a smaller value returns TDR_ERR_CUTVER_TOO_SMALL
		/// before any byte is written or read.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Newest layout. A cutVer of 0, or any value above this one, is replaced by it, so such a
		/// call handles every field. It equals the highest VERSION_ value below; a field gated
		/// above it could never be sent, because cutVer is capped here.
		/// </summary>
		public static readonly uint CURRVERSION = 686;
		/// <summary>
		/// Each VERSION_ constant is the smallest cutVer at which its field is on the wire. With
		/// cutVer 10 the eleven rock and fly fields gated at 11 are skipped; with cutVer 11 they
		/// are all included. The values never decrease in field order, so lowering cutVer drops
		/// version-gated fields from the end of the sequence.
		/// </summary>
		public static readonly uint VERSION_bRockModeCount = 11;
		public static readonly uint VERSION_dwRockModeTime = 11;
		public static readonly uint VERSION_dwRockModeMilage = 11;
		public static readonly uint VERSION_wTotalRockNum = 11;
		public static readonly uint VERSION_wHitRockNum = 11;
		public static readonly uint VERSION_wDodgeRockNum = 11;
		public static readonly uint VERSION_bFlyModeCount = 11;
		public static readonly uint VERSION_dwFlyModeTime = 11;
		public static readonly uint VERSION_dwFlyModeMilage = 11;
		public static readonly uint VERSION_wFlyModePickGoldNum = 11;
		public static readonly uint VERSION_wFlyModePickRubyNum = 11;
		/// <summary>
		/// cutVer 11 to 14 carries the rock and fly block but stops before wTotalCarCount and
		/// everything after it.
		/// </summary>
		public static readonly uint VERSION_wTotalCarCount = 15;
		public static readonly uint VERSION_dwMaxComboInterval = 16;
		public static readonly uint VERSION_wLargeComboIntervalCount = 16;
		/// <summary>
		/// The count and its array share version 25, and unpack's else branches rely on that. Below
		/// 25 the count is zeroed first, so the array's construct loop has nothing to visit.
		/// </summary>
		public static readonly uint VERSION_dwAddPowerNum = 25;
		public static readonly uint VERSION_astAddPowerEventCount = 25;
		public static readonly uint VERSION_dwConsumePowerNum = 25;
		public static readonly uint VERSION_astConsumePowerEventCount = 25;
		/// <summary>
		/// cutVer 25 to 39 ends right after the two power-event arrays, without wStageBeginGas.
		/// </summary>
		public static readonly uint VERSION_wStageBeginGas = 40;
		public static readonly uint VERSION_wBeginBossGas = 84;
		public static readonly uint VERSION_wWonBossGas = 84;
		public static readonly uint VERSION_bBossWeaponNum = 84;
		public static readonly uint VERSION_astBossDamageStatistics = 84;
		/// <summary>
		/// stBossBaseStatistics, bPlayerWeaponNum and its array arrive at 86, two versions after
		/// the boss weapon fields at 84. So cutVer 84 or 85 carries boss damage entries but no
		/// player damage entries.
		/// </summary>
		public static readonly uint VERSION_stBossBaseStatistics = 86;
		public static readonly uint VERSION_bPlayerWeaponNum = 86;
		public static readonly uint VERSION_astPlayerDamageStatistics = 86;
		public static readonly uint VERSION_wUseNuclearBoomNum = 87;
		public static readonly uint VERSION_wBossRefuelGas = 87;
		public static readonly uint VERSION_dwBossMinionBeginTime = 91;
		public static readonly uint VERSION_dwBossStageBeginTime = 91;
		public static readonly uint VERSION_dwDefeatBossTime = 91;
		/// <summary>
		/// cutVer 91 carries the three boss timing fields but not stCollisionCarStatistics, which
		/// needs 92.
		/// </summary>
		public static readonly uint VERSION_stCollisionCarStatistics = 92;
		public static readonly uint VERSION_bHasMotorRleayState = 116;
		public static readonly uint VERSION_wJewelComboAddGoldNum = 200;
		public static readonly uint VERSION_wJewelDoubleGoldTriggerNum = 200;
		public static readonly uint VERSION_dwFrontCollisionCount = 257;
		/// <summary>
		/// Count and array share 259, so the relay entries and their count always appear or
		/// disappear together.
		/// </summary>
		public static readonly uint VERSION_bRelayChaStatLen = 259;
		public static readonly uint VERSION_astRelayChaStatInfoArray = 259;
		public static readonly uint VERSION_dwRCarCPExtraComboScore = 261;
		public static readonly uint VERSION_iCPRaceLeftCount = 262;
		public static readonly uint VERSION_iCPRaceRightCount = 262;
		public static readonly uint VERSION_iCPRaceJumpCount = 262;
		public static readonly uint VERSION_dwRCarAngryExtraComboScore = 281;
		public static readonly uint VERSION_dwRCarGhostExtraComboScore = 281;
		public static readonly uint VERSION_dwRCarComboCritScore = 512;
		public static readonly uint VERSION_dwRCarScoreWithoutComboCrit = 512;
		/// <summary>
		/// The seven TT coin and bonus-group fields share 513 and are present or absent as one
		/// block.
		/// </summary>
		public static readonly uint VERSION_wTTBigCoinGenNum = 513;
		public static readonly uint VERSION_wTTBigCoinPickNum = 513;
		public static readonly uint VERSION_wTTSmallCoinGenNum = 513;
		public static readonly uint VERSION_wTTSmallCoinPickNum = 513;
		public static readonly uint VERSION_wTTBonusGroupGenNum = 513;
		public static readonly uint VERSION_wTTBonusGroupPickNum = 513;
		public static readonly uint VERSION_bTTCoinMinNumPickBonusGroup = 513;
		public static readonly uint VERSION_dwRCarBigBoostTriggerTimeEachCPoint = 529;
		/// <summary>
		/// The flag and its optional object share 539. Below it, unpack zeroes the flag, so the
		/// object is neither read nor constructed.
		/// </summary>
		public static readonly uint VERSION_bRCarHasAccEnergyScoreSkill = 539;
		public static readonly uint VERSION_stRCarAccEnergyScoreInfo = 539;
		/// <summary>
		/// Same pairing as the acc-energy skill, one step later at 553.
		/// </summary>
		public static readonly uint VERSION_bRCarHasNpcToPennyScoreSkill = 553;
		public static readonly uint VERSION_stRCarNpcToPennyScoreInfo = 553;
		public static readonly uint VERSION_dwRacerBigFootTriggerTimeEachCPoint = 559;
		public static readonly uint VERSION_dwRCarScoreWithCrazyPassSkill = 567;
		public static readonly uint VERSION_dwRCarScoreWithoutCrazyPassSkill = 567;
		/// <summary>
		/// Highest gate, equal to CURRVERSION. The two racer-skill scores are sent only when cutVer
		/// ends up as 686, whether it was passed as 686, as 0, or as any larger value.
		/// </summary>
		public static readonly uint VERSION_dwScoreWithRacerSkill = 686;
		public static readonly uint VERSION_dwScoreWithoutRacerSkill = 686;
		/// <summary>
		/// Preallocates every array at its largest accepted count and fills object arrays with
		/// fresh instances. pack and unpack can then index up to any accepted count and call
		/// element methods without null checks. Counts, flags and scalars keep their default of 0,
		/// so a new instance packs as empty arrays and leaves both optional skill objects off the
		/// wire.
		/// </summary>
		public CheckPointStatData() {
			// 15 must match the bound that pack and unpack check for bChaCountsLen. Changing one
			// without the other lets a count pass the check and then index past the array.
			this.ChaCounts = new ushort[15];
			// 40 matches the bound on bItemPickInfoNum. The loop below fills every slot so each
			// element's pack and unpack can be called directly.
			this.astItemPickInfo = new ItemPickInfo[40];
			for (int i = 0; (i < 40); i = (i + 1)) {
				this.astItemPickInfo[i] = new ItemPickInfo();
			}
			// Capacities 4 and 35 match the bounds on bPickGoldNumLen and bScoreTypeLen.
			this.PickGoldNum = new ushort[4];
			this.ScoreType = new uint[35];
			// Capacity 3 for both power-event arrays matches the bound checked against the 32-bit
			// counts dwAddPowerNum and dwConsumePowerNum.
			this.astAddPowerEventCount = new AddPowerEventCount[3];
			for (int i = 0; (i < 3); i = (i + 1)) {
				this.astAddPowerEventCount[i] = new AddPowerEventCount();
			}
			this.astConsumePowerEventCount = new ConsumePowerEventCount[3];
			for (int i = 0; (i < 3); i = (i + 1)) {
				this.astConsumePowerEventCount[i] = new ConsumePowerEventCount();
			}
			// The boss damage, player damage and relay arrays all hold 10 entries, matching their
			// byte counts' bound of 10.
			this.astBossDamageStatistics = new BossDamageStatistics[10];
			for (int i = 0; (i < 10); i = (i + 1)) {
				this.astBossDamageStatistics[i] = new BossDamageStatistics();
			}
			// Single nested objects are created once here and reused by every later pack and
			// unpack call.
			this.stBossBaseStatistics = new BossBaseStatistics();
			this.astPlayerDamageStatistics = new PlayerDamageStatistics[10];
			for (int i = 0; (i < 10); i = (i + 1)) {
				this.astPlayerDamageStatistics[i] = new PlayerDamageStatistics();
			}
			this.stCollisionCarStatistics = new CollisionCarStatistics();
			this.astRelayChaStatInfoArray = new RelayChaStatInfo[10];
			for (int i = 0; (i < 10); i = (i + 1)) {
				this.astRelayChaStatInfoArray[i] = new RelayChaStatInfo();
			}
			// Both optional skill objects exist from the start, whatever their flags say.
			this.stRCarAccEnergyScoreInfo = new RCarAccEnergyScoreInfo();
			this.stRCarNpcToPennyScoreInfo = new RCarNpcToPennyScoreInfo();
		}
		
		/// <summary>
		/// Does no work and always reports TDR_NO_ERROR. It resets no field, so calling it leaves
		/// existing values unchanged.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		
		/// <summary>
		/// Writes the fields to destBuf in declaration order. Every field from version 11 onward is
		/// gated on cutVer, and cutVer is passed into every nested pack. Returns the first error
		/// from a write, a nested pack or a count check; bytes already written stay in destBuf,
		/// because nothing here rewinds it. Example: cutVer 0 becomes 686 and writes everything,
		/// while cutVer 90 writes through wBossRefuelGas (87) and stops before the boss timing
		/// fields at 91.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// 0 selects the newest layout. A request newer than this class knows is clamped to
			// CURRVERSION rather than rejected, so cutVer 1000 packs exactly as 686 does.
			if (((cutVer == 0) 
						|| (CURRVERSION < cutVer))) {
				cutVer = CURRVERSION;
			}
			// Checked after clamping, so only a value left below BASEVERSION gets here, and it is
			// rejected before anything is written.
			if ((BASEVERSION > cutVer)) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Fields up to dwPauseRealTime have no version gate and are written for every accepted
			// cutVer.
			ret = destBuf.writeUInt32(this.dwEndTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// The count byte is written before its bound check, so a count above 15 fails with
			// that byte already in destBuf.
			ret = destBuf.writeUInt8(this.bChaCountsLen);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// Rejecting counts over 15 keeps the loop inside the 15-slot array. Without this
			// check, ChaCounts[15] would throw IndexOutOfRangeException instead of returning an
			// error code.
			if ((15 < this.bChaCountsLen)) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i = 0;
				// Only the first bChaCountsLen entries are sent. With a count of 3, the stream
				// gets ChaCounts[0], [1] and [2], and slots 3 to 14 are not written.
				for (; (i < bChaCountsLen); i = (i + 1)) {
					ret = destBuf.writeUInt16(this.ChaCounts[i]);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			ret = destBuf.writeUInt32(this.dwMileage);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt16(this.wMaxSpeedRecord);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt16(this.wGenerateItemNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bItemPickInfoNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// Same write-then-check pattern as ChaCounts, here against the 40-slot item array.
			if ((40 < this.bItemPickInfoNum)) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i = 0;
				for (; (i < bItemPickInfoNum); i = (i + 1)) {
					// Each counted element receives the same cutVer as this call. A failure inside
					// it ends the whole pack with that element's error.
					ret = this.astItemPickInfo[i].pack(ref destBuf, cutVer);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			ret = destBuf.writeUInt16(this.wPassedCarNumNear);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt16(this.wPassedCarNumFar);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt16(this.wSpecialStatusPassedCarNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bPickGoldNumLen);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// Bound of 4 for PickGoldNum, checked after its count byte is already written.
			if ((4 < this.bPickGoldNumLen)) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i = 0;
				for (; (i < bPickGoldNumLen); i = (i + 1)) {
					ret = destBuf.writeUInt16(this.PickGoldNum[i]);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			ret = destBuf.writeUInt8(this.bAwardStageCount);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt16(this.wAwardStageMilage);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bHelicopterNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bDestroyedHelicopterNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bPerfectDodgeNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bNPCCarNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bDefeatNPCCarNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bGenerateTruckNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bHijackTruckNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt8(this.bScoreTypeLen);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// Bound of 35 for ScoreType. Each accepted entry is written as a 32-bit unsigned
			// value.
			if ((35 < this.bScoreTypeLen)) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i = 0;
				for (; (i < bScoreTypeLen); i = (i + 1)) {
					ret = destBuf.writeUInt32(this.ScoreType[i]);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			ret = destBuf.writeUInt16(this.wCollectRubyNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwPastRealTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt16(this.wCollisionCount);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwHelicopterTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwAwardStageTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt16(this.wDriftMilage);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt16(this.wPassedFriendNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwPauseRealTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// From here on, each field is written only if its VERSION_ constant is at most cutVer.
			// unpack uses the identical tests, which keeps a stream packed at a given cutVer
			// readable at that same cutVer.
			if ((VERSION_bRockModeCount <= cutVer)) {
				ret = destBuf.writeUInt8(this.bRockModeCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRockModeTime <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRockModeTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRockModeMilage <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRockModeMilage);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wTotalRockNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wTotalRockNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wHitRockNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wHitRockNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wDodgeRockNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wDodgeRockNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_bFlyModeCount <= cutVer)) {
				ret = destBuf.writeUInt8(this.bFlyModeCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwFlyModeTime <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwFlyModeTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwFlyModeMilage <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwFlyModeMilage);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wFlyModePickGoldNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wFlyModePickGoldNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wFlyModePickRubyNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wFlyModePickRubyNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// First field gated above 11. A cutVer between 11 and 14 ends the stream just before
			// it.
			if ((VERSION_wTotalCarCount <= cutVer)) {
				ret = destBuf.writeUInt16(this.wTotalCarCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwMaxComboInterval <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwMaxComboInterval);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wLargeComboIntervalCount <= cutVer)) {
				ret = destBuf.writeUInt16(this.wLargeComboIntervalCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// The count is written under its own gate and the entries under a second gate with the
			// same value, 25. Keeping the two equal keeps the count and its entries together on
			// the wire.
			if ((VERSION_dwAddPowerNum <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwAddPowerNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_astAddPowerEventCount <= cutVer)) {
				// The bound is checked on the full 32-bit count, so any value above 3 fails,
				// including values far beyond what a byte count could hold.
				if ((3 < this.dwAddPowerNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					// Writes entries 0 through dwAddPowerNum - 1, at most three.
					for (; (i < dwAddPowerNum); i = (i + 1)) {
						ret = this.astAddPowerEventCount[i].pack(ref destBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			if ((VERSION_dwConsumePowerNum <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwConsumePowerNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_astConsumePowerEventCount <= cutVer)) {
				// Same 32-bit count bound of 3 as for the add-power entries.
				if ((3 < this.dwConsumePowerNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < dwConsumePowerNum); i = (i + 1)) {
						ret = this.astConsumePowerEventCount[i].
							  pack(ref destBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			if ((VERSION_wStageBeginGas <= cutVer)) {
				ret = destBuf.writeUInt16(this.wStageBeginGas);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wBeginBossGas <= cutVer)) {
				ret = destBuf.writeUInt16(this.wBeginBossGas);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wWonBossGas <= cutVer)) {
				ret = destBuf.writeUInt16(this.wWonBossGas);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// The boss weapon count and its entries share version 84.
			if ((VERSION_bBossWeaponNum <= cutVer)) {
				ret = destBuf.writeUInt8(this.bBossWeaponNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_astBossDamageStatistics <= cutVer)) {
				// At most 10 boss damage entries. The count byte is already written when this
				// check fails.
				if ((10 < this.bBossWeaponNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bBossWeaponNum); i = (i + 1)) {
						ret = this.astBossDamageStatistics[i].pack(ref destBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			// Packed whole whenever cutVer is at least 86, with no count or flag controlling it.
			if ((VERSION_stBossBaseStatistics <= cutVer)) {
				ret = this.stBossBaseStatistics.pack(ref destBuf, cutVer);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_bPlayerWeaponNum <= cutVer)) {
				ret = destBuf.writeUInt8(this.bPlayerWeaponNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_astPlayerDamageStatistics <= cutVer)) {
				// At most 10 player damage entries, gated at 86 like their count.
				if ((10 < this.bPlayerWeaponNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bPlayerWeaponNum); i = (i + 1)) {
						ret = this.astPlayerDamageStatistics[i].
							  pack(ref destBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			if ((VERSION_wUseNuclearBoomNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wUseNuclearBoomNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wBossRefuelGas <= cutVer)) {
				ret = destBuf.writeUInt16(this.wBossRefuelGas);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwBossMinionBeginTime <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwBossMinionBeginTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwBossStageBeginTime <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwBossStageBeginTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwDefeatBossTime <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwDefeatBossTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Nested object that joins the layout at 92. It is written entirely by its own pack,
			// with the same cutVer.
			if ((VERSION_stCollisionCarStatistics <= cutVer)) {
				ret = this.stCollisionCarStatistics.pack(ref destBuf, cutVer);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_bHasMotorRleayState <= cutVer)) {
				ret = destBuf.writeUInt8(this.bHasMotorRleayState);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wJewelComboAddGoldNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wJewelComboAddGoldNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wJewelDoubleGoldTriggerNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wJewelDoubleGoldTriggerNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Gated at 257, so cutVer 200 to 256 ends with the two jewel fields.
			if ((VERSION_dwFrontCollisionCount <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwFrontCollisionCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_bRelayChaStatLen <= cutVer)) {
				ret = destBuf.writeUInt8(this.bRelayChaStatLen);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_astRelayChaStatInfoArray <= cutVer)) {
				// At most 10 relay entries, checked only once the layout includes them (259).
				if ((10 < this.bRelayChaStatLen)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bRelayChaStatLen); i = (i + 1)) {
						ret = this.astRelayChaStatInfoArray[i].
							  pack(ref destBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			if ((VERSION_dwRCarCPExtraComboScore <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRCarCPExtraComboScore);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Signed 32-bit writes for the three iCPRace counts, matched by readInt32 in unpack.
			if ((VERSION_iCPRaceLeftCount <= cutVer)) {
				ret = destBuf.writeInt32(this.iCPRaceLeftCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_iCPRaceRightCount <= cutVer)) {
				ret = destBuf.writeInt32(this.iCPRaceRightCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_iCPRaceJumpCount <= cutVer)) {
				ret = destBuf.writeInt32(this.iCPRaceJumpCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRCarAngryExtraComboScore <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRCarAngryExtraComboScore);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRCarGhostExtraComboScore <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRCarGhostExtraComboScore);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRCarComboCritScore <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRCarComboCritScore);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRCarScoreWithoutComboCrit <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRCarScoreWithoutComboCrit);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Start of the seven fields gated at 513. A cutVer of 512 stops after
			// dwRCarScoreWithoutComboCrit.
			if ((VERSION_wTTBigCoinGenNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wTTBigCoinGenNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wTTBigCoinPickNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wTTBigCoinPickNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wTTSmallCoinGenNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wTTSmallCoinGenNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wTTSmallCoinPickNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wTTSmallCoinPickNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wTTBonusGroupGenNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wTTBonusGroupGenNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_wTTBonusGroupPickNum <= cutVer)) {
				ret = destBuf.writeUInt16(this.wTTBonusGroupPickNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_bTTCoinMinNumPickBonusGroup <= cutVer)) {
				ret = destBuf.writeUInt8(this.bTTCoinMinNumPickBonusGroup);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRCarBigBoostTriggerTimeEachCPoint <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRCarBigBoostTriggerTimeEachCPoint);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Once cutVer reaches 539, the flag is written whatever its value, so the reader can
			// tell whether the object follows.
			if ((VERSION_bRCarHasAccEnergyScoreSkill <= cutVer)) {
				ret = destBuf.writeUInt8(this.bRCarHasAccEnergyScoreSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// The object follows only if the flag is exactly 1. With flag 0 or 2, the next bytes
			// on the wire belong to bRCarHasNpcToPennyScoreSkill instead.
			if (((VERSION_stRCarAccEnergyScoreInfo <= cutVer) 
						&& (1 == this.bRCarHasAccEnergyScoreSkill))) {
				ret = this.stRCarAccEnergyScoreInfo.pack(ref destBuf, cutVer);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_bRCarHasNpcToPennyScoreSkill <= cutVer)) {
				ret = destBuf.writeUInt8(this.bRCarHasNpcToPennyScoreSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Same exact-1 rule for the second optional skill object, gated at 553.
			if (((VERSION_stRCarNpcToPennyScoreInfo <= cutVer) 
						&& (1 == this.bRCarHasNpcToPennyScoreSkill))) {
				ret = this.stRCarNpcToPennyScoreInfo.pack(ref destBuf, cutVer);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRacerBigFootTriggerTimeEachCPoint <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRacerBigFootTriggerTimeEachCPoint);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRCarScoreWithCrazyPassSkill <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRCarScoreWithCrazyPassSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwRCarScoreWithoutCrazyPassSkill <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwRCarScoreWithoutCrazyPassSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Last two fields, gated at CURRVERSION itself.
			if ((VERSION_dwScoreWithRacerSkill <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwScoreWithRacerSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_dwScoreWithoutRacerSkill <= cutVer)) {
				ret = destBuf.writeUInt32(this.dwScoreWithoutRacerSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Always TDR_NO_ERROR here, since every failing step has already returned its own
			// error.
			return ret;
		}
		
		/// <summary>
		/// Reads fields from srcBuf in the same order and under the same version tests as pack,
		/// overwriting this instance in place. A field above cutVer is set to 0; for array or
		/// nested-object fields, the counted elements get construct() instead of unpack. It returns
		/// the first error. Fields read before the failure hold new values and all later ones keep
		/// their old contents, so a failed call can leave a mix of old and new data.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Same clamping as pack. A reader must use the cutVer the writer used, or fields will
			// be read at the wrong offsets.
			if (((cutVer == 0) 
						|| (CURRVERSION < cutVer))) {
				cutVer = CURRVERSION;
			}
			if ((BASEVERSION > cutVer)) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Reads must match pack field for field. One misplaced or wrongly sized read shifts
			// every later value.
			ret = srcBuf.readUInt32(ref this.dwEndTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bChaCountsLen);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// The count is checked right after it is read and before any indexing. A stream
			// claiming 16 or more ChaCounts therefore returns TDR_ERR_REFER_SURPASS_COUNT instead
			// of throwing, though bChaCountsLen already holds the rejected value.
			if ((15 < this.bChaCountsLen)) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i = 0;
				// Slots at and above the count are not cleared. Unpacking a count of 2 into an
				// instance that previously held 5 leaves ChaCounts[2] to [4] with their old
				// values.
				for (; (i < bChaCountsLen); i = (i + 1)) {
					ret = srcBuf.readUInt16(ref this.ChaCounts[i]);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			ret = srcBuf.readUInt32(ref this.dwMileage);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt16(ref this.wMaxSpeedRecord);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt16(ref this.wGenerateItemNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bItemPickInfoNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// Bounding by 40 keeps the element loop inside the preallocated array.
			if ((40 < this.bItemPickInfoNum)) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i = 0;
				for (; (i < bItemPickInfoNum); i = (i + 1)) {
					// The existing element objects are filled in place; none are reallocated.
					ret = this.astItemPickInfo[i].unpack(ref srcBuf, cutVer);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			ret = srcBuf.readUInt16(ref this.wPassedCarNumNear);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt16(ref this.wPassedCarNumFar);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = 
				srcBuf.readUInt16(ref this.wSpecialStatusPassedCarNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bPickGoldNumLen);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// Bound of 4 checked before any PickGoldNum slot is written.
			if ((4 < this.bPickGoldNumLen)) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i = 0;
				for (; (i < bPickGoldNumLen); i = (i + 1)) {
					ret = srcBuf.readUInt16(ref this.PickGoldNum[i]);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			ret = srcBuf.readUInt8(ref this.bAwardStageCount);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt16(ref this.wAwardStageMilage);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bHelicopterNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bDestroyedHelicopterNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bPerfectDodgeNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bNPCCarNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bDefeatNPCCarNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bGenerateTruckNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bHijackTruckNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bScoreTypeLen);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// Bound of 35 checked before any ScoreType slot is written.
			if ((35 < this.bScoreTypeLen)) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i = 0;
				for (; (i < bScoreTypeLen); i = (i + 1)) {
					ret = srcBuf.readUInt32(ref this.ScoreType[i]);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			ret = srcBuf.readUInt16(ref this.wCollectRubyNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwPastRealTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt16(ref this.wCollisionCount);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwHelicopterTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwAwardStageTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt16(ref this.wDriftMilage);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt16(ref this.wPassedFriendNum);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwPauseRealTime);
			if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
				return ret;
			}
			// A layout older than 11 has no rock-mode byte, so the field is zeroed instead of
			// read. Without this else branch, it would keep a value from an earlier unpack into
			// the same instance.
			if ((VERSION_bRockModeCount <= cutVer)) {
				ret = srcBuf.readUInt8(ref this.bRockModeCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bRockModeCount = 0;
			}
			if ((VERSION_dwRockModeTime <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwRockModeTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRockModeTime = 0;
			}
			if ((VERSION_dwRockModeMilage <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwRockModeMilage);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRockModeMilage = 0;
			}
			if ((VERSION_wTotalRockNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wTotalRockNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wTotalRockNum = 0;
			}
			if ((VERSION_wHitRockNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wHitRockNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wHitRockNum = 0;
			}
			if ((VERSION_wDodgeRockNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wDodgeRockNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wDodgeRockNum = 0;
			}
			if ((VERSION_bFlyModeCount <= cutVer)) {
				ret = srcBuf.readUInt8(ref this.bFlyModeCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bFlyModeCount = 0;
			}
			if ((VERSION_dwFlyModeTime <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwFlyModeTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwFlyModeTime = 0;
			}
			if ((VERSION_dwFlyModeMilage <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwFlyModeMilage);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwFlyModeMilage = 0;
			}
			if ((VERSION_wFlyModePickGoldNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wFlyModePickGoldNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wFlyModePickGoldNum = 0;
			}
			if ((VERSION_wFlyModePickRubyNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wFlyModePickRubyNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wFlyModePickRubyNum = 0;
			}
			// Zeroed for cutVer below 15, matching pack, which leaves it out there.
			if ((VERSION_wTotalCarCount <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wTotalCarCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wTotalCarCount = 0;
			}
			if ((VERSION_dwMaxComboInterval <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwMaxComboInterval);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwMaxComboInterval = 0;
			}
			if ((VERSION_wLargeComboIntervalCount <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wLargeComboIntervalCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wLargeComboIntervalCount = 0;
			}
			// A 32-bit count, so even a well-formed old stream cannot make it exceed a byte; the
			// check below still caps it at 3.
			if ((VERSION_dwAddPowerNum <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwAddPowerNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwAddPowerNum = 0;
			}
			if ((VERSION_astAddPowerEventCount <= cutVer)) {
				// The count just read is bounded before any entry is unpacked. A value of 4 fails
				// without touching astAddPowerEventCount.
				if ((3 < this.dwAddPowerNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < dwAddPowerNum); i = (i + 1)) {
						ret = this.astAddPowerEventCount[i].unpack(ref srcBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			else {
				// Reached only when cutVer is below 25, where dwAddPowerNum has just been set to
				// 0. The bound check passes and the construct loop runs zero times; it would only
				// act if the count and array versions were set apart.
				if ((3 < this.dwAddPowerNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < dwAddPowerNum); i = (i + 1)) {
						ret = this.astAddPowerEventCount[i].construct();
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			if ((VERSION_dwConsumePowerNum <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwConsumePowerNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwConsumePowerNum = 0;
			}
			if ((VERSION_astConsumePowerEventCount <= cutVer)) {
				if ((3 < this.dwConsumePowerNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < dwConsumePowerNum); i = (i + 1)) {
						ret = this.astConsumePowerEventCount[i].
							  unpack(ref srcBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			else {
				// Same situation for the consume-power entries: below 25 the count is already 0,
				// so nothing is constructed.
				if ((3 < this.dwConsumePowerNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < dwConsumePowerNum); i = (i + 1)) {
						ret = this.astConsumePowerEventCount[i].construct();
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			if ((VERSION_wStageBeginGas <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wStageBeginGas);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wStageBeginGas = 0;
			}
			if ((VERSION_wBeginBossGas <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wBeginBossGas);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wBeginBossGas = 0;
			}
			if ((VERSION_wWonBossGas <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wWonBossGas);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wWonBossGas = 0;
			}
			if ((VERSION_bBossWeaponNum <= cutVer)) {
				ret = srcBuf.readUInt8(ref this.bBossWeaponNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bBossWeaponNum = 0;
			}
			if ((VERSION_astBossDamageStatistics <= cutVer)) {
				// At most 10 boss damage entries are read, once the layout includes them at 84.
				if ((10 < this.bBossWeaponNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bBossWeaponNum); i = (i + 1)) {
						ret = this.astBossDamageStatistics[i].unpack(ref srcBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			else {
				// Below 84 bBossWeaponNum was just zeroed, so no element's construct is called.
				if ((10 < this.bBossWeaponNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bBossWeaponNum); i = (i + 1)) {
						ret = this.astBossDamageStatistics[i].construct();
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			// Read whole at 86 or above. Below that, the object's construct is called and its
			// result is checked like a read.
			if ((VERSION_stBossBaseStatistics <= cutVer)) {
				ret = this.stBossBaseStatistics.unpack(ref srcBuf, cutVer);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				ret = this.stBossBaseStatistics.construct();
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			if ((VERSION_bPlayerWeaponNum <= cutVer)) {
				ret = srcBuf.readUInt8(ref this.bPlayerWeaponNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bPlayerWeaponNum = 0;
			}
			if ((VERSION_astPlayerDamageStatistics <= cutVer)) {
				// The player damage count is bounded by 10 before its entries are read.
				if ((10 < this.bPlayerWeaponNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bPlayerWeaponNum); i = (i + 1)) {
						ret = this.astPlayerDamageStatistics[i].unpack(ref srcBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			else {
				if ((10 < this.bPlayerWeaponNum)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bPlayerWeaponNum); i = (i + 1)) {
						ret = this.astPlayerDamageStatistics[i].construct();
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			if ((VERSION_wUseNuclearBoomNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wUseNuclearBoomNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wUseNuclearBoomNum = 0;
			}
			if ((VERSION_wBossRefuelGas <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wBossRefuelGas);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wBossRefuelGas = 0;
			}
			if ((VERSION_dwBossMinionBeginTime <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwBossMinionBeginTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwBossMinionBeginTime = 0;
			}
			if ((VERSION_dwBossStageBeginTime <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwBossStageBeginTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwBossStageBeginTime = 0;
			}
			if ((VERSION_dwDefeatBossTime <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwDefeatBossTime);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwDefeatBossTime = 0;
			}
			// Read at 92 or above; otherwise construct is called on the existing object.
			if ((VERSION_stCollisionCarStatistics <= cutVer)) {
				ret = this.stCollisionCarStatistics.unpack(ref srcBuf, cutVer);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				ret = this.stCollisionCarStatistics.construct();
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			// Zeroed below 116. No other field depends on its value.
			if ((VERSION_bHasMotorRleayState <= cutVer)) {
				ret = srcBuf.readUInt8(ref this.bHasMotorRleayState);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bHasMotorRleayState = 0;
			}
			if ((VERSION_wJewelComboAddGoldNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wJewelComboAddGoldNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wJewelComboAddGoldNum = 0;
			}
			if ((VERSION_wJewelDoubleGoldTriggerNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wJewelDoubleGoldTriggerNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wJewelDoubleGoldTriggerNum = 0;
			}
			if ((VERSION_dwFrontCollisionCount <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwFrontCollisionCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwFrontCollisionCount = 0;
			}
			if ((VERSION_bRelayChaStatLen <= cutVer)) {
				ret = srcBuf.readUInt8(ref this.bRelayChaStatLen);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bRelayChaStatLen = 0;
			}
			if ((VERSION_astRelayChaStatInfoArray <= cutVer)) {
				// At most 10 relay entries, read in place.
				if ((10 < this.bRelayChaStatLen)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bRelayChaStatLen); i = (i + 1)) {
						ret = this.astRelayChaStatInfoArray[i].unpack(ref srcBuf, cutVer);
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			else {
				// Below 259 the relay count was just zeroed, so this construct loop does not run.
				if ((10 < this.bRelayChaStatLen)) {
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				{
					int i = 0;
					for (; (i < bRelayChaStatLen); i = (i + 1)) {
						ret = this.astRelayChaStatInfoArray[i].construct();
						if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
							return ret;
						}
					}
				}
			}
			if ((VERSION_dwRCarCPExtraComboScore <= cutVer)) {
				ret = 
					srcBuf.readUInt32(ref this.dwRCarCPExtraComboScore);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRCarCPExtraComboScore = 0;
			}
			// Signed reads for the three iCPRace counts, all zeroed for cutVer below 262.
			if ((VERSION_iCPRaceLeftCount <= cutVer)) {
				ret = srcBuf.readInt32(ref this.iCPRaceLeftCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.iCPRaceLeftCount = 0;
			}
			if ((VERSION_iCPRaceRightCount <= cutVer)) {
				ret = srcBuf.readInt32(ref this.iCPRaceRightCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.iCPRaceRightCount = 0;
			}
			if ((VERSION_iCPRaceJumpCount <= cutVer)) {
				ret = srcBuf.readInt32(ref this.iCPRaceJumpCount);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.iCPRaceJumpCount = 0;
			}
			if ((VERSION_dwRCarAngryExtraComboScore <= cutVer)) {
				ret = 
					srcBuf.readUInt32(ref this.dwRCarAngryExtraComboScore);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRCarAngryExtraComboScore = 0;
			}
			if ((VERSION_dwRCarGhostExtraComboScore <= cutVer)) {
				ret = 
					srcBuf.readUInt32(ref this.dwRCarGhostExtraComboScore);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRCarGhostExtraComboScore = 0;
			}
			if ((VERSION_dwRCarComboCritScore <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwRCarComboCritScore);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRCarComboCritScore = 0;
			}
			if ((VERSION_dwRCarScoreWithoutComboCrit <= cutVer)) {
				ret = 
					srcBuf.readUInt32(ref this.dwRCarScoreWithoutComboCrit);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRCarScoreWithoutComboCrit = 0;
			}
			// The seven TT fields are read or zeroed together, since they share version 513.
			if ((VERSION_wTTBigCoinGenNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wTTBigCoinGenNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wTTBigCoinGenNum = 0;
			}
			if ((VERSION_wTTBigCoinPickNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wTTBigCoinPickNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wTTBigCoinPickNum = 0;
			}
			if ((VERSION_wTTSmallCoinGenNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wTTSmallCoinGenNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wTTSmallCoinGenNum = 0;
			}
			if ((VERSION_wTTSmallCoinPickNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wTTSmallCoinPickNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wTTSmallCoinPickNum = 0;
			}
			if ((VERSION_wTTBonusGroupGenNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wTTBonusGroupGenNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wTTBonusGroupGenNum = 0;
			}
			if ((VERSION_wTTBonusGroupPickNum <= cutVer)) {
				ret = srcBuf.readUInt16(ref this.wTTBonusGroupPickNum);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.wTTBonusGroupPickNum = 0;
			}
			if ((VERSION_bTTCoinMinNumPickBonusGroup <= cutVer)) {
				ret = 
					srcBuf.readUInt8(ref this.bTTCoinMinNumPickBonusGroup);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bTTCoinMinNumPickBonusGroup = 0;
			}
			if ((VERSION_dwRCarBigBoostTriggerTimeEachCPoint <= cutVer)) {
				ret = 
					srcBuf.readUInt32(ref this.dwRCarBigBoostTriggerTimeEachCPoint);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRCarBigBoostTriggerTimeEachCPoint = 0;
			}
			// The flag is read or zeroed first, because whether the optional object follows
			// depends on its value.
			if ((VERSION_bRCarHasAccEnergyScoreSkill <= cutVer)) {
				ret = srcBuf.readUInt8(ref this.bRCarHasAccEnergyScoreSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bRCarHasAccEnergyScoreSkill = 0;
			}
			// When the layout has the object, it is read only if the flag just read is exactly 1.
			// Otherwise no bytes are consumed for it and it keeps its earlier contents, mirroring
			// pack.
			if ((VERSION_stRCarAccEnergyScoreInfo <= cutVer)) {
				if ((1 == this.bRCarHasAccEnergyScoreSkill)) {
					ret = 
						this.stRCarAccEnergyScoreInfo.unpack(ref srcBuf, cutVer);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			else {
				// Below 539 the flag was zeroed just above, so construct is not reached and the
				// object is left as it was.
				if ((1 == this.bRCarHasAccEnergyScoreSkill)) {
					ret = this.stRCarAccEnergyScoreInfo.construct();
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			if ((VERSION_bRCarHasNpcToPennyScoreSkill <= cutVer)) {
				ret = 
					srcBuf.readUInt8(ref this.bRCarHasNpcToPennyScoreSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.bRCarHasNpcToPennyScoreSkill = 0;
			}
			// Same flag rule for the second optional object. With the flag at anything but 1, the
			// next read is dwRacerBigFootTriggerTimeEachCPoint.
			if ((VERSION_stRCarNpcToPennyScoreInfo <= cutVer)) {
				if ((1 == this.bRCarHasNpcToPennyScoreSkill)) {
					ret = 
						this.stRCarNpcToPennyScoreInfo.unpack(ref srcBuf, cutVer);
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			else {
				if ((1 == this.bRCarHasNpcToPennyScoreSkill)) {
					ret = this.stRCarNpcToPennyScoreInfo.construct();
					if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
						return ret;
					}
				}
			}
			if ((VERSION_dwRacerBigFootTriggerTimeEachCPoint <= cutVer)) {
				ret = 
					srcBuf.readUInt32(ref this.dwRacerBigFootTriggerTimeEachCPoint);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRacerBigFootTriggerTimeEachCPoint = 0;
			}
			if ((VERSION_dwRCarScoreWithCrazyPassSkill <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwRCarScoreWithCrazyPassSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRCarScoreWithCrazyPassSkill = 0;
			}
			if ((VERSION_dwRCarScoreWithoutCrazyPassSkill <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwRCarScoreWithoutCrazyPassSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwRCarScoreWithoutCrazyPassSkill = 0;
			}
			// Last two reads, present only when cutVer is 686 after clamping.
			if ((VERSION_dwScoreWithRacerSkill <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwScoreWithRacerSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwScoreWithRacerSkill = 0;
			}
			if ((VERSION_dwScoreWithoutRacerSkill <= cutVer)) {
				ret = srcBuf.readUInt32(ref this.dwScoreWithoutRacerSkill);
				if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
					return ret;
				}
			}
			else {
				this.dwScoreWithoutRacerSkill = 0;
			}
			// Always TDR_NO_ERROR here, since each failing read or nested call has already
			// returned.
			return ret;
		}
	}
}
