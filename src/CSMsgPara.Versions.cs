/*
 * Declares a table of numeric constants on the partial class CSMsgPara: two bounds, BASEVERSION
 * and CURRVERSION, and one VERSION_ value for each named message parameter type. Nothing here
 * reads or compares them. They are plain public static readonly uint fields, so any code that can
 * reach Protocol.CSMsgPara can read them, but C# code cannot assign them after type
 * initialization. Every per-message value lies between BASEVERSION (1) and CURRVERSION (700)
 * inclusive, from a smallest of 7 to a largest of 700. Request and response constants for the same
 * operation always carry the same number. The lines are grouped by topic rather than sorted by
 * value, so a line's position says nothing about its size.
 */
namespace Protocol
{
	public partial class CSMsgPara
	{
		/// <summary>
		/// Lower bound of the table. The smallest per-message value below is 7, so every entry is
		/// at least this 1. Because the field is static readonly rather than const, callers read
		/// its value at run time instead of copying it into their own compiled code, so a change
		/// here reaches them without recompiling them.
		/// </summary>
		public readonly static uint BASEVERSION = 1;
		/// <summary>
		/// Upper bound of the table. The highest entries, the friend-state pair, the chat send
		/// pair, the chat notification and the report pair, equal it exactly at 700, and no entry
		/// exceeds it. To keep that ceiling, any entry set above 700 needs this raised as well.
		/// </summary>
		public readonly static uint CURRVERSION = 700;
		/// <summary>
		/// Request/response pairs follow. Each Req constant is followed by its Res twin with the
		/// same number, here 15 for both anti-data report entries. Changing only one side of a pair
		/// would make the two disagree.
		/// </summary>
		public readonly static uint VERSION_stReqReportAntiDataPara = 15;
		public readonly static uint VERSION_stResReportAntiDataPara = 15;
		public readonly static uint VERSION_stNtyItemOverduePara = 21;
		public readonly static uint VERSION_stReqGetGameModeInfoPara = 28;
		public readonly static uint VERSION_stResGetGameModeInfoPara = 28;
		/// <summary>
		/// This request pairs with a notification instead of a response: the zipped send request
		/// and the zipped receive notification both hold 53.
		/// </summary>
		public readonly static uint VERSION_stReqSendZippedMsgPara = 53;
		public readonly static uint VERSION_stNtyRecvZippedMsgPara = 53;
		public readonly static uint VERSION_stReqRechargeEnergyPara = 118;
		public readonly static uint VERSION_stResRechargeEnergyPara = 118;
		public readonly static uint VERSION_stReqGetWareHouseInfoPara = 179;
		public readonly static uint VERSION_stResGetWareHouseInfoPara = 179;
		public readonly static uint VERSION_stReqGetJewelAttriPriceCfgPara = 191;
		public readonly static uint VERSION_stResGetJewelAttriPriceCfgPara = 191;
		public readonly static uint VERSION_stReqGetRelayModeCfgPara = 235;
		public readonly static uint VERSION_stResGetRelayModeCfgPara = 235;
		public readonly static uint VERSION_stCSReqGetNobleCfgPara = 239;
		public readonly static uint VERSION_stCSResGetNobleCfgPara = 239;
		public readonly static uint VERSION_stCSReqNobleRefreshStationCDPara = 247;
		public readonly static uint VERSION_stCSResNobleRefreshStationCDPara = 247;
		public readonly static uint VERSION_stCSReqGetGlobalCfgPara = 270;
		public readonly static uint VERSION_stCSResGetGlobalCfgPara = 270;
		public readonly static uint VERSION_stCSReqGetSweepTicketCfgPara = 273;
		public readonly static uint VERSION_stCSResGetSweepTicketCfgPara = 273;
		/// <summary>
		/// A notification with no Req/Res partner. Its 301 is higher than the 273 of the
		/// sweep-ticket config pair just above it.
		/// </summary>
		public readonly static uint VERSION_stNtySweepTicketUpdatedPara = 301;
		/// <summary>
		/// Four anniversary game constants, two requests and two responses, all share 343.
		/// </summary>
		public readonly static uint VERSION_stReqGetAnniversaryGameInfoPara = 343;
		public readonly static uint VERSION_stResGetAnniversaryGameInfoPara = 343;
		public readonly static uint VERSION_stReqGetAnniversaryGameAwardPara = 343;
		public readonly static uint VERSION_stResGetAnniversaryGameAwardPara = 343;
		public readonly static uint VERSION_stCSReqQueryHaveAccountPara = 504;
		public readonly static uint VERSION_stCSResQueryHaveAccountPara = 504;
		public readonly static uint VERSION_stCSReqQueryBindAccountPara = 504;
		public readonly static uint VERSION_stCSResQueryBindAccountPara = 504;
		public readonly static uint VERSION_stNtyTCarPartBuyNumUpdatedPara = 565;
		public readonly static uint VERSION_stCSNtyTriggerGetFireInfoPara = 570;
		public readonly static uint VERSION_stCSReqRechargePhysicalPointPara = 574;
		public readonly static uint VERSION_stCSResRechargePhysicalPointPara = 574;
		/// <summary>
		/// Values restart low here: 77 follows the 574 on the line above. New entries should not
		/// assume ascending order anywhere in the table.
		/// </summary>
		public readonly static uint VERSION_stReqGetRacerDFSkillPara = 77;
		public readonly static uint VERSION_stResGetRacerDFSkillPara = 77;
		public readonly static uint VERSION_stCSReqEnlargeWarehousePara = 180;
		public readonly static uint VERSION_stCSResEnlargeWarehousePara = 180;
		public readonly static uint VERSION_stCSNtyTriggerGetJewelInfoPara = 195;
		/// <summary>
		/// These two names have no Para suffix, unlike the trigger notification above, but all
		/// three still share 195.
		/// </summary>
		public readonly static uint VERSION_stCSReqGetInstanceJewelInfo = 195;
		public readonly static uint VERSION_stCSResGetInstanceJewelInfo = 195;
		public readonly static uint VERSION_stCSReqGetVehicleCombatInfo = 237;
		public readonly static uint VERSION_stCSResGetVehicleCombatInfo = 237;
		public readonly static uint VERSION_stCSReqGetNobleLevelInfoPara = 244;
		public readonly static uint VERSION_stCSResGetNobleLevelInfoPara = 244;
		/// <summary>
		/// Twelve constants from here through the buy-shop-item pair share 276. The uninstall pair
		/// that follows is 279, and the multi-PVP info and unlock-shop pairs are 284.
		/// </summary>
		public readonly static uint VERSION_stCSReqRefreshPVPNum = 276;
		public readonly static uint VERSION_stCSResRefreshPVPNum = 276;
		public readonly static uint VERSION_stCSReqInstallPVPSkill = 276;
		public readonly static uint VERSION_stCSResInstallPVPSkill = 276;
		public readonly static uint VERSION_stCSReqUpgradePVPSkill = 276;
		public readonly static uint VERSION_stCSResUpgradePVPSkill = 276;
		public readonly static uint VERSION_stCSReqComposePVPSkill = 276;
		public readonly static uint VERSION_stCSResComposePVPSkill = 276;
		public readonly static uint VERSION_stCSReqRefreshPVPShop = 276;
		public readonly static uint VERSION_stCSResRefreshPVPShop = 276;
		public readonly static uint VERSION_stCSReqBuyPVPShopItem = 276;
		public readonly static uint VERSION_stCSResBuyPVPShopItem = 276;
		public readonly static uint VERSION_stCSReqUninstallPVPSkill = 279;
		public readonly static uint VERSION_stCSResUninstallPVPSkill = 279;
		public readonly static uint VERSION_stCSReqGetMultiPVPInfo = 284;
		public readonly static uint VERSION_stCSResGetMultiPVPInfo = 284;
		public readonly static uint VERSION_stCSReqUnlockPVPShopItem = 284;
		public readonly static uint VERSION_stCSResUnlockPVPShopItem = 284;
		public readonly static uint VERSION_stReqResetVehicleFragPara = 338;
		public readonly static uint VERSION_stResResetVehicleFragPara = 338;
		public readonly static uint VERSION_stCSReqGetFireInfoPara = 540;
		public readonly static uint VERSION_stCSResGetFireInfoPara = 540;
		public readonly static uint VERSION_stCSReqOpenFireBoxPara = 563;
		public readonly static uint VERSION_stCSResOpenFireBoxPara = 563;
		/// <summary>
		/// The trigger notification and the request/response pair for drift car info all hold 638,
		/// the same number as the buy-technology-point pair further down.
		/// </summary>
		public readonly static uint VERSION_stCSNtyTriggerGetDriftCarInfoPara = 638;
		public readonly static uint VERSION_stCSReqGetDriftCarInfoPara = 638;
		public readonly static uint VERSION_stCSResGetDriftCarInfoPara = 638;
		public readonly static uint VERSION_stCSReqGetPlayerCombatInfoPara = 662;
		public readonly static uint VERSION_stCSResGetPlayerCombatInfoPara = 662;
		public readonly static uint VERSION_stReqCheckReportProfileAwardPara = 696;
		public readonly static uint VERSION_stResCheckReportProfileAwardPara = 696;
		public readonly static uint VERSION_stReqGetReportProfileAwardPara = 696;
		public readonly static uint VERSION_stResGetReportProfileAwardPara = 696;
		public readonly static uint VERSION_stReqSNSShareAwardPara = 698;
		public readonly static uint VERSION_stResSNSShareAwardPara = 698;
		/// <summary>
		/// Another group starts low at 24, after 698 just above. Match info is 24, while the join
		/// and take-award pairs are 26.
		/// </summary>
		public readonly static uint VERSION_stReqGetMatchInfoPara = 24;
		public readonly static uint VERSION_stResGetMatchInfoPara = 24;
		public readonly static uint VERSION_stReqJoinMatchPara = 26;
		public readonly static uint VERSION_stResJoinMatchPara = 26;
		public readonly static uint VERSION_stReqTakeMatchAwardPara = 26;
		public readonly static uint VERSION_stResTakeMatchAwardPara = 26;
		public readonly static uint VERSION_stReqReportMatchCheatPara = 33;
		public readonly static uint VERSION_stResReportMatchCheatPara = 33;
		/// <summary>
		/// Ten constants from here through the matching-timeout notification all use 42. They are
		/// four request/response pairs with two notifications, ready and timeout, placed among
		/// them.
		/// </summary>
		public readonly static uint VERSION_stReqGetPVPMatchInfoPara = 42;
		public readonly static uint VERSION_stResGetPVPMatchInfoPara = 42;
		public readonly static uint VERSION_stReqJoinPVPMatchPara = 42;
		public readonly static uint VERSION_stResJoinPVPMatchPara = 42;
		public readonly static uint VERSION_stReqCancelJoinPVPMatchPara = 42;
		public readonly static uint VERSION_stResCancelJoinPVPMatchPara = 42;
		public readonly static uint VERSION_stNtyPVPMatchReadyPara = 42;
		public readonly static uint VERSION_stReqGetPVPMatchRivalInfoPara = 42;
		public readonly static uint VERSION_stResGetPVPMatchRivalInfoPara = 42;
		public readonly static uint VERSION_stNtyPVPMatchingTimeoutPara = 42;
		public readonly static uint VERSION_stReqGetMatchPlayerNumInfoPara = 53;
		public readonly static uint VERSION_stResGetMatchPlayerNumInfoPara = 53;
		/// <summary>
		/// The station info, unlock and config pairs share 110. All six names have no Para suffix.
		/// </summary>
		public readonly static uint VERSION_stReqGetStationInfo = 110;
		public readonly static uint VERSION_stResGetStationInfo = 110;
		public readonly static uint VERSION_stReqUnlockStation = 110;
		public readonly static uint VERSION_stResUnlockStation = 110;
		public readonly static uint VERSION_stReqGetStationCfg = 110;
		public readonly static uint VERSION_stResGetStationCfg = 110;
		public readonly static uint VERSION_stReqGetStarModeCfg = 198;
		public readonly static uint VERSION_stResGetStarModeCfg = 198;
		/// <summary>
		/// Multi-matching entries at 265: two request/response pairs and a ready notification. The
		/// timeout notification and the cancel pair come later at 273, beside the sweep-station
		/// pair.
		/// </summary>
		public readonly static uint VERSION_stCSReqMulMatchingPara = 265;
		public readonly static uint VERSION_stCSResMulMatchingPara = 265;
		public readonly static uint VERSION_stCSReqGetMulMatchingResultPara = 265;
		public readonly static uint VERSION_stCSResGetMulMatchingResultPara = 265;
		public readonly static uint VERSION_stCSNtyMulMatchingReadyPara = 265;
		public readonly static uint VERSION_stReqSweepStationPara = 273;
		public readonly static uint VERSION_stResSweepStationPara = 273;
		public readonly static uint VERSION_stCSNtyMulMatchingTimeoutPara = 273;
		public readonly static uint VERSION_stCSReqMulCancleMatchingPara = 273;
		public readonly static uint VERSION_stCSResMulCancleMatchingPara = 273;
		public readonly static uint VERSION_stReqBuyGiftPackagePara = 331;
		public readonly static uint VERSION_stResBuyGiftPackagePara = 331;
		public readonly static uint VERSION_stReqVehicleExchangePara = 337;
		public readonly static uint VERSION_stResVehicleExchangePara = 337;
		/// <summary>
		/// Another low restart: the weapon upgrade pair at 75 starts a group whose values rise step
		/// by step through 170, 191, 540, 548, 563 and 616 to 628.
		/// </summary>
		public readonly static uint VERSION_stReqUpgradeWeaponPara = 75;
		public readonly static uint VERSION_stResUpgradeWeaponPara = 75;
		/// <summary>
		/// Twelve jewel constants, six request/response pairs from upgrade through reset-and-lock,
		/// share 170.
		/// </summary>
		public readonly static uint VERSION_stCSReqUpgradeJewelPara = 170;
		public readonly static uint VERSION_stCSResUpgradeJewelPara = 170;
		public readonly static uint VERSION_stCSReqAdvanceJewelPara = 170;
		public readonly static uint VERSION_stCSResAdvanceJewelPara = 170;
		public readonly static uint VERSION_stCSReqMountJewelPara = 170;
		public readonly static uint VERSION_stCSResMountJewelPara = 170;
		public readonly static uint VERSION_stCSReqTakeOffJewelPara = 170;
		public readonly static uint VERSION_stCSResTakeOffJewelPara = 170;
		public readonly static uint VERSION_stCSReqPunchPara = 170;
		public readonly static uint VERSION_stCSResPunchPara = 170;
		public readonly static uint VERSION_stCSReqResetAndLockJewelAttriPara = 170;
		public readonly static uint VERSION_stCSResResetAndLockJewelAttriPara = 170;
		public readonly static uint VERSION_stCSReqGetJewelMaterialPriceCfgPara = 191;
		public readonly static uint VERSION_stCSResGetJewelMaterialPriceCfgPara = 191;
		public readonly static uint VERSION_stCSReqSellJewelMaterialPara = 191;
		public readonly static uint VERSION_stCSResSellJewelMaterialPara = 191;
		public readonly static uint VERSION_stCSReqUpGradeFirePara = 540;
		public readonly static uint VERSION_stCSResUpGradeFirePara = 540;
		public readonly static uint VERSION_stCSReqGetFireExplorePointPara = 548;
		public readonly static uint VERSION_stCSResGetFireExplorePointPara = 548;
		public readonly static uint VERSION_stCSReqExploreFireFragPara = 548;
		public readonly static uint VERSION_stCSResExploreFireFragPara = 548;
		public readonly static uint VERSION_stCSReqBuyTCarPartPara = 563;
		public readonly static uint VERSION_stCSResBuyTCarPartPara = 563;
		public readonly static uint VERSION_stCSReqSellDriftCarPara = 616;
		public readonly static uint VERSION_stCSResSellDriftCarPara = 616;
		public readonly static uint VERSION_stCSReqGetDriftCarDeposePara = 628;
		public readonly static uint VERSION_stCSResGetDriftCarDeposePara = 628;
		public readonly static uint VERSION_stCSReqDriftConsumePara = 628;
		public readonly static uint VERSION_stCSResDriftConsumePara = 628;
		/// <summary>
		/// Friend group: relay bind at 71 and relay info at 73, then the in-game friend add,
		/// feedback and delete pairs at 500.
		/// </summary>
		public readonly static uint VERSION_stReqFriendRelayBindPara = 71;
		public readonly static uint VERSION_stResFriendRelayBindPara = 71;
		public readonly static uint VERSION_stReqGetFriendRelayInfoPara = 73;
		public readonly static uint VERSION_stResGetFriendRelayInfoPara = 73;
		public readonly static uint VERSION_stCSReqAddInGameFriendPara = 500;
		public readonly static uint VERSION_stCSResAddInGameFriendPara = 500;
		public readonly static uint VERSION_stCSReqFeedBackAddInGameFriendPara = 500;
		public readonly static uint VERSION_stCSResFeedBackAddInGameFriendPara = 500;
		public readonly static uint VERSION_stCSReqDeleteInGameFriendPara = 500;
		public readonly static uint VERSION_stCSResDeleteInGameFriendPara = 500;
		/// <summary>
		/// This pair equals CURRVERSION at 700, yet it sits before the 698 recommend-friends pair,
		/// so order inside a group is not by value either.
		/// </summary>
		public readonly static uint VERSION_stCSReqGetFriendState = 700;
		public readonly static uint VERSION_stCSResGetFriendState = 700;
		public readonly static uint VERSION_stCSReqGetRecommendFriendsPara = 698;
		public readonly static uint VERSION_stCSResGetRecommendFriendsPara = 698;
		/// <summary>
		/// The vehicle group begins with the smallest value in the table, 7, which is still above
		/// BASEVERSION's 1.
		/// </summary>
		public readonly static uint VERSION_stReqGetVehicleActivityInfoPara = 7;
		public readonly static uint VERSION_stResGetVehicleActivityInfoPara = 7;
		public readonly static uint VERSION_stCSReqGetVehicleDefSkillInfoPara = 18;
		public readonly static uint VERSION_stCSResGetVehicleDefSkillInfoPara = 18;
		public readonly static uint VERSION_stCSReqGetVehicleChangePowerCfgPara = 23;
		public readonly static uint VERSION_stCSResGetVehicleChangePowerCfgPara = 23;
		public readonly static uint VERSION_stCSReqChangePowerPara = 23;
		public readonly static uint VERSION_stCSResChangePowerPara = 23;
		public readonly static uint VERSION_stCSReqSpecialCarRefitPara = 27;
		public readonly static uint VERSION_stCSResSpecialCarRefitPara = 27;
		public readonly static uint VERSION_stCSReqTCarRefitPara = 551;
		public readonly static uint VERSION_stCSResTCarRefitPara = 551;
		public readonly static uint VERSION_stCSReqTCarSkillUpgradePara = 553;
		public readonly static uint VERSION_stCSResTCarSkillUpgradePara = 553;
		public readonly static uint VERSION_stCSReqTCarActivePara = 555;
		public readonly static uint VERSION_stCSResTCarActivePara = 555;
		/// <summary>
		/// Fourteen drift car constants, seven request/response pairs from exchange through skill
		/// upgrade, all share 609. The drift level-up notification further down has the same
		/// number.
		/// </summary>
		public readonly static uint VERSION_stCSReqExchangeDriftCarPara = 609;
		public readonly static uint VERSION_stCSResExchangeDriftCarPara = 609;
		public readonly static uint VERSION_stCSReqUpgradeDriftCarPartsPara = 609;
		public readonly static uint VERSION_stCSResUpgradeDriftCarPartsPara = 609;
		public readonly static uint VERSION_stCSReqAdvancedDriftCarPartsPara = 609;
		public readonly static uint VERSION_stCSResAdvancedDriftCarPartsPara = 609;
		public readonly static uint VERSION_stCSReqUpgradeDriftCarPara = 609;
		public readonly static uint VERSION_stCSResUpgradeDriftCarPara = 609;
		public readonly static uint VERSION_stCSReqAdvancedDriftCarPara = 609;
		public readonly static uint VERSION_stCSResAdvancedDriftCarPara = 609;
		public readonly static uint VERSION_stCSReqCombineReformMaterialPara = 609;
		public readonly static uint VERSION_stCSResCombineReformMaterialPara = 609;
		public readonly static uint VERSION_stCSReqUpgradeDriftCarSkillPara = 609;
		public readonly static uint VERSION_stCSResUpgradeDriftCarSkillPara = 609;
		/// <summary>
		/// Login award pairs sit at 48 and 52. The monthly one after them is 338, equal to the
		/// vehicle-fragment reset pair earlier in the table.
		/// </summary>
		public readonly static uint VERSION_stReqGetContinuedLoginAwardPara = 48;
		public readonly static uint VERSION_stResGetContinuedLoginAwardPara = 48;
		public readonly static uint VERSION_stReqGetContinuedLoginAwardImplPara = 52;
		public readonly static uint VERSION_stResGetContinuedLoginAwardImplPara = 52;
		public readonly static uint VERSION_stReqGetMonAccLoginAwardImplPara = 338;
		public readonly static uint VERSION_stResGetMonAccLoginAwardImplPara = 338;
		/// <summary>
		/// The task trigger pair holds 654, placed between the 338 login entry above and the 265
		/// holder below.
		/// </summary>
		public readonly static uint VERSION_stCSReqTrigglerTaskProcessPara = 654;
		public readonly static uint VERSION_stCSResTrigglerTaskProcessPara = 654;
		/// <summary>
		/// A lone holder constant with no Req/Res partner. Its 265 matches the multi-matching
		/// entries earlier in the table.
		/// </summary>
		public readonly static uint VERSION_stCSMulMsgHolderPara = 265;
		/// <summary>
		/// Guild, message-push, chat, name-portrait and guild-invite entries from here through the
		/// invite pair all share 500, including the lone guild notification. Only the guild award
		/// pair after them moves to 509.
		/// </summary>
		public readonly static uint VERSION_stReqGetMyGuildInfo = 500;
		public readonly static uint VERSION_stResGetMyGuildInfo = 500;
		public readonly static uint VERSION_stReqEnableMsgPush = 500;
		public readonly static uint VERSION_stResEnableMsgPush = 500;
		public readonly static uint VERSION_stReqDisableMsgPush = 500;
		public readonly static uint VERSION_stResDisableMsgPush = 500;
		public readonly static uint VERSION_stNtyGuildMsg = 500;
		public readonly static uint VERSION_stReqGetChatMsg = 500;
		public readonly static uint VERSION_stResGetChatMsg = 500;
		public readonly static uint VERSION_stReqGetGuildList = 500;
		public readonly static uint VERSION_stResGetGuildList = 500;
		public readonly static uint VERSION_stReqCreateGuild = 500;
		public readonly static uint VERSION_stResCreateGuild = 500;
		public readonly static uint VERSION_stReqFindGuild = 500;
		public readonly static uint VERSION_stResFindGuild = 500;
		public readonly static uint VERSION_stReqJoinGuild = 500;
		public readonly static uint VERSION_stResJoinGuild = 500;
		public readonly static uint VERSION_stReqAgreeJoinGuild = 500;
		public readonly static uint VERSION_stResAgreeJoinGuild = 500;
		public readonly static uint VERSION_stReqMemberAppoint = 500;
		public readonly static uint VERSION_stResMemberAppoint = 500;
		public readonly static uint VERSION_stReqQuitGuild = 500;
		public readonly static uint VERSION_stResQuitGuild = 500;
		public readonly static uint VERSION_stReqSetGuildInfo = 500;
		public readonly static uint VERSION_stResSetGuildInfo = 500;
		public readonly static uint VERSION_stReqSendChatMsg = 500;
		public readonly static uint VERSION_stResSendChatMsg = 500;
		public readonly static uint VERSION_stReqGetBatchNamePortrait = 500;
		public readonly static uint VERSION_stResGetBatchNamePortrait = 500;
		public readonly static uint VERSION_stCSReqInviteJoinGuild = 500;
		public readonly static uint VERSION_stCSResInviteJoinGuild = 500;
		public readonly static uint VERSION_stCSReqGetGuildAward = 509;
		public readonly static uint VERSION_stCSResGetGuildAward = 509;
		/// <summary>
		/// Ten drift entries share 600: the challenge-number purchase, tutorial, round start, round
		/// end and sweep pairs. The physical-point purchase pair follows at 604.
		/// </summary>
		public readonly static uint VERSION_stCSReqBuyDriftChallNum = 600;
		public readonly static uint VERSION_stCSResBuyDriftChallNum = 600;
		public readonly static uint VERSION_stCSReqTutorialDone = 600;
		public readonly static uint VERSION_stCSResTutorialDone = 600;
		public readonly static uint VERSION_stCSReqDriftStartRound = 600;
		public readonly static uint VERSION_stCSResDriftStartRound = 600;
		public readonly static uint VERSION_stCSReqDriftEndRound = 600;
		public readonly static uint VERSION_stCSResDriftEndRound = 600;
		public readonly static uint VERSION_stCSReqDriftSweep = 600;
		public readonly static uint VERSION_stCSResDriftSweep = 600;
		public readonly static uint VERSION_stCSReqBuyPhysicalPointPara = 604;
		public readonly static uint VERSION_stCSResBuyPhysicalPointPara = 604;
		/// <summary>
		/// A notification with no partner at 609, the same number as the fourteen drift car
		/// constants earlier.
		/// </summary>
		public readonly static uint VERSION_stCSNtyDriftLevelUpPara = 609;
		public readonly static uint VERSION_stCSReqRechargeTechnologyPointPara = 626;
		public readonly static uint VERSION_stCSResRechargeTechnologyPointPara = 626;
		/// <summary>
		/// The technology-point purchase pair at 638 comes after the recharge pair at 626. Both sit
		/// below the sweep-ticket and silver-coin pairs at 645 and the gift car pair at 653.
		/// </summary>
		public readonly static uint VERSION_stCSReqBuyTechnologyPointPara = 638;
		public readonly static uint VERSION_stCSResBuyTechnologyPointPara = 638;
		public readonly static uint VERSION_stCSReqBuyDriftSweepTicket = 645;
		public readonly static uint VERSION_stCSResBuyDriftSweepTicket = 645;
		public readonly static uint VERSION_stCSReqExchangeSilverCoinPara = 645;
		public readonly static uint VERSION_stCSResExchangeSilverCoinPara = 645;
		public readonly static uint VERSION_stCSReqGetGiftCar = 653;
		public readonly static uint VERSION_stCSResGetGiftCar = 653;
		/// <summary>
		/// The chat send pair, the chat notification and the report pair all reach CURRVERSION at
		/// 700. An entry set above this value would need CURRVERSION raised with it.
		/// </summary>
		public readonly static uint VERSION_stCSReqSendChatInfo = 700;
		public readonly static uint VERSION_stCSResSendChatInfo = 700;
		public readonly static uint VERSION_stCSNtyChatInfo = 700;
		public readonly static uint VERSION_stCSReqReportInfo = 700;
		public readonly static uint VERSION_stCSResReportInfo = 700;
		/// <summary>
		/// The invite-friends award and description pairs end the table at 698, the same as the SNS
		/// share and recommend-friends pairs. They follow entries at 700, which matches the rest of
		/// the table: there is no ordering rule, only the bounds of 1 and 700.
		/// </summary>
		public readonly static uint VERSION_stReqInviteFriendsAwardPara = 698;
		public readonly static uint VERSION_stResInviteFriendsAwardPara = 698;
		public readonly static uint VERSION_stReqInviteFriendsAwardDescPara = 698;
		public readonly static uint VERSION_stResInviteFriendsAwardDescPara = 698;
	}
}
