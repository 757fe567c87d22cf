/*
 * Holds one player's end-of-race statistics and moves them to and from a binary buffer through the
 * tsf4g_tdr_csharp read and write buffers. The constructor allocates every nested object and
 * fixed-capacity array once, construct() resets the values, pack() writes the fields in one fixed
 * order and unpack() reads them back in that same order. Each array travels as a count field
 * followed by that many entries, and each optional nested block travels as a flag byte followed by
 * the block only when the flag is 1. A cut version chosen by the caller decides which later fields
 * take part, so both sides must use the same effective cut version for the bytes to line up.
 */
namespace Protocol
{
    using System;

    /// <summary>
    /// Every field is public and is read or written directly by pack and unpack. The arrays get
    /// their size in the constructor and this class never replaces them, so each count field must
    /// stay within its array's capacity or pack and unpack return TDR_ERR_REFER_SURPASS_COUNT.
    /// </summary>
    public class EndGameData
    {
        /// <summary>
        /// Number of leading astItemEffectInfo entries in use. pack and unpack reject any value
        /// above 40, which is the array's capacity, even though a byte could hold up to 255.
        /// </summary>
        public byte bItemEffectInfoNum;
        /// <summary>
        /// Fixed pool of 40 entries created by the constructor. Entries at or past
        /// bItemEffectInfoNum are kept in memory but never serialized.
        /// </summary>
        public ItemEffectInfo[] astItemEffectInfo;
        public ushort wAccHijackTruckTime;
        public ushort wMaxHijackTruckTime;
        public ushort wDefeatFriendNum;
        public uint dwScore;
        public uint dwTotalCoinCount;
        /// <summary>
        /// Count of used astCheckPointStatData entries; only 0 to 70 passes the bound checks.
        /// </summary>
        public byte bPassedCheckPointNum;
        public CheckPointStatData[] astCheckPointStatData;
        public uint dwLastPassedFriendUID;
        /// <summary>
        /// Count of used astGameAddGasEvent entries; a byte can hold up to 255, but only 0 to 100
        /// is accepted.
        /// </summary>
        public byte bAddGasEventNum;
        public GameAddGasEvent[] astGameAddGasEvent;
        /// <summary>
        /// Nested block that is packed and unpacked on every cut version, directly after the gas
        /// events.
        /// </summary>
        public StartGameData stStartGameData;
        public ushort wMaxComboChaCount;
        public ushort wCollisionCount;
        public ushort wJumpCarCount;
        public byte bDriftCount;
        public ushort wDriftMilage;
        public uint dwDestroyedCarNum;
        public uint dwEndCountDownTime;
        public uint dwEndCountDownRealTime;
        /// <summary>
        /// The int fields from here to iSecBOSS_Count2 are written with writeInt32 and read with
        /// readInt32, so negative values keep their sign across a round trip.
        /// </summary>
        public int iRaceLeftCount;
        public int iRaceRightCount;
        public int iRaceJumpCount;
        public int iJumpUpMax;
        public int iSpeedDebuffMax;
        public int iSpeedDebuffMin;
        public int iRaceSpeedUpMax;
        public int iRaceSpeedUpTime;
        public int iJumpUpTotalTime;
        public int iRaceFCMin;
        public int iSecSR_MinRange;
        public int iSecSR_MaxRange;
        public int iSecSR_Score;
        public int iSecSR_Count1;
        public int iSecSR_Count2;
        public int iSecBOSS_MinRange;
        public int iSecBOSS_MaxRange;
        public int iSecBOSS_Count1;
        public int iSecBOSS_Count2;
        public uint dwTotalHelicopterTime;
        public uint dwTotalAwardStageTime;
        public uint dwMinAwardStageInterval;
        public uint dwTotalNoConsumeTime;
        public uint dwTotalNoConsumeTimeEx;
        /// <summary>
        /// First field that depends on the cut version. From here on each field has a matching
        /// VERSION_ constant and is only written or read when the effective cutVer is at least that
        /// value.
        /// </summary>
        public uint dwRockModeMinDistance;
        public uint dwRockModeMaxTimeOnce;
        public ushort wRockModeMaxScoreOnce;
        public ushort wRockModeMaxDodgeCountOnce;
        public ushort wRockModeMaxHitCountOnce;
        public uint dwFlyModeMaxTimeOnce;
        public uint dwFlyModeMaxMilageOnce;
        public uint dwFlyModeMinMilageOnce;
        public uint dwFlyModeMaxGoldOnce;
        public uint dwFlyModeMaxScoreOnce;
        public uint dwTotalAddPowerNum;
        public uint dwTotalConsumePowerNum;
        public uint dwTotalLargerTime;
        public uint dwTotalOilFreeTime;
        public uint dwMaxChaDistance;
        public uint dwTriggerChaCount;
        public byte bRCarDeadBoostNum;
        public ushort wRCarDeadBoostTime;
        public byte bRCarTriStation;
        /// <summary>
        /// Number of bytes of szSpeedSample in use, limited to 0 through 20. The count and the
        /// samples both belong to version 40, so they appear together or not at all.
        /// </summary>
        public byte bSpeedSampleNum;
        /// <summary>
        /// Raw sample bytes, written and read one byte per entry with writeUInt8 and readUInt8
        /// rather than as nested objects.
        /// </summary>
        public byte[] szSpeedSample;
        /// <summary>
        /// Nested block included from version 86 on; unpack resets it with construct when the cut
        /// version is older.
        /// </summary>
        public GameRelayInfo stGameRelayInfo;
        public uint dwUserNormalAttackMax;
        public uint dwUserNormalAttackMin;
        public ushort wUserNormalAttackCDMin;
        public ushort wUserNormalAttackCDMax;
        public ushort wUserNormalAttackCount;
        public uint dwBossSkillsAttackMax;
        public uint dwBossSkillsAttackMin;
        public ushort wBossSkillsAttackCDMax;
        public ushort wBossSkillsAttackCount;
        public ushort wHPLossMax;
        public ushort wHPLossMin;
        /// <summary>
        /// Presence flag for stStationStat. The block follows this byte only when the value is
        /// exactly 1, so any other value, 2 included, means the block is absent on both the writing
        /// and the reading side.
        /// </summary>
        public byte bHasStationStat;
        public StationStat stStationStat;
        public byte bRacerSkillStatNum;
        public RacerSkillStatInfo[] astRacerSkillStatInfo;
        public int iHijackTruckCount1;
        public int iHijackTruckCount2;
        public byte bStoneSkillStatNum;
        public StoneSkillStatInfo[] astStoneSkillStat;
        public uint dwRCarGasBufferAddScore;
        public uint dwStarComboMaxComboTime;
        public uint dwRacerRandomSkillMinCDTime;
        public byte bStarNitroStatNum;
        public StarNitroStatInfo[] astStarNitroStatInfo;
        public ushort wTotalPickupNitroNum;
        public ushort wTotalGenNitroNum;
        /// <summary>
        /// Carried as an ordinary 32-bit field; nothing in this class computes or checks it.
        /// </summary>
        public uint dwChecksum;
        public byte bRMVehicleStatNum;
        public RelayModeVehicleStatInfo[] astRMVehicleStatInfo;
        public uint dwTotalPerfectComboNum;
        public uint dwTotalGreatComboNum;
        public uint dwTotalGoodComboNum;
        public uint dwTotalCrashNum;
        public uint dwTotalConsumeGasByCrash;
        public uint dwMaxConPerfectComboNum;
        public uint dwGhostFirstTime;
        public uint dwFrontCollisionIntervalMax;
        public uint dwFrontCollisionNum;
        /// <summary>
        /// The entries in use are counted by dwFrontCollisionNum, a 32-bit count unlike the byte
        /// counts used elsewhere, and that count is limited to 20.
        /// </summary>
        public uint[] FrontCollisionTimeInfo;
        public uint dwTotalFrontCollisionCount;
        public uint dwTotalGoldNumNeedRCarAddition;
        public uint dwTotalScoreRCarAddition;
        public uint dwCathycomboMax;
        public uint dwRCarAngrySkillTriggerNum;
        public uint dwRCarAngrySkillMaxBufferTime;
        public uint dwRCarAngrySkillBufferComboNum;
        public uint dwRCarAngrySkillTotalBufferTime;
        public uint dwRCarAngrySkillTotalComboNum;
        public byte bAwardStageStatNum;
        public AwardStageStatInfo[] astAwardStageStatInfo;
        public uint dwAwardStageJumpNum;
        public uint dwRCarComboCritTriggerTimes;
        public ushort wTTIceCreamCarGenNum;
        public ushort wTTIceCreamCarComboNum;
        public ushort wTTIceCreamCarThrowMaxNum;
        public ushort wTTIceCreamCarThrowTotalNum;
        public ushort wTTHotAirBalloonGenNum;
        public ushort wTTHABThrowBigCoinMaxNum;
        public ushort wTTHABTotalBigCoinNum;
        public uint dwRCarAsBigBoostMaxBuffTime;
        public uint dwRCarAsBigBoostTotalBuffTime;
        public uint dwRCarAsBigBoostTriggerTime;
        public uint dwRCarAsBigBoostOriginalScore;
        public uint dwRCarAsBigBoostDestroyScore;
        public uint dwRCarAsBigBoostMinBuffTime;
        public uint dwTTIceCreamCarTotalScore;
        public ushort wTTStatueGenNum;
        public ushort wTTTrainGenNum;
        public ushort wTTPlaneGenNum;
        public ushort wTTCorsairGenNum;
        public uint dwRCarAsBigBoostDestroyTotalCarNum;
        public uint dwTTCorsairBulletGenNum;
        public uint dwTTCorsairBulletHitNum;
        public uint dwTTPickupIceCreamNum;
        public byte bRCarHasAccEnergySkill;
        public RCarAccEnergySkill stRCarAccEnergySkill;
        public byte bRCarHasCrazyPassingSkill;
        public RCarCrazyPassingSkill stRCarCrazyPassingSkill;
        public byte bRCarHasNpcToPennySkill;
        public RCarNpcToPennySkill stRCarNpcToPennySkill;
        /// <summary>
        /// Last presence flag; it pairs with stTCarStatInfo the same way bHasStationStat pairs with
        /// stStationStat.
        /// </summary>
        public byte bHasTCarStatInfo;
        public TCarStatInfo stTCarStatInfo;
        /// <summary>
        /// 64-bit value written last, from version 566; it is the only field here that uses
        /// writeUInt64 and readUInt64.
        /// </summary>
        public ulong ullNewFinalScore;

        /// <summary>
        /// Allocates every array at its fixed capacity and fills each object slot with a new
        /// element, so pack, unpack and construct can call methods on any index without null
        /// checks. Values are not reset here beyond the language defaults; construct() does the
        /// explicit reset.
        /// </summary>
        public EndGameData()
        {
            // The capacities allocated below (40, 70, 100, 20, 20, 20, 6, 4, 20, 40) are the same
            // numbers the bound checks in pack and unpack compare against, so a capacity change
            // has to be matched in those checks or a count could index past its array.
            astItemEffectInfo = new ItemEffectInfo[40];
            for (int i = 0; i < 40; i++)
            {
                astItemEffectInfo[i] = new ItemEffectInfo();
            }
            astCheckPointStatData = new CheckPointStatData[70];
            for (int i = 0; i < 70; i++)
            {
                astCheckPointStatData[i] = new CheckPointStatData();
            }
            astGameAddGasEvent = new GameAddGasEvent[100];
            for (int i = 0; i < 100; i++)
            {
                astGameAddGasEvent[i] = new GameAddGasEvent();
            }
            stStartGameData = new StartGameData();
            // Primitive arrays need no per-slot allocation; their elements start at zero.
            szSpeedSample = new byte[20];
            stGameRelayInfo = new GameRelayInfo();
            stStationStat = new StationStat();
            astRacerSkillStatInfo = new RacerSkillStatInfo[20];
            for (int i = 0; i < 20; i++)
            {
                astRacerSkillStatInfo[i] = new RacerSkillStatInfo();
            }
            astStoneSkillStat = new StoneSkillStatInfo[20];
            for (int i = 0; i < 20; i++)
            {
                astStoneSkillStat[i] = new StoneSkillStatInfo();
            }
            astStarNitroStatInfo = new StarNitroStatInfo[6];
            for (int i = 0; i < 6; i++)
            {
                astStarNitroStatInfo[i] = new StarNitroStatInfo();
            }
            astRMVehicleStatInfo = new RelayModeVehicleStatInfo[4];
            for (int i = 0; i < 4; i++)
            {
                astRMVehicleStatInfo[i] = new RelayModeVehicleStatInfo();
            }
            FrontCollisionTimeInfo = new uint[20];
            astAwardStageStatInfo = new AwardStageStatInfo[40];
            for (int i = 0; i < 40; i++)
            {
                astAwardStageStatInfo[i] = new AwardStageStatInfo();
            }
            stRCarAccEnergySkill = new RCarAccEnergySkill();
            stRCarCrazyPassingSkill = new RCarCrazyPassingSkill();
            stRCarNpcToPennySkill = new RCarNpcToPennySkill();
            stTCarStatInfo = new TCarStatInfo();
        }

        /// <summary>
        /// Lowest cut version that pack and unpack accept.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// Highest known layout version. A cutVer of 0, or any value above this one, is replaced by it,
	/// so callers can pass 0 to mean the full layout.
	/// </summary>
	public static readonly uint CURRVERSION = 686;

	/// <summary>
	/// Each VERSION_ constant is the first cut version at which its field is present. Fields that
	/// share a number form a group that appears or disappears together; for example the ten rock
	/// and fly mode fields at 11 take 4+4+2+2+2+4+4+4+4+4 = 34 bytes when included.
	/// </summary>
	public static readonly uint VERSION_dwRockModeMinDistance = 11;
	public static readonly uint VERSION_dwRockModeMaxTimeOnce = 11;
	public static readonly uint VERSION_wRockModeMaxScoreOnce = 11;
	public static readonly uint VERSION_wRockModeMaxDodgeCountOnce = 11;
	public static readonly uint VERSION_wRockModeMaxHitCountOnce = 11;
	public static readonly uint VERSION_dwFlyModeMaxTimeOnce = 11;
	public static readonly uint VERSION_dwFlyModeMaxMilageOnce = 11;
	public static readonly uint VERSION_dwFlyModeMinMilageOnce = 11;
	public static readonly uint VERSION_dwFlyModeMaxGoldOnce = 11;
	public static readonly uint VERSION_dwFlyModeMaxScoreOnce = 11;
	public static readonly uint VERSION_dwTotalAddPowerNum = 25;
	public static readonly uint VERSION_dwTotalConsumePowerNum = 25;
	public static readonly uint VERSION_dwTotalLargerTime = 25;
	public static readonly uint VERSION_dwTotalOilFreeTime = 25;
	public static readonly uint VERSION_dwMaxChaDistance = 32;
	public static readonly uint VERSION_dwTriggerChaCount = 32;
	public static readonly uint VERSION_bRCarDeadBoostNum = 35;
	public static readonly uint VERSION_wRCarDeadBoostTime = 35;
	public static readonly uint VERSION_bRCarTriStation = 37;
	public static readonly uint VERSION_bSpeedSampleNum = 40;
	public static readonly uint VERSION_szSpeedSample = 40;
	/// <summary>
	/// The relay block is the only nested block without a presence flag that is still gated by
	/// version.
	/// </summary>
	public static readonly uint VERSION_stGameRelayInfo = 86;
	public static readonly uint VERSION_dwUserNormalAttackMax = 96;
	public static readonly uint VERSION_dwUserNormalAttackMin = 96;
	public static readonly uint VERSION_wUserNormalAttackCDMin = 96;
	public static readonly uint VERSION_wUserNormalAttackCDMax = 96;
	public static readonly uint VERSION_wUserNormalAttackCount = 96;
	public static readonly uint VERSION_dwBossSkillsAttackMax = 96;
	public static readonly uint VERSION_dwBossSkillsAttackMin = 96;
	public static readonly uint VERSION_wBossSkillsAttackCDMax = 96;
	public static readonly uint VERSION_wBossSkillsAttackCount = 96;
	public static readonly uint VERSION_wHPLossMax = 96;
	public static readonly uint VERSION_wHPLossMin = 96;
	/// <summary>
	/// A presence flag and its block share a version number, so whenever the flag is in the data
	/// its block can follow it.
	/// </summary>
	public static readonly uint VERSION_bHasStationStat = 110;
	public static readonly uint VERSION_stStationStat = 110;
	/// <summary>
	/// Each array count shares its version with its array, so the count and its entries are gated
	/// together.
	/// </summary>
	public static readonly uint VERSION_bRacerSkillStatNum = 117;
	public static readonly uint VERSION_astRacerSkillStatInfo = 117;
	public static readonly uint VERSION_iHijackTruckCount1 = 135;
	public static readonly uint VERSION_iHijackTruckCount2 = 135;
	public static readonly uint VERSION_bStoneSkillStatNum = 199;
	public static readonly uint VERSION_astStoneSkillStat = 199;
	public static readonly uint VERSION_dwRCarGasBufferAddScore = 203;
	public static readonly uint VERSION_dwStarComboMaxComboTime = 207;
	public static readonly uint VERSION_dwRacerRandomSkillMinCDTime = 212;
	public static readonly uint VERSION_bStarNitroStatNum = 215;
	public static readonly uint VERSION_astStarNitroStatInfo = 215;
	public static readonly uint VERSION_wTotalPickupNitroNum = 215;
	public static readonly uint VERSION_wTotalGenNitroNum = 215;
	public static readonly uint VERSION_dwChecksum = 228;
	public static readonly uint VERSION_bRMVehicleStatNum = 250;
	public static readonly uint VERSION_astRMVehicleStatInfo = 250;
	public static readonly uint VERSION_dwTotalPerfectComboNum = 255;
	public static readonly uint VERSION_dwTotalGreatComboNum = 255;
	public static readonly uint VERSION_dwTotalGoodComboNum = 255;
	public static readonly uint VERSION_dwTotalCrashNum = 255;
	public static readonly uint VERSION_dwTotalConsumeGasByCrash = 255;
	public static readonly uint VERSION_dwMaxConPerfectComboNum = 257;
	public static readonly uint VERSION_dwGhostFirstTime = 257;
	public static readonly uint VERSION_dwFrontCollisionIntervalMax = 257;
	public static readonly uint VERSION_dwFrontCollisionNum = 257;
	public static readonly uint VERSION_FrontCollisionTimeInfo = 257;
	public static readonly uint VERSION_dwTotalFrontCollisionCount = 257;
	public static readonly uint VERSION_dwTotalGoldNumNeedRCarAddition = 261;
	public static readonly uint VERSION_dwTotalScoreRCarAddition = 261;
	public static readonly uint VERSION_dwCathycomboMax = 315;
	public static readonly uint VERSION_dwRCarAngrySkillTriggerNum = 344;
	public static readonly uint VERSION_dwRCarAngrySkillMaxBufferTime = 344;
	public static readonly uint VERSION_dwRCarAngrySkillBufferComboNum = 344;
	/// <summary>
	/// The angry skill fields are split across 344 and 345, so a cut version of 344 carries only
	/// the first three of the five.
	/// </summary>
	public static readonly uint VERSION_dwRCarAngrySkillTotalBufferTime = 345;
	public static readonly uint VERSION_dwRCarAngrySkillTotalComboNum = 345;
	public static readonly uint VERSION_bAwardStageStatNum = 347;
	public static readonly uint VERSION_astAwardStageStatInfo = 347;
	public static readonly uint VERSION_dwAwardStageJumpNum = 352;
	public static readonly uint VERSION_dwRCarComboCritTriggerTimes = 513;
	public static readonly uint VERSION_wTTIceCreamCarGenNum = 513;
	public static readonly uint VERSION_wTTIceCreamCarComboNum = 513;
	public static readonly uint VERSION_wTTIceCreamCarThrowMaxNum = 513;
	public static readonly uint VERSION_wTTIceCreamCarThrowTotalNum = 513;
	public static readonly uint VERSION_wTTHotAirBalloonGenNum = 513;
	public static readonly uint VERSION_wTTHABThrowBigCoinMaxNum = 513;
	public static readonly uint VERSION_wTTHABTotalBigCoinNum = 513;
	public static readonly uint VERSION_dwRCarAsBigBoostMaxBuffTime = 514;
	public static readonly uint VERSION_dwRCarAsBigBoostTotalBuffTime = 514;
	public static readonly uint VERSION_dwRCarAsBigBoostTriggerTime = 514;
	public static readonly uint VERSION_dwRCarAsBigBoostOriginalScore = 523;
	public static readonly uint VERSION_dwRCarAsBigBoostDestroyScore = 523;
	public static readonly uint VERSION_dwRCarAsBigBoostMinBuffTime = 524;
	public static readonly uint VERSION_dwTTIceCreamCarTotalScore = 526;
	public static readonly uint VERSION_wTTStatueGenNum = 526;
	public static readonly uint VERSION_wTTTrainGenNum = 526;
	public static readonly uint VERSION_wTTPlaneGenNum = 526;
	public static readonly uint VERSION_wTTCorsairGenNum = 526;
	public static readonly uint VERSION_dwRCarAsBigBoostDestroyTotalCarNum = 527;
	public static readonly uint VERSION_dwTTCorsairBulletGenNum = 530;
	public static readonly uint VERSION_dwTTCorsairBulletHitNum = 530;
	public static readonly uint VERSION_dwTTPickupIceCreamNum = 530;
	public static readonly uint VERSION_bRCarHasAccEnergySkill = 539;
	public static readonly uint VERSION_stRCarAccEnergySkill = 539;
	public static readonly uint VERSION_bRCarHasCrazyPassingSkill = 539;
	public static readonly uint VERSION_stRCarCrazyPassingSkill = 539;
	public static readonly uint VERSION_bRCarHasNpcToPennySkill = 541;
	public static readonly uint VERSION_stRCarNpcToPennySkill = 541;
	public static readonly uint VERSION_bHasTCarStatInfo = 562;
	public static readonly uint VERSION_stTCarStatInfo = 562;
	/// <summary>
	/// The newest field's version, 566, is below CURRVERSION 686, so every field listed here is
	/// included when cutVer is 0.
	/// </summary>
	public static readonly uint VERSION_ullNewFinalScore = 566;

	/// <summary>
	/// Resets every value to zero and calls construct on every nested object and every array slot,
	/// not only the slots below the counts. It depends on the allocations made by the constructor.
	/// On the first nested failure it returns that error at once, so fields after the failing call
	/// keep their previous values.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType construct ( ) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// Counts are zeroed first, so after construct the arrays hold no entries as far as pack is
		// concerned.
		bItemEffectInfoNum = 0;
		// All 40 slots are reset, not just the first bItemEffectInfoNum, so no value from earlier
		// use stays anywhere in the pool.
		for (int i = 0;i < 40;++ i)
		{
			ret = astItemEffectInfo[i].construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}

		wAccHijackTruckTime = 0;
		wMaxHijackTruckTime = 0;
		wDefeatFriendNum = 0;
		dwScore = 0;
		dwTotalCoinCount = 0;
		bPassedCheckPointNum = 0;
		for (int i = 0;i < 70;++ i)
		{
			ret = astCheckPointStatData[i].construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}

		dwLastPassedFriendUID = 0;
		bAddGasEventNum = 0;
		for (int i = 0;i < 100;++ i)
		{
			ret = astGameAddGasEvent[i].construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}

		// Nested blocks are reset through their own construct, which reports failure through the
		// same error type checked here.
		ret = stStartGameData.construct();
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		wMaxComboChaCount = 0;
		wCollisionCount = 0;
		wJumpCarCount = 0;
		bDriftCount = 0;
		wDriftMilage = 0;
		dwDestroyedCarNum = 0;
		dwEndCountDownTime = 0;
		dwEndCountDownRealTime = 0;
		iRaceLeftCount = 0;
		iRaceRightCount = 0;
		iRaceJumpCount = 0;
		iJumpUpMax = 0;
		iSpeedDebuffMax = 0;
		iSpeedDebuffMin = 0;
		iRaceSpeedUpMax = 0;
		iRaceSpeedUpTime = 0;
		iJumpUpTotalTime = 0;
		iRaceFCMin = 0;
		iSecSR_MinRange = 0;
		iSecSR_MaxRange = 0;
		iSecSR_Score = 0;
		iSecSR_Count1 = 0;
		iSecSR_Count2 = 0;
		iSecBOSS_MinRange = 0;
		iSecBOSS_MaxRange = 0;
		iSecBOSS_Count1 = 0;
		iSecBOSS_Count2 = 0;
		dwTotalHelicopterTime = 0;
		dwTotalAwardStageTime = 0;
		dwMinAwardStageInterval = 0;
		dwTotalNoConsumeTime = 0;
		dwTotalNoConsumeTimeEx = 0;
		dwRockModeMinDistance = 0;
		dwRockModeMaxTimeOnce = 0;
		wRockModeMaxScoreOnce = 0;
		wRockModeMaxDodgeCountOnce = 0;
		wRockModeMaxHitCountOnce = 0;
		dwFlyModeMaxTimeOnce = 0;
		dwFlyModeMaxMilageOnce = 0;
		dwFlyModeMinMilageOnce = 0;
		dwFlyModeMaxGoldOnce = 0;
		dwFlyModeMaxScoreOnce = 0;
		dwTotalAddPowerNum = 0;
		dwTotalConsumePowerNum = 0;
		dwTotalLargerTime = 0;
		dwTotalOilFreeTime = 0;
		dwMaxChaDistance = 0;
		dwTriggerChaCount = 0;
		bRCarDeadBoostNum = 0;
		wRCarDeadBoostTime = 0;
		bRCarTriStation = 0;
		// Only the count is cleared; szSpeedSample and FrontCollisionTimeInfo keep their contents,
		// which pack then leaves out because it never reads past the count.
		bSpeedSampleNum = 0;
		ret = stGameRelayInfo.construct();
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		dwUserNormalAttackMax = 0;
		dwUserNormalAttackMin = 0;
		wUserNormalAttackCDMin = 0;
		wUserNormalAttackCDMax = 0;
		wUserNormalAttackCount = 0;
		dwBossSkillsAttackMax = 0;
		dwBossSkillsAttackMin = 0;
		wBossSkillsAttackCDMax = 0;
		wBossSkillsAttackCount = 0;
		wHPLossMax = 0;
		wHPLossMin = 0;
		// The flag goes to 0 but the block is still reset, so setting the flag to 1 later exposes
		// default values rather than old ones.
		bHasStationStat = 0;
		ret = stStationStat.construct();
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		bRacerSkillStatNum = 0;
		for (int i = 0;i < 20;++ i)
		{
			ret = astRacerSkillStatInfo[i].construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}

		iHijackTruckCount1 = 0;
		iHijackTruckCount2 = 0;
		bStoneSkillStatNum = 0;
		for (int i = 0;i < 20;++ i)
		{
			ret = astStoneSkillStat[i].construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}

		dwRCarGasBufferAddScore = 0;
		dwStarComboMaxComboTime = 0;
		dwRacerRandomSkillMinCDTime = 0;
		bStarNitroStatNum = 0;
		for (int i = 0;i < 6;++ i)
		{
			ret = astStarNitroStatInfo[i].construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}

		wTotalPickupNitroNum = 0;
		wTotalGenNitroNum = 0;
		// The checksum resets to 0 like any counter.
		dwChecksum = 0;
		bRMVehicleStatNum = 0;
		for (int i = 0;i < 4;++ i)
		{
			ret = astRMVehicleStatInfo[i].construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}

		dwTotalPerfectComboNum = 0;
		dwTotalGreatComboNum = 0;
		dwTotalGoodComboNum = 0;
		dwTotalCrashNum = 0;
		dwTotalConsumeGasByCrash = 0;
		dwMaxConPerfectComboNum = 0;
		dwGhostFirstTime = 0;
		dwFrontCollisionIntervalMax = 0;
		// Zeroing this count leaves all of FrontCollisionTimeInfo out of the next pack.
		dwFrontCollisionNum = 0;
		dwTotalFrontCollisionCount = 0;
		dwTotalGoldNumNeedRCarAddition = 0;
		dwTotalScoreRCarAddition = 0;
		dwCathycomboMax = 0;
		dwRCarAngrySkillTriggerNum = 0;
		dwRCarAngrySkillMaxBufferTime = 0;
		dwRCarAngrySkillBufferComboNum = 0;
		dwRCarAngrySkillTotalBufferTime = 0;
		dwRCarAngrySkillTotalComboNum = 0;
		bAwardStageStatNum = 0;
		for (int i = 0;i < 40;++ i)
		{
			ret = astAwardStageStatInfo[i].construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}

		dwAwardStageJumpNum = 0;
		dwRCarComboCritTriggerTimes = 0;
		wTTIceCreamCarGenNum = 0;
		wTTIceCreamCarComboNum = 0;
		wTTIceCreamCarThrowMaxNum = 0;
		wTTIceCreamCarThrowTotalNum = 0;
		wTTHotAirBalloonGenNum = 0;
		wTTHABThrowBigCoinMaxNum = 0;
		wTTHABTotalBigCoinNum = 0;
		dwRCarAsBigBoostMaxBuffTime = 0;
		dwRCarAsBigBoostTotalBuffTime = 0;
		dwRCarAsBigBoostTriggerTime = 0;
		dwRCarAsBigBoostOriginalScore = 0;
		dwRCarAsBigBoostDestroyScore = 0;
		dwRCarAsBigBoostMinBuffTime = 0;
		dwTTIceCreamCarTotalScore = 0;
		wTTStatueGenNum = 0;
		wTTTrainGenNum = 0;
		wTTPlaneGenNum = 0;
		wTTCorsairGenNum = 0;
		dwRCarAsBigBoostDestroyTotalCarNum = 0;
		dwTTCorsairBulletGenNum = 0;
		dwTTCorsairBulletHitNum = 0;
		dwTTPickupIceCreamNum = 0;
		// Each skill flag is cleared and its block reset as a pair, so a flag and its contents
		// start out consistent.
		bRCarHasAccEnergySkill = 0;
		ret = stRCarAccEnergySkill.construct();
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		bRCarHasCrazyPassingSkill = 0;
		ret = stRCarCrazyPassingSkill.construct();
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		bRCarHasNpcToPennySkill = 0;
		ret = stRCarNpcToPennySkill.construct();
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		bHasTCarStatInfo = 0;
		ret = stTCarStatInfo.construct();
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// Reaching this point means every nested construct returned TDR_NO_ERROR, so ret still
		// holds that value.
		ullNewFinalScore = 0;
		return ret;
	}

	/// <summary>
	/// Appends the fields to destBuf in declaration order, writing each version-gated field only
	/// when the effective cutVer reaches its VERSION_ constant. destBuf is passed by ref to every
	/// nested pack along with the same cutVer, so all writes go to one buffer and nested blocks
	/// drop their own newer fields under the same rule. It returns the first error from a write, a
	/// nested pack or a bound check; bytes written before that point stay in destBuf.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// Example: a cutVer of 0 or of 1000 both become 686, while 100 stays 100 and limits the
		// output to fields at version 100 or lower.
		if(cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		// Rejects a cut version older than the oldest layout; after the step above a cutVer of 0
		// no longer reaches this check.
		if(BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		// The count byte is written before its bound check, so a count above 40 still leaves that
		// byte in destBuf when TDR_ERR_REFER_SURPASS_COUNT is returned.
		ret = destBuf.writeUInt8(bItemEffectInfoNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		// Capacity check: without it the loop below would index past the 40-slot array and throw
		// instead of returning an error code.
		if(40 < bItemEffectInfoNum) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		// Only the first bItemEffectInfoNum entries go out; with a count of 0 nothing follows the
		// count byte.
		for (int i = 0;i < bItemEffectInfoNum; ++ i)
		{
		ret = astItemEffectInfo[i].pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}

		// From here to the gas events the head is written on every version; these three 16-bit and
		// two 32-bit fields always take 2+2+2+4+4 = 14 bytes.
		ret = destBuf.writeUInt16(wAccHijackTruckTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt16(wMaxHijackTruckTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt16(wDefeatFriendNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwScore);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwTotalCoinCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// Same count-then-entries pattern as the item effects, with a limit of 70.
		ret = destBuf.writeUInt8(bPassedCheckPointNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if(70 < bPassedCheckPointNum) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0;i < bPassedCheckPointNum; ++ i)
		{
		ret = astCheckPointStatData[i].pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}

		ret = destBuf.writeUInt32(dwLastPassedFriendUID);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// Same pattern again, with a limit of 100.
		ret = destBuf.writeUInt8(bAddGasEventNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if(100 < bAddGasEventNum) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0;i < bAddGasEventNum; ++ i)
		{
		ret = astGameAddGasEvent[i].pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}

		// The nested start data follows the gas events on every version and receives the same
		// cutVer.
		ret = stStartGameData.pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// These eight fields take 2+2+2+1+2+4+4+4 = 21 bytes; bDriftCount is the only single byte
		// among them, so its width must match readUInt8 in unpack.
		ret = destBuf.writeUInt16(wMaxComboChaCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt16(wCollisionCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt16(wJumpCarCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt8(bDriftCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt16(wDriftMilage);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwDestroyedCarNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwEndCountDownTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwEndCountDownRealTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// Nineteen signed 32-bit fields follow, 76 bytes in all, and then five unsigned 32-bit
		// totals of 20 bytes close the fixed head.
		ret = destBuf.writeInt32(iRaceLeftCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iRaceRightCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iRaceJumpCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iJumpUpMax);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSpeedDebuffMax);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSpeedDebuffMin);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iRaceSpeedUpMax);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iRaceSpeedUpTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iJumpUpTotalTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iRaceFCMin);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecSR_MinRange);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecSR_MaxRange);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecSR_Score);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecSR_Count1);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecSR_Count2);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecBOSS_MinRange);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecBOSS_MaxRange);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecBOSS_Count1);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeInt32(iSecBOSS_Count2);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwTotalHelicopterTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwTotalAwardStageTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwMinAwardStageInterval);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwTotalNoConsumeTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = destBuf.writeUInt32(dwTotalNoConsumeTimeEx);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// The version-gated part begins here. Example: with cutVer 100 the groups at 11, 25, 32,
		// 35, 37, 40, 86 and 96 are written, and writing stops before bHasStationStat at version
		// 110.
		if(cutVer >= VERSION_dwRockModeMinDistance)
		{
			ret = destBuf.writeUInt32(dwRockModeMinDistance);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRockModeMaxTimeOnce)
		{
			ret = destBuf.writeUInt32(dwRockModeMaxTimeOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wRockModeMaxScoreOnce)
		{
			ret = destBuf.writeUInt16(wRockModeMaxScoreOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wRockModeMaxDodgeCountOnce)
		{
			ret = destBuf.writeUInt16(wRockModeMaxDodgeCountOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wRockModeMaxHitCountOnce)
		{
			ret = destBuf.writeUInt16(wRockModeMaxHitCountOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwFlyModeMaxTimeOnce)
		{
			ret = destBuf.writeUInt32(dwFlyModeMaxTimeOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwFlyModeMaxMilageOnce)
		{
			ret = destBuf.writeUInt32(dwFlyModeMaxMilageOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwFlyModeMinMilageOnce)
		{
			ret = destBuf.writeUInt32(dwFlyModeMinMilageOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwFlyModeMaxGoldOnce)
		{
			ret = destBuf.writeUInt32(dwFlyModeMaxGoldOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwFlyModeMaxScoreOnce)
		{
			ret = destBuf.writeUInt32(dwFlyModeMaxScoreOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 25 group: four 32-bit totals, 16 bytes.
		if(cutVer >= VERSION_dwTotalAddPowerNum)
		{
			ret = destBuf.writeUInt32(dwTotalAddPowerNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTotalConsumePowerNum)
		{
			ret = destBuf.writeUInt32(dwTotalConsumePowerNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTotalLargerTime)
		{
			ret = destBuf.writeUInt32(dwTotalLargerTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTotalOilFreeTime)
		{
			ret = destBuf.writeUInt32(dwTotalOilFreeTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 32 group: two 32-bit fields, 8 bytes.
		if(cutVer >= VERSION_dwMaxChaDistance)
		{
			ret = destBuf.writeUInt32(dwMaxChaDistance);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTriggerChaCount)
		{
			ret = destBuf.writeUInt32(dwTriggerChaCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 35 pair: one byte then one 16-bit value, 3 bytes.
		if(cutVer >= VERSION_bRCarDeadBoostNum)
		{
			ret = destBuf.writeUInt8(bRCarDeadBoostNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wRCarDeadBoostTime)
		{
			ret = destBuf.writeUInt16(wRCarDeadBoostTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 37 adds a single byte.
		if(cutVer >= VERSION_bRCarTriStation)
		{
			ret = destBuf.writeUInt8(bRCarTriStation);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// The sample count is written under its own check; because it and the samples share
		// version 40, both appear or neither does.
		if(cutVer >= VERSION_bSpeedSampleNum)
		{
			ret = destBuf.writeUInt8(bSpeedSampleNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_szSpeedSample)
		{
		  // Example: a bSpeedSampleNum of 5 writes the count byte plus 5 sample bytes, while 21
		  // writes the count byte and then fails with TDR_ERR_REFER_SURPASS_COUNT.
		  if(20 < bSpeedSampleNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		for (int i = 0;i < bSpeedSampleNum; ++ i)
		{
			ret = destBuf.writeUInt8(szSpeedSample[i]);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		}
		// Nested relay block, present from version 86; it receives the same cutVer and writes into
		// the same buffer.
		if(cutVer >= VERSION_stGameRelayInfo)
		{
			ret = stGameRelayInfo.pack(ref destBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 96 group: eleven attack and HP fields, 4+4+2+2+2+4+4+2+2+2+2 = 30 bytes.
		if(cutVer >= VERSION_dwUserNormalAttackMax)
		{
			ret = destBuf.writeUInt32(dwUserNormalAttackMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwUserNormalAttackMin)
		{
			ret = destBuf.writeUInt32(dwUserNormalAttackMin);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wUserNormalAttackCDMin)
		{
			ret = destBuf.writeUInt16(wUserNormalAttackCDMin);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wUserNormalAttackCDMax)
		{
			ret = destBuf.writeUInt16(wUserNormalAttackCDMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wUserNormalAttackCount)
		{
			ret = destBuf.writeUInt16(wUserNormalAttackCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwBossSkillsAttackMax)
		{
			ret = destBuf.writeUInt32(dwBossSkillsAttackMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwBossSkillsAttackMin)
		{
			ret = destBuf.writeUInt32(dwBossSkillsAttackMin);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wBossSkillsAttackCDMax)
		{
			ret = destBuf.writeUInt16(wBossSkillsAttackCDMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wBossSkillsAttackCount)
		{
			ret = destBuf.writeUInt16(wBossSkillsAttackCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wHPLossMax)
		{
			ret = destBuf.writeUInt16(wHPLossMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wHPLossMin)
		{
			ret = destBuf.writeUInt16(wHPLossMin);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Once cutVer reaches 110 the flag byte is written whatever its value.
		if(cutVer >= VERSION_bHasStationStat)
		{
			ret = destBuf.writeUInt8(bHasStationStat);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// The block follows only when the flag is exactly 1; unpack tests the flag the same way,
		// so both sides agree on whether the next bytes belong to the block.
		if(cutVer >= VERSION_stStationStat && bHasStationStat == 1)
		{
			ret = stStationStat.pack(ref destBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Racer skill stats from version 117: a count byte, a bound of 20, then that many entries.
		if(cutVer >= VERSION_bRacerSkillStatNum)
		{
			ret = destBuf.writeUInt8(bRacerSkillStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_astRacerSkillStatInfo)
		{
		  if(20 < bRacerSkillStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		for (int i = 0;i < bRacerSkillStatNum; ++ i)
		{
		ret = astRacerSkillStatInfo[i].pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}
		}
		// Version 135 adds two signed 32-bit counters, 8 bytes.
		if(cutVer >= VERSION_iHijackTruckCount1)
		{
			ret = destBuf.writeInt32(iHijackTruckCount1);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_iHijackTruckCount2)
		{
			ret = destBuf.writeInt32(iHijackTruckCount2);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Stone skill stats from version 199 use the same count pattern with a bound of 20.
		if(cutVer >= VERSION_bStoneSkillStatNum)
		{
			ret = destBuf.writeUInt8(bStoneSkillStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_astStoneSkillStat)
		{
		  if(20 < bStoneSkillStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		for (int i = 0;i < bStoneSkillStatNum; ++ i)
		{
		ret = astStoneSkillStat[i].pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}
		}
		// Single 32-bit fields at versions 203, 207 and 212, each gated on its own number.
		if(cutVer >= VERSION_dwRCarGasBufferAddScore)
		{
			ret = destBuf.writeUInt32(dwRCarGasBufferAddScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwStarComboMaxComboTime)
		{
			ret = destBuf.writeUInt32(dwStarComboMaxComboTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRacerRandomSkillMinCDTime)
		{
			ret = destBuf.writeUInt32(dwRacerRandomSkillMinCDTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Star nitro stats from version 215 have the smallest bound, 6; the two 16-bit nitro
		// totals written after them share that version.
		if(cutVer >= VERSION_bStarNitroStatNum)
		{
			ret = destBuf.writeUInt8(bStarNitroStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_astStarNitroStatInfo)
		{
		  if(6 < bStarNitroStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		for (int i = 0;i < bStarNitroStatNum; ++ i)
		{
		ret = astStarNitroStatInfo[i].pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}
		}
		if(cutVer >= VERSION_wTotalPickupNitroNum)
		{
			ret = destBuf.writeUInt16(wTotalPickupNitroNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTotalGenNitroNum)
		{
			ret = destBuf.writeUInt16(wTotalGenNitroNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// The checksum from version 228 is written as stored; pack does not compute it.
		if(cutVer >= VERSION_dwChecksum)
		{
			ret = destBuf.writeUInt32(dwChecksum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Relay vehicle stats from version 250, bounded by the 4-slot array.
		if(cutVer >= VERSION_bRMVehicleStatNum)
		{
			ret = destBuf.writeUInt8(bRMVehicleStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_astRMVehicleStatInfo)
		{
		  if(4 < bRMVehicleStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		for (int i = 0;i < bRMVehicleStatNum; ++ i)
		{
		ret = astRMVehicleStatInfo[i].pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}
		}
		// Version 255 group: five 32-bit combo and crash totals, 20 bytes.
		if(cutVer >= VERSION_dwTotalPerfectComboNum)
		{
			ret = destBuf.writeUInt32(dwTotalPerfectComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTotalGreatComboNum)
		{
			ret = destBuf.writeUInt32(dwTotalGreatComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTotalGoodComboNum)
		{
			ret = destBuf.writeUInt32(dwTotalGoodComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTotalCrashNum)
		{
			ret = destBuf.writeUInt32(dwTotalCrashNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTotalConsumeGasByCrash)
		{
			ret = destBuf.writeUInt32(dwTotalConsumeGasByCrash);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 257 group starts here and includes the front collision count, its time list and
		// the total count.
		if(cutVer >= VERSION_dwMaxConPerfectComboNum)
		{
			ret = destBuf.writeUInt32(dwMaxConPerfectComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwGhostFirstTime)
		{
			ret = destBuf.writeUInt32(dwGhostFirstTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwFrontCollisionIntervalMax)
		{
			ret = destBuf.writeUInt32(dwFrontCollisionIntervalMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwFrontCollisionNum)
		{
			ret = destBuf.writeUInt32(dwFrontCollisionNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_FrontCollisionTimeInfo)
		{
		  // The limit 20 matches FrontCollisionTimeInfo's capacity; each entry is 4 bytes, so a
		  // count of 3 writes 12 bytes of times after the 4-byte count.
		  if(20 < dwFrontCollisionNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		for (int i = 0;i < dwFrontCollisionNum; ++ i)
		{
			ret = destBuf.writeUInt32(FrontCollisionTimeInfo[i]);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		}
		if(cutVer >= VERSION_dwTotalFrontCollisionCount)
		{
			ret = destBuf.writeUInt32(dwTotalFrontCollisionCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 261 pair of 32-bit totals.
		if(cutVer >= VERSION_dwTotalGoldNumNeedRCarAddition)
		{
			ret = destBuf.writeUInt32(dwTotalGoldNumNeedRCarAddition);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTotalScoreRCarAddition)
		{
			ret = destBuf.writeUInt32(dwTotalScoreRCarAddition);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 315 adds one 32-bit field.
		if(cutVer >= VERSION_dwCathycomboMax)
		{
			ret = destBuf.writeUInt32(dwCathycomboMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// With cutVer 344 only these three angry skill fields are written; the two at 345 need
		// cutVer 345 or higher.
		if(cutVer >= VERSION_dwRCarAngrySkillTriggerNum)
		{
			ret = destBuf.writeUInt32(dwRCarAngrySkillTriggerNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAngrySkillMaxBufferTime)
		{
			ret = destBuf.writeUInt32(dwRCarAngrySkillMaxBufferTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAngrySkillBufferComboNum)
		{
			ret = destBuf.writeUInt32(dwRCarAngrySkillBufferComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAngrySkillTotalBufferTime)
		{
			ret = destBuf.writeUInt32(dwRCarAngrySkillTotalBufferTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAngrySkillTotalComboNum)
		{
			ret = destBuf.writeUInt32(dwRCarAngrySkillTotalComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Award stage stats from version 347 with a bound of 40, followed by one field at 352.
		if(cutVer >= VERSION_bAwardStageStatNum)
		{
			ret = destBuf.writeUInt8(bAwardStageStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_astAwardStageStatInfo)
		{
		  if(40 < bAwardStageStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		for (int i = 0;i < bAwardStageStatNum; ++ i)
		{
		ret = astAwardStageStatInfo[i].pack(ref destBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}
		}
		if(cutVer >= VERSION_dwAwardStageJumpNum)
		{
			ret = destBuf.writeUInt32(dwAwardStageJumpNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 513 group: one 32-bit field then seven 16-bit counters, 18 bytes.
		if(cutVer >= VERSION_dwRCarComboCritTriggerTimes)
		{
			ret = destBuf.writeUInt32(dwRCarComboCritTriggerTimes);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTIceCreamCarGenNum)
		{
			ret = destBuf.writeUInt16(wTTIceCreamCarGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTIceCreamCarComboNum)
		{
			ret = destBuf.writeUInt16(wTTIceCreamCarComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTIceCreamCarThrowMaxNum)
		{
			ret = destBuf.writeUInt16(wTTIceCreamCarThrowMaxNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTIceCreamCarThrowTotalNum)
		{
			ret = destBuf.writeUInt16(wTTIceCreamCarThrowTotalNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTHotAirBalloonGenNum)
		{
			ret = destBuf.writeUInt16(wTTHotAirBalloonGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTHABThrowBigCoinMaxNum)
		{
			ret = destBuf.writeUInt16(wTTHABThrowBigCoinMaxNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTHABTotalBigCoinNum)
		{
			ret = destBuf.writeUInt16(wTTHABTotalBigCoinNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Each big boost field is gated on its own number, so cutVer 523 includes the original and
		// destroy scores but not the minimum buff time at 524.
		if(cutVer >= VERSION_dwRCarAsBigBoostMaxBuffTime)
		{
			ret = destBuf.writeUInt32(dwRCarAsBigBoostMaxBuffTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostTotalBuffTime)
		{
			ret = destBuf.writeUInt32(dwRCarAsBigBoostTotalBuffTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostTriggerTime)
		{
			ret = destBuf.writeUInt32(dwRCarAsBigBoostTriggerTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostOriginalScore)
		{
			ret = destBuf.writeUInt32(dwRCarAsBigBoostOriginalScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostDestroyScore)
		{
			ret = destBuf.writeUInt32(dwRCarAsBigBoostDestroyScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostMinBuffTime)
		{
			ret = destBuf.writeUInt32(dwRCarAsBigBoostMinBuffTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 526 group: one 32-bit score and four 16-bit counts, 12 bytes.
		if(cutVer >= VERSION_dwTTIceCreamCarTotalScore)
		{
			ret = destBuf.writeUInt32(dwTTIceCreamCarTotalScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTStatueGenNum)
		{
			ret = destBuf.writeUInt16(wTTStatueGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTTrainGenNum)
		{
			ret = destBuf.writeUInt16(wTTTrainGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTPlaneGenNum)
		{
			ret = destBuf.writeUInt16(wTTPlaneGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_wTTCorsairGenNum)
		{
			ret = destBuf.writeUInt16(wTTCorsairGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 527 single field, followed by three 32-bit fields at 530.
		if(cutVer >= VERSION_dwRCarAsBigBoostDestroyTotalCarNum)
		{
			ret = destBuf.writeUInt32(dwRCarAsBigBoostDestroyTotalCarNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTTCorsairBulletGenNum)
		{
			ret = destBuf.writeUInt32(dwTTCorsairBulletGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTTCorsairBulletHitNum)
		{
			ret = destBuf.writeUInt32(dwTTCorsairBulletHitNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_dwTTPickupIceCreamNum)
		{
			ret = destBuf.writeUInt32(dwTTPickupIceCreamNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Three skill flags and blocks from versions 539 and 541; each block goes out only when
		// cutVer is high enough and its flag is exactly 1.
		if(cutVer >= VERSION_bRCarHasAccEnergySkill)
		{
			ret = destBuf.writeUInt8(bRCarHasAccEnergySkill);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_stRCarAccEnergySkill && bRCarHasAccEnergySkill == 1)
		{
			ret = stRCarAccEnergySkill.pack(ref destBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_bRCarHasCrazyPassingSkill)
		{
			ret = destBuf.writeUInt8(bRCarHasCrazyPassingSkill);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_stRCarCrazyPassingSkill && bRCarHasCrazyPassingSkill == 1)
		{
			ret = stRCarCrazyPassingSkill.pack(ref destBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_bRCarHasNpcToPennySkill)
		{
			ret = destBuf.writeUInt8(bRCarHasNpcToPennySkill);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_stRCarNpcToPennySkill && bRCarHasNpcToPennySkill == 1)
		{
			ret = stRCarNpcToPennySkill.pack(ref destBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// The TCar flag and block from version 562 follow the same rule as the skill blocks.
		if(cutVer >= VERSION_bHasTCarStatInfo)
		{
			ret = destBuf.writeUInt8(bHasTCarStatInfo);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		if(cutVer >= VERSION_stTCarStatInfo && bHasTCarStatInfo == 1)
		{
			ret = stTCarStatInfo.pack(ref destBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Last field, 8 bytes, from version 566.
		if(cutVer >= VERSION_ullNewFinalScore)
		{
			ret = destBuf.writeUInt64(ullNewFinalScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Only reached when every step succeeded, so ret is TDR_NO_ERROR.
		return ret;
	}

	/// <summary>
	/// Reads fields from srcBuf in the order pack writes them, which only lines up when the writer
	/// used the same effective cutVer. Fields newer than cutVer are not read: scalars and counts
	/// are set to 0 and the relay block is reset with construct. Array entries decode into the
	/// preallocated slots, and slots at or past a count keep what they held. It stops at the first
	/// error, leaving fields decoded before it already overwritten.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer) {
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		// Same normalisation as pack; a different cutVer on each side would shift every field
		// after the first gated one.
		if(cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if(BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		// The count is stored before it is checked, so after a TDR_ERR_REFER_SURPASS_COUNT return
		// the field holds the rejected value.
		ret = srcBuf.readUInt8(ref bItemEffectInfoNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		// Without this bound a corrupt count up to 255 would index past the 40 slots and throw.
		if(40 < bItemEffectInfoNum) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0;i < bItemEffectInfoNum; ++ i)
		{
		// Each entry decodes itself with the same cutVer into the object the constructor created.
		ret = astItemEffectInfo[i].unpack(ref srcBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}

		// The fixed head reads mirror the writes in pack exactly; any error from srcBuf is
		// returned unchanged.
		ret = srcBuf.readUInt16(ref wAccHijackTruckTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt16(ref wMaxHijackTruckTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt16(ref wDefeatFriendNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwScore);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwTotalCoinCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt8(ref bPassedCheckPointNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if(70 < bPassedCheckPointNum) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0;i < bPassedCheckPointNum; ++ i)
		{
		ret = astCheckPointStatData[i].unpack(ref srcBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}

		ret = srcBuf.readUInt32(ref dwLastPassedFriendUID);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt8(ref bAddGasEventNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		if(100 < bAddGasEventNum) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}

		for (int i = 0;i < bAddGasEventNum; ++ i)
		{
		ret = astGameAddGasEvent[i].unpack(ref srcBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		}

		// Start data is decoded on every version, between the gas events and the 16-bit counters.
		ret = stStartGameData.unpack(ref srcBuf, cutVer);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt16(ref wMaxComboChaCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt16(ref wCollisionCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt16(ref wJumpCarCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt8(ref bDriftCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt16(ref wDriftMilage);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwDestroyedCarNum);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwEndCountDownTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwEndCountDownRealTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// Signed fields are read back with readInt32, matching writeInt32 in pack.
		ret = srcBuf.readInt32(ref iRaceLeftCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iRaceRightCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iRaceJumpCount);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iJumpUpMax);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSpeedDebuffMax);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSpeedDebuffMin);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iRaceSpeedUpMax);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iRaceSpeedUpTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iJumpUpTotalTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iRaceFCMin);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecSR_MinRange);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecSR_MaxRange);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecSR_Score);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecSR_Count1);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecSR_Count2);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecBOSS_MinRange);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecBOSS_MaxRange);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecBOSS_Count1);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readInt32(ref iSecBOSS_Count2);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwTotalHelicopterTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwTotalAwardStageTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwMinAwardStageInterval);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwTotalNoConsumeTime);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		ret = srcBuf.readUInt32(ref dwTotalNoConsumeTimeEx);
		if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// Each gated scalar either reads its value or, for older data, is zeroed so no value from
		// earlier use survives. Example: with cutVer 10 all ten rock and fly mode fields become 0
		// and none of their 34 bytes are consumed.
		if(cutVer >= VERSION_dwRockModeMinDistance)
		{
			ret = srcBuf.readUInt32(ref dwRockModeMinDistance);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRockModeMinDistance = 0;
		}
		if(cutVer >= VERSION_dwRockModeMaxTimeOnce)
		{
			ret = srcBuf.readUInt32(ref dwRockModeMaxTimeOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRockModeMaxTimeOnce = 0;
		}
		if(cutVer >= VERSION_wRockModeMaxScoreOnce)
		{
			ret = srcBuf.readUInt16(ref wRockModeMaxScoreOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wRockModeMaxScoreOnce = 0;
		}
		if(cutVer >= VERSION_wRockModeMaxDodgeCountOnce)
		{
			ret = srcBuf.readUInt16(ref wRockModeMaxDodgeCountOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wRockModeMaxDodgeCountOnce = 0;
		}
		if(cutVer >= VERSION_wRockModeMaxHitCountOnce)
		{
			ret = srcBuf.readUInt16(ref wRockModeMaxHitCountOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wRockModeMaxHitCountOnce = 0;
		}
		if(cutVer >= VERSION_dwFlyModeMaxTimeOnce)
		{
			ret = srcBuf.readUInt32(ref dwFlyModeMaxTimeOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwFlyModeMaxTimeOnce = 0;
		}
		if(cutVer >= VERSION_dwFlyModeMaxMilageOnce)
		{
			ret = srcBuf.readUInt32(ref dwFlyModeMaxMilageOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwFlyModeMaxMilageOnce = 0;
		}
		if(cutVer >= VERSION_dwFlyModeMinMilageOnce)
		{
			ret = srcBuf.readUInt32(ref dwFlyModeMinMilageOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwFlyModeMinMilageOnce = 0;
		}
		if(cutVer >= VERSION_dwFlyModeMaxGoldOnce)
		{
			ret = srcBuf.readUInt32(ref dwFlyModeMaxGoldOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwFlyModeMaxGoldOnce = 0;
		}
		if(cutVer >= VERSION_dwFlyModeMaxScoreOnce)
		{
			ret = srcBuf.readUInt32(ref dwFlyModeMaxScoreOnce);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwFlyModeMaxScoreOnce = 0;
		}
		// Version 25 group reads 16 bytes when present.
		if(cutVer >= VERSION_dwTotalAddPowerNum)
		{
			ret = srcBuf.readUInt32(ref dwTotalAddPowerNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalAddPowerNum = 0;
		}
		if(cutVer >= VERSION_dwTotalConsumePowerNum)
		{
			ret = srcBuf.readUInt32(ref dwTotalConsumePowerNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalConsumePowerNum = 0;
		}
		if(cutVer >= VERSION_dwTotalLargerTime)
		{
			ret = srcBuf.readUInt32(ref dwTotalLargerTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalLargerTime = 0;
		}
		if(cutVer >= VERSION_dwTotalOilFreeTime)
		{
			ret = srcBuf.readUInt32(ref dwTotalOilFreeTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalOilFreeTime = 0;
		}
		if(cutVer >= VERSION_dwMaxChaDistance)
		{
			ret = srcBuf.readUInt32(ref dwMaxChaDistance);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwMaxChaDistance = 0;
		}
		if(cutVer >= VERSION_dwTriggerChaCount)
		{
			ret = srcBuf.readUInt32(ref dwTriggerChaCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTriggerChaCount = 0;
		}
		// Byte and 16-bit fields at 35 and 37 are read with readUInt8 and readUInt16, matching
		// their packed widths.
		if(cutVer >= VERSION_bRCarDeadBoostNum)
		{
			ret = srcBuf.readUInt8(ref bRCarDeadBoostNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bRCarDeadBoostNum = 0;
		}
		if(cutVer >= VERSION_wRCarDeadBoostTime)
		{
			ret = srcBuf.readUInt16(ref wRCarDeadBoostTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wRCarDeadBoostTime = 0;
		}
		if(cutVer >= VERSION_bRCarTriStation)
		{
			ret = srcBuf.readUInt8(ref bRCarTriStation);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bRCarTriStation = 0;
		}
		// Sample count from version 40; older data leaves it at 0.
		if(cutVer >= VERSION_bSpeedSampleNum)
		{
			ret = srcBuf.readUInt8(ref bSpeedSampleNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bSpeedSampleNum = 0;
		}
		if(cutVer >= VERSION_szSpeedSample)
		{
		  // The bound is tested before any sample is read, so szSpeedSample is never indexed past
		  // slot 19.
		  if(20 < bSpeedSampleNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bSpeedSampleNum; ++ i)
			{
				// The ref read writes straight into the array slot.
				ret = srcBuf.readUInt8(ref szSpeedSample[i]);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		} else {
		  if(20 < bSpeedSampleNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		}
		// The relay block is decoded from version 86 and otherwise reset through construct rather
		// than zeroed field by field.
		if(cutVer >= VERSION_stGameRelayInfo)
		{
			ret = stGameRelayInfo.unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else {
			ret = stGameRelayInfo.construct();
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		// Version 96 group consumes 30 bytes when present.
		if(cutVer >= VERSION_dwUserNormalAttackMax)
		{
			ret = srcBuf.readUInt32(ref dwUserNormalAttackMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwUserNormalAttackMax = 0;
		}
		if(cutVer >= VERSION_dwUserNormalAttackMin)
		{
			ret = srcBuf.readUInt32(ref dwUserNormalAttackMin);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwUserNormalAttackMin = 0;
		}
		if(cutVer >= VERSION_wUserNormalAttackCDMin)
		{
			ret = srcBuf.readUInt16(ref wUserNormalAttackCDMin);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wUserNormalAttackCDMin = 0;
		}
		if(cutVer >= VERSION_wUserNormalAttackCDMax)
		{
			ret = srcBuf.readUInt16(ref wUserNormalAttackCDMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wUserNormalAttackCDMax = 0;
		}
		if(cutVer >= VERSION_wUserNormalAttackCount)
		{
			ret = srcBuf.readUInt16(ref wUserNormalAttackCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wUserNormalAttackCount = 0;
		}
		if(cutVer >= VERSION_dwBossSkillsAttackMax)
		{
			ret = srcBuf.readUInt32(ref dwBossSkillsAttackMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwBossSkillsAttackMax = 0;
		}
		if(cutVer >= VERSION_dwBossSkillsAttackMin)
		{
			ret = srcBuf.readUInt32(ref dwBossSkillsAttackMin);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwBossSkillsAttackMin = 0;
		}
		if(cutVer >= VERSION_wBossSkillsAttackCDMax)
		{
			ret = srcBuf.readUInt16(ref wBossSkillsAttackCDMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wBossSkillsAttackCDMax = 0;
		}
		if(cutVer >= VERSION_wBossSkillsAttackCount)
		{
			ret = srcBuf.readUInt16(ref wBossSkillsAttackCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wBossSkillsAttackCount = 0;
		}
		if(cutVer >= VERSION_wHPLossMax)
		{
			ret = srcBuf.readUInt16(ref wHPLossMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wHPLossMax = 0;
		}
		if(cutVer >= VERSION_wHPLossMin)
		{
			ret = srcBuf.readUInt16(ref wHPLossMin);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wHPLossMin = 0;
		}
		// Flag byte at version 110; 0 for older data.
		if(cutVer >= VERSION_bHasStationStat)
		{
			ret = srcBuf.readUInt8(ref bHasStationStat);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bHasStationStat = 0;
		}
		if(cutVer >= VERSION_stStationStat)
		{
			// A flag other than 1 leaves stStationStat untouched, so it keeps whatever it held
			// before this call.
			if (bHasStationStat == 1)
			{
				ret = stStationStat.unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		else {
			if (bHasStationStat == 1)
			{
				ret = stStationStat.construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		// Racer skill count and entries from version 117; the bound of 20 is checked before any
		// entry is decoded.
		if(cutVer >= VERSION_bRacerSkillStatNum)
		{
			ret = srcBuf.readUInt8(ref bRacerSkillStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bRacerSkillStatNum = 0;
		}
		if(cutVer >= VERSION_astRacerSkillStatInfo)
		{
		  if(20 < bRacerSkillStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bRacerSkillStatNum; ++ i)
			{
			ret = astRacerSkillStatInfo[i].unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			}
		} else {
		  if(20 < bRacerSkillStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bRacerSkillStatNum; ++ i)
			{
				ret = astRacerSkillStatInfo[i].construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		if(cutVer >= VERSION_iHijackTruckCount1)
		{
			ret = srcBuf.readInt32(ref iHijackTruckCount1);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			iHijackTruckCount1 = 0;
		}
		if(cutVer >= VERSION_iHijackTruckCount2)
		{
			ret = srcBuf.readInt32(ref iHijackTruckCount2);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			iHijackTruckCount2 = 0;
		}
		// Stone skill stats follow the same pattern from version 199.
		if(cutVer >= VERSION_bStoneSkillStatNum)
		{
			ret = srcBuf.readUInt8(ref bStoneSkillStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bStoneSkillStatNum = 0;
		}
		if(cutVer >= VERSION_astStoneSkillStat)
		{
		  if(20 < bStoneSkillStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bStoneSkillStatNum; ++ i)
			{
			ret = astStoneSkillStat[i].unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			}
		} else {
		  if(20 < bStoneSkillStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bStoneSkillStatNum; ++ i)
			{
				ret = astStoneSkillStat[i].construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		if(cutVer >= VERSION_dwRCarGasBufferAddScore)
		{
			ret = srcBuf.readUInt32(ref dwRCarGasBufferAddScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarGasBufferAddScore = 0;
		}
		if(cutVer >= VERSION_dwStarComboMaxComboTime)
		{
			ret = srcBuf.readUInt32(ref dwStarComboMaxComboTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwStarComboMaxComboTime = 0;
		}
		if(cutVer >= VERSION_dwRacerRandomSkillMinCDTime)
		{
			ret = srcBuf.readUInt32(ref dwRacerRandomSkillMinCDTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRacerRandomSkillMinCDTime = 0;
		}
		// Star nitro stats from version 215 with a bound of 6.
		if(cutVer >= VERSION_bStarNitroStatNum)
		{
			ret = srcBuf.readUInt8(ref bStarNitroStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bStarNitroStatNum = 0;
		}
		if(cutVer >= VERSION_astStarNitroStatInfo)
		{
		  if(6 < bStarNitroStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bStarNitroStatNum; ++ i)
			{
			ret = astStarNitroStatInfo[i].unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			}
		} else {
		  if(6 < bStarNitroStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bStarNitroStatNum; ++ i)
			{
				ret = astStarNitroStatInfo[i].construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		if(cutVer >= VERSION_wTotalPickupNitroNum)
		{
			ret = srcBuf.readUInt16(ref wTotalPickupNitroNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTotalPickupNitroNum = 0;
		}
		if(cutVer >= VERSION_wTotalGenNitroNum)
		{
			ret = srcBuf.readUInt16(ref wTotalGenNitroNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTotalGenNitroNum = 0;
		}
		// The checksum is read back as stored; unpack does not verify it.
		if(cutVer >= VERSION_dwChecksum)
		{
			ret = srcBuf.readUInt32(ref dwChecksum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwChecksum = 0;
		}
		// Relay vehicle stats from version 250 with a bound of 4.
		if(cutVer >= VERSION_bRMVehicleStatNum)
		{
			ret = srcBuf.readUInt8(ref bRMVehicleStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bRMVehicleStatNum = 0;
		}
		if(cutVer >= VERSION_astRMVehicleStatInfo)
		{
		  if(4 < bRMVehicleStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bRMVehicleStatNum; ++ i)
			{
			ret = astRMVehicleStatInfo[i].unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			}
		} else {
		  if(4 < bRMVehicleStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bRMVehicleStatNum; ++ i)
			{
				ret = astRMVehicleStatInfo[i].construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		// Version 255 group, 20 bytes.
		if(cutVer >= VERSION_dwTotalPerfectComboNum)
		{
			ret = srcBuf.readUInt32(ref dwTotalPerfectComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalPerfectComboNum = 0;
		}
		if(cutVer >= VERSION_dwTotalGreatComboNum)
		{
			ret = srcBuf.readUInt32(ref dwTotalGreatComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalGreatComboNum = 0;
		}
		if(cutVer >= VERSION_dwTotalGoodComboNum)
		{
			ret = srcBuf.readUInt32(ref dwTotalGoodComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalGoodComboNum = 0;
		}
		if(cutVer >= VERSION_dwTotalCrashNum)
		{
			ret = srcBuf.readUInt32(ref dwTotalCrashNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalCrashNum = 0;
		}
		if(cutVer >= VERSION_dwTotalConsumeGasByCrash)
		{
			ret = srcBuf.readUInt32(ref dwTotalConsumeGasByCrash);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalConsumeGasByCrash = 0;
		}
		if(cutVer >= VERSION_dwMaxConPerfectComboNum)
		{
			ret = srcBuf.readUInt32(ref dwMaxConPerfectComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwMaxConPerfectComboNum = 0;
		}
		if(cutVer >= VERSION_dwGhostFirstTime)
		{
			ret = srcBuf.readUInt32(ref dwGhostFirstTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwGhostFirstTime = 0;
		}
		if(cutVer >= VERSION_dwFrontCollisionIntervalMax)
		{
			ret = srcBuf.readUInt32(ref dwFrontCollisionIntervalMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwFrontCollisionIntervalMax = 0;
		}
		// 32-bit collision count; its bound check comes in the next block before any time is read.
		if(cutVer >= VERSION_dwFrontCollisionNum)
		{
			ret = srcBuf.readUInt32(ref dwFrontCollisionNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwFrontCollisionNum = 0;
		}
		if(cutVer >= VERSION_FrontCollisionTimeInfo)
		{
		  // Example: a count of 3 reads 12 more bytes into FrontCollisionTimeInfo slots 0 to 2,
		  // while 25 returns TDR_ERR_REFER_SURPASS_COUNT without reading any time.
		  if(20 < dwFrontCollisionNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < dwFrontCollisionNum; ++ i)
			{
				ret = srcBuf.readUInt32(ref FrontCollisionTimeInfo[i]);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		} else {
		  if(20 < dwFrontCollisionNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
		}
		if(cutVer >= VERSION_dwTotalFrontCollisionCount)
		{
			ret = srcBuf.readUInt32(ref dwTotalFrontCollisionCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalFrontCollisionCount = 0;
		}
		if(cutVer >= VERSION_dwTotalGoldNumNeedRCarAddition)
		{
			ret = srcBuf.readUInt32(ref dwTotalGoldNumNeedRCarAddition);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalGoldNumNeedRCarAddition = 0;
		}
		if(cutVer >= VERSION_dwTotalScoreRCarAddition)
		{
			ret = srcBuf.readUInt32(ref dwTotalScoreRCarAddition);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTotalScoreRCarAddition = 0;
		}
		if(cutVer >= VERSION_dwCathycomboMax)
		{
			ret = srcBuf.readUInt32(ref dwCathycomboMax);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwCathycomboMax = 0;
		}
		// The angry skill fields are split at 344 and 345 as in pack, so cutVer 344 reads three
		// and zeroes the last two.
		if(cutVer >= VERSION_dwRCarAngrySkillTriggerNum)
		{
			ret = srcBuf.readUInt32(ref dwRCarAngrySkillTriggerNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAngrySkillTriggerNum = 0;
		}
		if(cutVer >= VERSION_dwRCarAngrySkillMaxBufferTime)
		{
			ret = srcBuf.readUInt32(ref dwRCarAngrySkillMaxBufferTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAngrySkillMaxBufferTime = 0;
		}
		if(cutVer >= VERSION_dwRCarAngrySkillBufferComboNum)
		{
			ret = srcBuf.readUInt32(ref dwRCarAngrySkillBufferComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAngrySkillBufferComboNum = 0;
		}
		if(cutVer >= VERSION_dwRCarAngrySkillTotalBufferTime)
		{
			ret = srcBuf.readUInt32(ref dwRCarAngrySkillTotalBufferTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAngrySkillTotalBufferTime = 0;
		}
		if(cutVer >= VERSION_dwRCarAngrySkillTotalComboNum)
		{
			ret = srcBuf.readUInt32(ref dwRCarAngrySkillTotalComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAngrySkillTotalComboNum = 0;
		}
		// Award stage stats from version 347 with a bound of 40.
		if(cutVer >= VERSION_bAwardStageStatNum)
		{
			ret = srcBuf.readUInt8(ref bAwardStageStatNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bAwardStageStatNum = 0;
		}
		if(cutVer >= VERSION_astAwardStageStatInfo)
		{
		  if(40 < bAwardStageStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bAwardStageStatNum; ++ i)
			{
			ret = astAwardStageStatInfo[i].unpack(ref srcBuf, cutVer);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			}
		} else {
		  if(40 < bAwardStageStatNum) {
		    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		  }
			for (int i = 0;i < bAwardStageStatNum; ++ i)
			{
				ret = astAwardStageStatInfo[i].construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		if(cutVer >= VERSION_dwAwardStageJumpNum)
		{
			ret = srcBuf.readUInt32(ref dwAwardStageJumpNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwAwardStageJumpNum = 0;
		}
		// Version 513 group: 18 bytes when present.
		if(cutVer >= VERSION_dwRCarComboCritTriggerTimes)
		{
			ret = srcBuf.readUInt32(ref dwRCarComboCritTriggerTimes);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarComboCritTriggerTimes = 0;
		}
		if(cutVer >= VERSION_wTTIceCreamCarGenNum)
		{
			ret = srcBuf.readUInt16(ref wTTIceCreamCarGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTIceCreamCarGenNum = 0;
		}
		if(cutVer >= VERSION_wTTIceCreamCarComboNum)
		{
			ret = srcBuf.readUInt16(ref wTTIceCreamCarComboNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTIceCreamCarComboNum = 0;
		}
		if(cutVer >= VERSION_wTTIceCreamCarThrowMaxNum)
		{
			ret = srcBuf.readUInt16(ref wTTIceCreamCarThrowMaxNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTIceCreamCarThrowMaxNum = 0;
		}
		if(cutVer >= VERSION_wTTIceCreamCarThrowTotalNum)
		{
			ret = srcBuf.readUInt16(ref wTTIceCreamCarThrowTotalNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTIceCreamCarThrowTotalNum = 0;
		}
		if(cutVer >= VERSION_wTTHotAirBalloonGenNum)
		{
			ret = srcBuf.readUInt16(ref wTTHotAirBalloonGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTHotAirBalloonGenNum = 0;
		}
		if(cutVer >= VERSION_wTTHABThrowBigCoinMaxNum)
		{
			ret = srcBuf.readUInt16(ref wTTHABThrowBigCoinMaxNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTHABThrowBigCoinMaxNum = 0;
		}
		if(cutVer >= VERSION_wTTHABTotalBigCoinNum)
		{
			ret = srcBuf.readUInt16(ref wTTHABTotalBigCoinNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTHABTotalBigCoinNum = 0;
		}
		// The big boost fields at 514, 523 and 524 are each gated on their own version, the same
		// way pack writes them.
		if(cutVer >= VERSION_dwRCarAsBigBoostMaxBuffTime)
		{
			ret = srcBuf.readUInt32(ref dwRCarAsBigBoostMaxBuffTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAsBigBoostMaxBuffTime = 0;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostTotalBuffTime)
		{
			ret = srcBuf.readUInt32(ref dwRCarAsBigBoostTotalBuffTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAsBigBoostTotalBuffTime = 0;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostTriggerTime)
		{
			ret = srcBuf.readUInt32(ref dwRCarAsBigBoostTriggerTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAsBigBoostTriggerTime = 0;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostOriginalScore)
		{
			ret = srcBuf.readUInt32(ref dwRCarAsBigBoostOriginalScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAsBigBoostOriginalScore = 0;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostDestroyScore)
		{
			ret = srcBuf.readUInt32(ref dwRCarAsBigBoostDestroyScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAsBigBoostDestroyScore = 0;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostMinBuffTime)
		{
			ret = srcBuf.readUInt32(ref dwRCarAsBigBoostMinBuffTime);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAsBigBoostMinBuffTime = 0;
		}
		// Fields at versions 526 through 530 follow in the same order pack uses.
		if(cutVer >= VERSION_dwTTIceCreamCarTotalScore)
		{
			ret = srcBuf.readUInt32(ref dwTTIceCreamCarTotalScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTTIceCreamCarTotalScore = 0;
		}
		if(cutVer >= VERSION_wTTStatueGenNum)
		{
			ret = srcBuf.readUInt16(ref wTTStatueGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTStatueGenNum = 0;
		}
		if(cutVer >= VERSION_wTTTrainGenNum)
		{
			ret = srcBuf.readUInt16(ref wTTTrainGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTTrainGenNum = 0;
		}
		if(cutVer >= VERSION_wTTPlaneGenNum)
		{
			ret = srcBuf.readUInt16(ref wTTPlaneGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTPlaneGenNum = 0;
		}
		if(cutVer >= VERSION_wTTCorsairGenNum)
		{
			ret = srcBuf.readUInt16(ref wTTCorsairGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			wTTCorsairGenNum = 0;
		}
		if(cutVer >= VERSION_dwRCarAsBigBoostDestroyTotalCarNum)
		{
			ret = srcBuf.readUInt32(ref dwRCarAsBigBoostDestroyTotalCarNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwRCarAsBigBoostDestroyTotalCarNum = 0;
		}
		if(cutVer >= VERSION_dwTTCorsairBulletGenNum)
		{
			ret = srcBuf.readUInt32(ref dwTTCorsairBulletGenNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTTCorsairBulletGenNum = 0;
		}
		if(cutVer >= VERSION_dwTTCorsairBulletHitNum)
		{
			ret = srcBuf.readUInt32(ref dwTTCorsairBulletHitNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTTCorsairBulletHitNum = 0;
		}
		if(cutVer >= VERSION_dwTTPickupIceCreamNum)
		{
			ret = srcBuf.readUInt32(ref dwTTPickupIceCreamNum);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			dwTTPickupIceCreamNum = 0;
		}
		// Skill flags are zeroed for data older than 539 or 541, so no optional skill block is
		// read for such data.
		if(cutVer >= VERSION_bRCarHasAccEnergySkill)
		{
			ret = srcBuf.readUInt8(ref bRCarHasAccEnergySkill);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bRCarHasAccEnergySkill = 0;
		}
		if(cutVer >= VERSION_stRCarAccEnergySkill)
		{
			// With any flag other than 1 the block is neither read nor reset and keeps its earlier
			// contents.
			if (bRCarHasAccEnergySkill == 1)
			{
				ret = stRCarAccEnergySkill.unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		else {
			if (bRCarHasAccEnergySkill == 1)
			{
				ret = stRCarAccEnergySkill.construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		if(cutVer >= VERSION_bRCarHasCrazyPassingSkill)
		{
			ret = srcBuf.readUInt8(ref bRCarHasCrazyPassingSkill);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bRCarHasCrazyPassingSkill = 0;
		}
		if(cutVer >= VERSION_stRCarCrazyPassingSkill)
		{
			if (bRCarHasCrazyPassingSkill == 1)
			{
				ret = stRCarCrazyPassingSkill.unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		else {
			if (bRCarHasCrazyPassingSkill == 1)
			{
				ret = stRCarCrazyPassingSkill.construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		if(cutVer >= VERSION_bRCarHasNpcToPennySkill)
		{
			ret = srcBuf.readUInt8(ref bRCarHasNpcToPennySkill);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bRCarHasNpcToPennySkill = 0;
		}
		if(cutVer >= VERSION_stRCarNpcToPennySkill)
		{
			if (bRCarHasNpcToPennySkill == 1)
			{
				ret = stRCarNpcToPennySkill.unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		else {
			if (bRCarHasNpcToPennySkill == 1)
			{
				ret = stRCarNpcToPennySkill.construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		// The TCar flag and block at 562 follow the same rules as the skill blocks.
		if(cutVer >= VERSION_bHasTCarStatInfo)
		{
			ret = srcBuf.readUInt8(ref bHasTCarStatInfo);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			bHasTCarStatInfo = 0;
		}
		if(cutVer >= VERSION_stTCarStatInfo)
		{
			if (bHasTCarStatInfo == 1)
			{
				ret = stTCarStatInfo.unpack(ref srcBuf, cutVer);
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		else {
			if (bHasTCarStatInfo == 1)
			{
				ret = stTCarStatInfo.construct();
				if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					return ret;
			}
		}
		// Final 8-byte field from version 566; older data leaves it 0.
		if(cutVer >= VERSION_ullNewFinalScore)
		{
			ret = srcBuf.readUInt64(ref ullNewFinalScore);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
		}
		else{
			ullNewFinalScore = 0;
		}
		// Reached only after every read succeeded, so ret is TDR_NO_ERROR.
		return ret;
	}
    }
}
