

/*
 * Declares one part of the partial class CSMsgPara in the Protocol namespace, and this part holds
 * only public fields, one per message parameter type, so a single CSMsgPara object has a slot for
 * the parameters of every message type listed here. The type names fall into three families marked
 * Req, Res and Nty. Most Req fields are followed directly by the Res field with the same name
 * stem, while Nty fields usually stand alone. Nothing here sets, checks or links the fields, so
 * any rule about which field is filled for a given message must come from code that uses this
 * class. Because the class is partial, other parts may add further members.
 */
namespace Protocol
{
	public partial class CSMsgPara
	{
		/// <summary>
		/// CSDummyResPara has only a response form here, since no field of a matching request type
		/// is declared in this part, so unlike most entries it does not open a Req/Res pair.
		/// </summary>
		public CSDummyResPara		stDummyResPara;
		/// <summary>
		/// From here on the fields mostly run in Req/Res pairs sharing a name stem. For example,
		/// stReqHelloPara of type CSReqHelloPara sits next to stResHelloPara of type
		/// CSResHelloPara, and a new message is easiest to follow if it adds both fields side by
		/// side in the same pattern. This part declares 381 fields in all.
		/// </summary>
		public CSReqHelloPara		stReqHelloPara;
		public CSResHelloPara		stResHelloPara;
		/// <summary>
		/// Every field in this part is public, with no property wrapper or validation, so any code
		/// holding a CSMsgPara can read or replace it directly. Renaming a field changes the name
		/// that every such caller must use.
		/// </summary>
		public CSReqLoginPara		stReqLoginPara;
		public CSResLoginPara		stResLoginPara;
		/// <summary>
		/// A notification field with no Req or Res partner next to it. Nty entries in this list are
		/// single fields rather than pairs.
		/// </summary>
		public CSNtySvrKickOffPara		stNtySvrKickOffPara;
		public CSReqDebugMsgPara		stReqDebugMsgPara;
		public CSResDebugMsgPara		stResDebugMsgPara;
		public CSReqLogoutPara		stReqLogoutPara;
		public CSResLogoutPara		stResLogoutPara;
		public CSReqRefillTirePara		stReqRefillTirePara;
		public CSResRefillTirePara		stResRefillTirePara;
		public CSReqGetMailPara		stReqGetMailPara;
		public CSResGetMailPara		stResGetMailPara;
		public CSReqDeleteMailPara		stReqDeleteMailPara;
		public CSResDeleteMailPara		stResDeleteMailPara;
		/// <summary>
		/// Another lone notification, declared between two Req/Res pairs but not tied to either of
		/// them by anything in this class.
		/// </summary>
		public CSNtyRefreshTokenPara		stNtyRefreshTokenPara;
		public CSReqSwitchLanguagePara		stReqSwitchLanguagePara;
		public CSResSwitchLanguagePara		stResSwitchLanguagePara;
		public CSReqGetFloatingLayerADPara		stReqGetFloatingLayerADPara;
		public CSResGetFloatingLayerADPara		stResGetFloatingLayerADPara;
		/// <summary>
		/// Two notification fields in a row, again without Req or Res partners.
		/// </summary>
		public CSNtySystemBroadcastPara		stNtySystemBroadcastPara;
		public CSNtyTriggerUpdateTrophyPara		stNtyTriggerUpdateTrophyPara;
		public CSReqSendMsgToStrangerPara		stReqSendMsgToStrangerPara;
		public CSResSendMsgToStrangerPara		stResSendMsgToStrangerPara;
		/// <summary>
		/// A lone notification. The Nty fields here and below appear wherever they were placed in
		/// the list, not in a separate block.
		/// </summary>
		public CSNtyAchievementUpdatedPara		stNtyAchievementUpdatedPara;
		public CSReqSendOpenPlatTipsPara		stReqSendOpenPlatTipsPara;
		public CSResSendOpenPlatTipsPara		stResSendOpenPlatTipsPara;
		public CSNtyLevelUpPara		stNtyLevelUpPara;
		public CSNtyTaskUpdatedPara		stNtyTaskUpdatedPara;
		public CSReqDeleteMailBatchPara		stReqDeleteMailBatchPara;
		public CSResDeleteMailBatchPara		stResDeleteMailBatchPara;
		public CSNtyMailUpdatedPara		stNtyMailUpdatedPara;
		public CSReqGetRookieAwardPara		stReqGetRookieAwardPara;
		public CSResGetRookieAwardPara		stResGetRookieAwardPara;
		public CSReqUpgradeRacerSkillPara		stReqUpgradeRacerSkillPara;
		public CSResUpgradeRacerSkillPara		stResUpgradeRacerSkillPara;
		public CSReqGetLotteryInfoPara		stReqGetLotteryInfoPara;
		public CSResGetLotteryInfoPara		stResGetLotteryInfoPara;
		public CSReqDrawLotteryPara		stReqDrawLotteryPara;
		public CSResDrawLotteryPara		stResDrawLotteryPara;
		public CSReqGetRandomItemPara		stReqGetRandomItemPara;
		public CSResGetRandomItemPara		stResGetRandomItemPara;
		/// <summary>
		/// Two more lone notification fields whose types are named after message segmenting and
		/// unpacking. Nothing in this class ties them to any other field.
		/// </summary>
		public CSNtyMsgSegmentPara		stNtyMsgSegmentPara;
		public CSNtyMsgUnpackFailedPara		stNtyMsgUnpackFailedPara;
		public CSReqReportAntiDataPara		stReqReportAntiDataPara;
		public CSResReportAntiDataPara		stResReportAntiDataPara;
		public CSNtyItemOverduePara		stNtyItemOverduePara;
		public CSReqGetGameModeInfoPara		stReqGetGameModeInfoPara;
		public CSResGetGameModeInfoPara		stResGetGameModeInfoPara;
		/// <summary>
		/// A request whose neighbour below is the notification type CSNtyRecvZippedMsgPara rather
		/// than a Res type. The two fields are adjacent, but this class does not link them.
		/// </summary>
		public CSReqSendZippedMsgPara		stReqSendZippedMsgPara;
		public CSNtyRecvZippedMsgPara		stNtyRecvZippedMsgPara;
		public CSReqRechargeEnergyPara		stReqRechargeEnergyPara;
		public CSResRechargeEnergyPara		stResRechargeEnergyPara;
		public CSReqGetWareHouseInfoPara		stReqGetWareHouseInfoPara;
		public CSResGetWareHouseInfoPara		stResGetWareHouseInfoPara;
		public CSReqGetJewelAttriPriceCfgPara		stReqGetJewelAttriPriceCfgPara;
		public CSResGetJewelAttriPriceCfgPara		stResGetJewelAttriPriceCfgPara;
		public CSReqGetRelayModeCfgPara		stReqGetRelayModeCfgPara;
		public CSResGetRelayModeCfgPara		stResGetRelayModeCfgPara;
		/// <summary>
		/// From here some field names keep their type's CS prefix, as in stCSReqGetNobleCfgPara,
		/// while nearby ones drop it, as in stReqGetRelayModeCfgPara above. Code must use each name
		/// exactly as declared, because C# matches field names literally.
		/// </summary>
		public CSReqGetNobleCfgPara		stCSReqGetNobleCfgPara;
		public CSResGetNobleCfgPara		stCSResGetNobleCfgPara;
		public CSReqNobleRefreshStationCDPara		stCSReqNobleRefreshStationCDPara;
		public CSResNobleRefreshStationCDPara		stCSResNobleRefreshStationCDPara;
		public CSReqGetGlobalCfgPara		stCSReqGetGlobalCfgPara;
		public CSResGetGlobalCfgPara		stCSResGetGlobalCfgPara;
		public CSReqGetSweepTicketCfgPara		stCSReqGetSweepTicketCfgPara;
		public CSResGetSweepTicketCfgPara		stCSResGetSweepTicketCfgPara;
		/// <summary>
		/// A lone notification between CS-prefixed config pairs. Its field name drops the CS prefix
		/// that its neighbours keep.
		/// </summary>
		public CSNtySweepTicketUpdatedPara		stNtySweepTicketUpdatedPara;
		public CSReqGetAnniversaryGameInfoPara		stReqGetAnniversaryGameInfoPara;
		public CSResGetAnniversaryGameInfoPara		stResGetAnniversaryGameInfoPara;
		public CSReqGetAnniversaryGameAwardPara		stReqGetAnniversaryGameAwardPara;
		public CSResGetAnniversaryGameAwardPara		stResGetAnniversaryGameAwardPara;
		public CSReqQueryHaveAccountPara		stCSReqQueryHaveAccountPara;
		public CSResQueryHaveAccountPara		stCSResQueryHaveAccountPara;
		public CSReqQueryBindAccountPara		stCSReqQueryBindAccountPara;
		public CSResQueryBindAccountPara		stCSResQueryBindAccountPara;
		/// <summary>
		/// Two lone notifications in a row. The first field drops the CS prefix and the second
		/// keeps it.
		/// </summary>
		public CSNtyTCarPartBuyNumUpdatedPara		stNtyTCarPartBuyNumUpdatedPara;
		public CSNtyTriggerGetFireInfoPara		stCSNtyTriggerGetFireInfoPara;
		public CSReqRechargePhysicalPointPara		stCSReqRechargePhysicalPointPara;
		public CSResRechargePhysicalPointPara		stCSResRechargePhysicalPointPara;
		public CSReqPlayerInfoPara		stReqPlayerInfoPara;
		public CSResPlayerInfoPara		stResPlayerInfoPara;
		public CSReqGetBalancePara		stReqGetBalancePara;
		public CSResGetBalancePara		stResGetBalancePara;
		public CSReqSetPrivacyFlagPara		stReqSetPrivacyFlagPara;
		public CSResSetPrivacyFlagPara		stResSetPrivacyFlagPara;
		public CSReqSetOptionFlagPara		stReqSetOptionFlagPara;
		public CSResSetOptionFlagPara		stResSetOptionFlagPara;
		public CSReqGetPlayerVisibleInfoPara		stReqGetPlayerVisibleInfoPara;
		public CSResGetPlayerVisibleInfoPara		stResGetPlayerVisibleInfoPara;
		public CSReqGetAchievementInfoPara		stReqGetAchievementInfoPara;
		public CSResGetAchievementInfoPara		stResGetAchievementInfoPara;
		/// <summary>
		/// These field names do not follow their type names. stReqGetRacerDFSkillPara holds a
		/// CSReqGetDFModeRacerSkillPara, and stResGetRacerDFSkillPara holds the matching Res type,
		/// so a search for the type's stem will not find the fields.
		/// </summary>
		public CSReqGetDFModeRacerSkillPara		stReqGetRacerDFSkillPara;
		public CSResGetDFModeRacerSkillPara		stResGetRacerDFSkillPara;
		public CSReqEnlargeWarehousePara		stCSReqEnlargeWarehousePara;
		public CSResEnlargeWarehousePara		stCSResEnlargeWarehousePara;
		/// <summary>
		/// A lone notification placed just before a run of pairs whose types drop the Para suffix.
		/// </summary>
		public CSNtyTriggerGetJewelInfoPara		stCSNtyTriggerGetJewelInfoPara;
		/// <summary>
		/// From here several types lack the Para suffix, starting with CSReqGetInstanceJewelInfo.
		/// The fields still carry the st prefix plus the full type name, and the Req-then-Res order
		/// still holds.
		/// </summary>
		public CSReqGetInstanceJewelInfo		stCSReqGetInstanceJewelInfo;
		public CSResGetInstanceJewelInfo		stCSResGetInstanceJewelInfo;
		public CSReqGetVehicleCombatInfo		stCSReqGetVehicleCombatInfo;
		public CSResGetVehicleCombatInfo		stCSResGetVehicleCombatInfo;
		public CSReqGetNobleLevelInfoPara		stCSReqGetNobleLevelInfoPara;
		public CSResGetNobleLevelInfoPara		stCSResGetNobleLevelInfoPara;
		/// <summary>
		/// A run of pairs ends at stCSResUnlockPVPShopItem, and every type in it lacks the Para
		/// suffix while every field name keeps the CS prefix.
		/// </summary>
		public CSReqRefreshPVPNum		stCSReqRefreshPVPNum;
		public CSResRefreshPVPNum		stCSResRefreshPVPNum;
		public CSReqInstallPVPSkill		stCSReqInstallPVPSkill;
		public CSResInstallPVPSkill		stCSResInstallPVPSkill;
		public CSReqUpgradePVPSkill		stCSReqUpgradePVPSkill;
		public CSResUpgradePVPSkill		stCSResUpgradePVPSkill;
		public CSReqComposePVPSkill		stCSReqComposePVPSkill;
		public CSResComposePVPSkill		stCSResComposePVPSkill;
		public CSReqRefreshPVPShop		stCSReqRefreshPVPShop;
		public CSResRefreshPVPShop		stCSResRefreshPVPShop;
		public CSReqBuyPVPShopItem		stCSReqBuyPVPShopItem;
		public CSResBuyPVPShopItem		stCSResBuyPVPShopItem;
		public CSReqUninstallPVPSkill		stCSReqUninstallPVPSkill;
		public CSResUninstallPVPSkill		stCSResUninstallPVPSkill;
		public CSReqGetMultiPVPInfo		stCSReqGetMultiPVPInfo;
		public CSResGetMultiPVPInfo		stCSResGetMultiPVPInfo;
		public CSReqUnlockPVPShopItem		stCSReqUnlockPVPShopItem;
		public CSResUnlockPVPShopItem		stCSResUnlockPVPShopItem;
		/// <summary>
		/// The Para suffix returns with this pair, and the field name again drops the CS prefix.
		/// </summary>
		public CSReqResetVehicleFragPara		stReqResetVehicleFragPara;
		public CSResResetVehicleFragPara		stResResetVehicleFragPara;
		public CSReqGetFireInfoPara		stCSReqGetFireInfoPara;
		public CSResGetFireInfoPara		stCSResGetFireInfoPara;
		public CSReqOpenFireBoxPara		stCSReqOpenFireBoxPara;
		public CSResOpenFireBoxPara		stCSResOpenFireBoxPara;
		/// <summary>
		/// A lone notification placed directly before the Req/Res pair with the same
		/// GetDriftCarInfo stem. They are still three separate fields, and nothing here fills one
		/// from another.
		/// </summary>
		public CSNtyTriggerGetDriftCarInfoPara		stCSNtyTriggerGetDriftCarInfoPara;
		public CSReqGetDriftCarInfoPara		stCSReqGetDriftCarInfoPara;
		public CSResGetDriftCarInfoPara		stCSResGetDriftCarInfoPara;
		public CSReqGetPlayerCombatInfoPara		stCSReqGetPlayerCombatInfoPara;
		public CSResGetPlayerCombatInfoPara		stCSResGetPlayerCombatInfoPara;
		/// <summary>
		/// The prefix style changes again: these pairs drop CS from their field names, unlike the
		/// CS-prefixed pair just above.
		/// </summary>
		public CSReqSwitchCountryPara		stReqSwitchCountryPara;
		public CSResSwitchCountryPara		stResSwitchCountryPara;
		public CSReqCheckReportProfileAwardPara		stReqCheckReportProfileAwardPara;
		public CSResCheckReportProfileAwardPara		stResCheckReportProfileAwardPara;
		public CSReqGetReportProfileAwardPara		stReqGetReportProfileAwardPara;
		public CSResGetReportProfileAwardPara		stResGetReportProfileAwardPara;
		public CSReqSNSShareAwardPara		stReqSNSShareAwardPara;
		public CSResSNSShareAwardPara		stResSNSShareAwardPara;
		public CSReqStartGamePara		stReqStartGamePara;
		public CSResStartGamePara		stResStartGamePara;
		public CSReqEndGamePara		stReqEndGamePara;
		public CSResEndGamePara		stResEndGamePara;
		public CSReqBuyEmergencyGasPara		stReqBuyEmergencyGasPara;
		public CSResBuyEmergencyGasPara		stResBuyEmergencyGasPara;
		public CSReqUseEmergencyGasPara		stReqUseEmergencyGasPara;
		public CSResUseEmergencyGasPara		stResUseEmergencyGasPara;
		public CSReqGetMatchInfoPara		stReqGetMatchInfoPara;
		public CSResGetMatchInfoPara		stResGetMatchInfoPara;
		public CSReqJoinMatchPara		stReqJoinMatchPara;
		public CSResJoinMatchPara		stResJoinMatchPara;
		public CSReqTakeMatchAwardPara		stReqTakeMatchAwardPara;
		public CSResTakeMatchAwardPara		stResTakeMatchAwardPara;
		public CSReqReportMatchCheatPara		stReqReportMatchCheatPara;
		public CSResReportMatchCheatPara		stResReportMatchCheatPara;
		public CSReqGetPVPMatchInfoPara		stReqGetPVPMatchInfoPara;
		public CSResGetPVPMatchInfoPara		stResGetPVPMatchInfoPara;
		public CSReqJoinPVPMatchPara		stReqJoinPVPMatchPara;
		public CSResJoinPVPMatchPara		stResJoinPVPMatchPara;
		public CSReqCancelJoinPVPMatchPara		stReqCancelJoinPVPMatchPara;
		public CSResCancelJoinPVPMatchPara		stResCancelJoinPVPMatchPara;
		/// <summary>
		/// Two notifications sit among the PVP match pairs rather than after them. One stands
		/// between the cancel pair and the rival-info pair, and the other follows the rival-info
		/// pair.
		/// </summary>
		public CSNtyPVPMatchReadyPara		stNtyPVPMatchReadyPara;
		public CSReqGetPVPMatchRivalInfoPara		stReqGetPVPMatchRivalInfoPara;
		public CSResGetPVPMatchRivalInfoPara		stResGetPVPMatchRivalInfoPara;
		public CSNtyPVPMatchingTimeoutPara		stNtyPVPMatchingTimeoutPara;
		public CSReqGetMatchPlayerNumInfoPara		stReqGetMatchPlayerNumInfoPara;
		public CSResGetMatchPlayerNumInfoPara		stResGetMatchPlayerNumInfoPara;
		/// <summary>
		/// These station and star-mode pairs use types without the Para suffix and field names
		/// without the CS prefix.
		/// </summary>
		public CSReqGetStationInfo		stReqGetStationInfo;
		public CSResGetStationInfo		stResGetStationInfo;
		public CSReqUnlockStation		stReqUnlockStation;
		public CSResUnlockStation		stResUnlockStation;
		public CSReqGetStationCfg		stReqGetStationCfg;
		public CSResGetStationCfg		stResGetStationCfg;
		public CSReqGetStarModeCfg		stReqGetStarModeCfg;
		public CSResGetStarModeCfg		stResGetStarModeCfg;
		/// <summary>
		/// Pairs and notifications interleave here. The ready and timeout notifications are split
		/// by the unrelated sweep pair, so declaration order does not group fields by name stem.
		/// </summary>
		public CSReqMulMatchingPara		stCSReqMulMatchingPara;
		public CSResMulMatchingPara		stCSResMulMatchingPara;
		public CSReqGetMulMatchingResultPara		stCSReqGetMulMatchingResultPara;
		public CSResGetMulMatchingResultPara		stCSResGetMulMatchingResultPara;
		public CSNtyMulMatchingReadyPara		stCSNtyMulMatchingReadyPara;
		public CSReqSweepStationPara		stReqSweepStationPara;
		public CSResSweepStationPara		stResSweepStationPara;
		public CSNtyMulMatchingTimeoutPara		stCSNtyMulMatchingTimeoutPara;
		public CSReqMulCancleMatchingPara		stCSReqMulCancleMatchingPara;
		public CSResMulCancleMatchingPara		stCSResMulCancleMatchingPara;
		/// <summary>
		/// A long run of plain Req/Res pairs follows, with the CS prefix dropped at first and then
		/// kept from the jewel pairs onward.
		/// </summary>
		public CSReqBuyCommodityPara		stReqBuyCommodityPara;
		public CSResBuyCommodityPara		stResBuyCommodityPara;
		public CSReqIapRechargePara		stReqIapRechargePara;
		public CSResIapRechargePara		stResIapRechargePara;
		public CSReqBuyGiftPackagePara		stReqBuyGiftPackagePara;
		public CSResBuyGiftPackagePara		stResBuyGiftPackagePara;
		public CSReqVehicleExchangePara		stReqVehicleExchangePara;
		public CSResVehicleExchangePara		stResVehicleExchangePara;
		public CSReqUseItemPara		stReqUseItemPara;
		public CSResUseItemPara		stResUseItemPara;
		public CSReqUpgradeWeaponPara		stReqUpgradeWeaponPara;
		public CSResUpgradeWeaponPara		stResUpgradeWeaponPara;
		public CSReqUpgradeJewelPara		stCSReqUpgradeJewelPara;
		public CSResUpgradeJewelPara		stCSResUpgradeJewelPara;
		public CSReqAdvanceJewelPara		stCSReqAdvanceJewelPara;
		public CSResAdvanceJewelPara		stCSResAdvanceJewelPara;
		public CSReqMountJewelPara		stCSReqMountJewelPara;
		public CSResMountJewelPara		stCSResMountJewelPara;
		public CSReqTakeOffJewelPara		stCSReqTakeOffJewelPara;
		public CSResTakeOffJewelPara		stCSResTakeOffJewelPara;
		public CSReqPunchPara		stCSReqPunchPara;
		public CSResPunchPara		stCSResPunchPara;
		public CSReqResetAndLockJewelAttriPara		stCSReqResetAndLockJewelAttriPara;
		public CSResResetAndLockJewelAttriPara		stCSResResetAndLockJewelAttriPara;
		public CSReqGetJewelMaterialPriceCfgPara		stCSReqGetJewelMaterialPriceCfgPara;
		public CSResGetJewelMaterialPriceCfgPara		stCSResGetJewelMaterialPriceCfgPara;
		public CSReqSellJewelMaterialPara		stCSReqSellJewelMaterialPara;
		public CSResSellJewelMaterialPara		stCSResSellJewelMaterialPara;
		public CSReqUpGradeFirePara		stCSReqUpGradeFirePara;
		public CSResUpGradeFirePara		stCSResUpGradeFirePara;
		public CSReqGetFireExplorePointPara		stCSReqGetFireExplorePointPara;
		public CSResGetFireExplorePointPara		stCSResGetFireExplorePointPara;
		public CSReqExploreFireFragPara		stCSReqExploreFireFragPara;
		public CSResExploreFireFragPara		stCSResExploreFireFragPara;
		public CSReqBuyTCarPartPara		stCSReqBuyTCarPartPara;
		public CSResBuyTCarPartPara		stCSResBuyTCarPartPara;
		public CSReqSellDriftCarPara		stCSReqSellDriftCarPara;
		public CSResSellDriftCarPara		stCSResSellDriftCarPara;
		public CSReqGetDriftCarDeposePara		stCSReqGetDriftCarDeposePara;
		public CSResGetDriftCarDeposePara		stCSResGetDriftCarDeposePara;
		public CSReqDriftConsumePara		stCSReqDriftConsumePara;
		public CSResDriftConsumePara		stCSResDriftConsumePara;
		/// <summary>
		/// The friend pairs start here and keep the Para suffix, except for the GetFriendState pair
		/// further down.
		/// </summary>
		public CSReqGetFriendListPara		stReqGetFriendListPara;
		public CSResGetFriendListPara		stResGetFriendListPara;
		public CSReqGetFriendChallengeInfoPara		stReqGetFriendChallengeInfoPara;
		public CSResGetFriendChallengeInfoPara		stResGetFriendChallengeInfoPara;
		public CSReqSendFriendTireGiftPara		stReqSendFriendTireGiftPara;
		public CSResSendFriendTireGiftPara		stResSendFriendTireGiftPara;
		public CSReqFriendGetInvitationInfoPara		stReqFriendGetInvitationInfoPara;
		public CSResFriendGetInvitationInfoPara		stResFriendGetInvitationInfoPara;
		public CSReqFriendGetInvitationAwardPara		stReqFriendGetInvitationAwardPara;
		public CSResFriendGetInvitationAwardPara		stResFriendGetInvitationAwardPara;
		public CSReqFriendClearLastWeekRankPara		stReqFriendClearLastWeekRankPara;
		public CSResFriendClearLastWeekRankPara		stResFriendClearLastWeekRankPara;
		public CSReqFriendGetFundPara		stReqFriendGetFundPara;
		public CSResFriendGetFundPara		stResFriendGetFundPara;
		public CSReqFriendRelayBindPara		stReqFriendRelayBindPara;
		public CSResFriendRelayBindPara		stResFriendRelayBindPara;
		public CSReqGetFriendRelayInfoPara		stReqGetFriendRelayInfoPara;
		public CSResGetFriendRelayInfoPara		stResGetFriendRelayInfoPara;
		public CSReqAddInGameFriendPara		stCSReqAddInGameFriendPara;
		public CSResAddInGameFriendPara		stCSResAddInGameFriendPara;
		public CSReqFeedBackAddInGameFriendPara		stCSReqFeedBackAddInGameFriendPara;
		public CSResFeedBackAddInGameFriendPara		stCSResFeedBackAddInGameFriendPara;
		public CSReqDeleteInGameFriendPara		stCSReqDeleteInGameFriendPara;
		public CSResDeleteInGameFriendPara		stCSResDeleteInGameFriendPara;
		/// <summary>
		/// CSReqGetFriendState and CSResGetFriendState lack the Para suffix, unlike the pairs
		/// around them.
		/// </summary>
		public CSReqGetFriendState		stCSReqGetFriendState;
		public CSResGetFriendState		stCSResGetFriendState;
		public CSReqGetRecommendFriendsPara		stCSReqGetRecommendFriendsPara;
		public CSResGetRecommendFriendsPara		stCSResGetRecommendFriendsPara;
		/// <summary>
		/// The vehicle pairs start without the CS prefix in their field names, and from the
		/// DefSkill pair onward the field names keep it.
		/// </summary>
		public CSReqRefitVehiclePara		stReqRefitVehiclePara;
		public CSResRefitVehiclePara		stResRefitVehiclePara;
		public CSReqUpgradeVehiclePara		stReqUpgradeVehiclePara;
		public CSResUpgradeVehiclePara		stResUpgradeVehiclePara;
		public CSReqGetVehicleActivityInfoPara		stReqGetVehicleActivityInfoPara;
		public CSResGetVehicleActivityInfoPara		stResGetVehicleActivityInfoPara;
		public CSReqGetVehicleDefSkillInfoPara		stCSReqGetVehicleDefSkillInfoPara;
		public CSResGetVehicleDefSkillInfoPara		stCSResGetVehicleDefSkillInfoPara;
		public CSReqGetVehicleChangePowerCfgPara		stCSReqGetVehicleChangePowerCfgPara;
		public CSResGetVehicleChangePowerCfgPara		stCSResGetVehicleChangePowerCfgPara;
		public CSReqChangePowerPara		stCSReqChangePowerPara;
		public CSResChangePowerPara		stCSResChangePowerPara;
		public CSReqSpecialCarRefitPara		stCSReqSpecialCarRefitPara;
		public CSResSpecialCarRefitPara		stCSResSpecialCarRefitPara;
		public CSReqTCarRefitPara		stCSReqTCarRefitPara;
		public CSResTCarRefitPara		stCSResTCarRefitPara;
		public CSReqTCarSkillUpgradePara		stCSReqTCarSkillUpgradePara;
		public CSResTCarSkillUpgradePara		stCSResTCarSkillUpgradePara;
		public CSReqTCarActivePara		stCSReqTCarActivePara;
		public CSResTCarActivePara		stCSResTCarActivePara;
		public CSReqExchangeDriftCarPara		stCSReqExchangeDriftCarPara;
		public CSResExchangeDriftCarPara		stCSResExchangeDriftCarPara;
		public CSReqUpgradeDriftCarPartsPara		stCSReqUpgradeDriftCarPartsPara;
		public CSResUpgradeDriftCarPartsPara		stCSResUpgradeDriftCarPartsPara;
		public CSReqAdvancedDriftCarPartsPara		stCSReqAdvancedDriftCarPartsPara;
		public CSResAdvancedDriftCarPartsPara		stCSResAdvancedDriftCarPartsPara;
		public CSReqUpgradeDriftCarPara		stCSReqUpgradeDriftCarPara;
		public CSResUpgradeDriftCarPara		stCSResUpgradeDriftCarPara;
		public CSReqAdvancedDriftCarPara		stCSReqAdvancedDriftCarPara;
		public CSResAdvancedDriftCarPara		stCSResAdvancedDriftCarPara;
		public CSReqCombineReformMaterialPara		stCSReqCombineReformMaterialPara;
		public CSResCombineReformMaterialPara		stCSResCombineReformMaterialPara;
		public CSReqUpgradeDriftCarSkillPara		stCSReqUpgradeDriftCarSkillPara;
		public CSResUpgradeDriftCarSkillPara		stCSResUpgradeDriftCarSkillPara;
		/// <summary>
		/// Position, nearby-player and task pairs follow, all with field names that drop the CS
		/// prefix.
		/// </summary>
		public CSReqSetPlayerPositionPara		stReqSetPlayerPositionPara;
		public CSResSetPlayerPositionPara		stResSetPlayerPositionPara;
		public CSReqDelPlayerPositionPara		stReqDelPlayerPositionPara;
		public CSResDelPlayerPositionPara		stResDelPlayerPositionPara;
		public CSReqGetNearPlayerListPara		stReqGetNearPlayerListPara;
		public CSResGetNearPlayerListPara		stResGetNearPlayerListPara;
		public CSReqGetTaskListPara		stReqGetTaskListPara;
		public CSResGetTaskListPara		stResGetTaskListPara;
		public CSReqGetTaskAwardPara		stReqGetTaskAwardPara;
		public CSResGetTaskAwardPara		stResGetTaskAwardPara;
		public CSReqGetAccLoginTaskInfoPara		stReqGetAccLoginTaskInfoPara;
		public CSResGetAccLoginTaskInfoPara		stResGetAccLoginTaskInfoPara;
		public CSReqGetContinuedLoginAwardPara		stReqGetContinuedLoginAwardPara;
		public CSResGetContinuedLoginAwardPara		stResGetContinuedLoginAwardPara;
		/// <summary>
		/// These type names use the short stem Con, while the field names spell it ContinuedLogin.
		/// stReqGetContinuedLoginAwardImplPara holds a CSReqGetConLoginAwardImplPara and is a
		/// separate field from the CSReqGetContinuedLoginAwardPara pair just above.
		/// </summary>
		public CSReqGetConLoginAwardImplPara		stReqGetContinuedLoginAwardImplPara;
		public CSResGetConLoginAwardImplPara		stResGetContinuedLoginAwardImplPara;
		public CSReqGetMonAccLoginAwardImplPara		stReqGetMonAccLoginAwardImplPara;
		public CSResGetMonAccLoginAwardImplPara		stResGetMonAccLoginAwardImplPara;
		public CSReqTrigglerTaskProcessPara		stCSReqTrigglerTaskProcessPara;
		public CSResTrigglerTaskProcessPara		stCSResTrigglerTaskProcessPara;
		/// <summary>
		/// CSMulMsgHolderPara carries none of the Req, Res or Nty markers and has no partner field,
		/// and this class shows nothing of how it relates to the other fields.
		/// </summary>
		public CSMulMsgHolderPara		stCSMulMsgHolderPara;
		/// <summary>
		/// The guild and chat types from here on lack the Para suffix, and their field names drop
		/// the CS prefix until stCSReqInviteJoinGuild.
		/// </summary>
		public CSReqGetMyGuildInfo		stReqGetMyGuildInfo;
		public CSResGetMyGuildInfo		stResGetMyGuildInfo;
		public CSReqEnableMsgPush		stReqEnableMsgPush;
		public CSResEnableMsgPush		stResEnableMsgPush;
		public CSReqDisableMsgPush		stReqDisableMsgPush;
		public CSResDisableMsgPush		stResDisableMsgPush;
		/// <summary>
		/// A lone notification placed between the push-toggle pairs and the chat pairs.
		/// </summary>
		public CSNtyGuildMsg		stNtyGuildMsg;
		public CSReqGetChatMsg		stReqGetChatMsg;
		public CSResGetChatMsg		stResGetChatMsg;
		public CSReqGetGuildList		stReqGetGuildList;
		public CSResGetGuildList		stResGetGuildList;
		public CSReqCreateGuild		stReqCreateGuild;
		public CSResCreateGuild		stResCreateGuild;
		public CSReqFindGuild		stReqFindGuild;
		public CSResFindGuild		stResFindGuild;
		public CSReqJoinGuild		stReqJoinGuild;
		public CSResJoinGuild		stResJoinGuild;
		public CSReqAgreeJoinGuild		stReqAgreeJoinGuild;
		public CSResAgreeJoinGuild		stResAgreeJoinGuild;
		public CSReqMemberAppoint		stReqMemberAppoint;
		public CSResMemberAppoint		stResMemberAppoint;
		public CSReqQuitGuild		stReqQuitGuild;
		public CSResQuitGuild		stResQuitGuild;
		public CSReqSetGuildInfo		stReqSetGuildInfo;
		public CSResSetGuildInfo		stResSetGuildInfo;
		public CSReqSendChatMsg		stReqSendChatMsg;
		public CSResSendChatMsg		stResSendChatMsg;
		public CSReqGetBatchNamePortrait		stReqGetBatchNamePortrait;
		public CSResGetBatchNamePortrait		stResGetBatchNamePortrait;
		public CSReqInviteJoinGuild		stCSReqInviteJoinGuild;
		public CSResInviteJoinGuild		stCSResInviteJoinGuild;
		public CSReqGetGuildAward		stCSReqGetGuildAward;
		public CSResGetGuildAward		stCSResGetGuildAward;
		/// <summary>
		/// These pairs again use types without the Para suffix, and their field names keep the CS
		/// prefix.
		/// </summary>
		public CSReqBuyDriftChallNum		stCSReqBuyDriftChallNum;
		public CSResBuyDriftChallNum		stCSResBuyDriftChallNum;
		public CSReqTutorialDone		stCSReqTutorialDone;
		public CSResTutorialDone		stCSResTutorialDone;
		public CSReqDriftStartRound		stCSReqDriftStartRound;
		public CSResDriftStartRound		stCSResDriftStartRound;
		public CSReqDriftEndRound		stCSReqDriftEndRound;
		public CSResDriftEndRound		stCSResDriftEndRound;
		public CSReqDriftSweep		stCSReqDriftSweep;
		public CSResDriftSweep		stCSResDriftSweep;
		public CSReqBuyPhysicalPointPara		stCSReqBuyPhysicalPointPara;
		public CSResBuyPhysicalPointPara		stCSResBuyPhysicalPointPara;
		/// <summary>
		/// A lone notification placed among pairs that otherwise run without a break.
		/// </summary>
		public CSNtyDriftLevelUpPara		stCSNtyDriftLevelUpPara;
		public CSReqRechargeTechnologyPointPara		stCSReqRechargeTechnologyPointPara;
		public CSResRechargeTechnologyPointPara		stCSResRechargeTechnologyPointPara;
		public CSReqBuyTechnologyPointPara		stCSReqBuyTechnologyPointPara;
		public CSResBuyTechnologyPointPara		stCSResBuyTechnologyPointPara;
		/// <summary>
		/// From this pair through the ReportInfo pair the types lack the Para suffix. The only
		/// unpaired field among them is CSNtyChatInfo, which follows the SendChatInfo pair.
		/// </summary>
		public CSReqBuyDriftSweepTicket		stCSReqBuyDriftSweepTicket;
		public CSResBuyDriftSweepTicket		stCSResBuyDriftSweepTicket;
		public CSReqExchangeSilverCoinPara		stCSReqExchangeSilverCoinPara;
		public CSResExchangeSilverCoinPara		stCSResExchangeSilverCoinPara;
		public CSReqGetGiftCar		stCSReqGetGiftCar;
		public CSResGetGiftCar		stCSResGetGiftCar;
		public CSReqSendChatInfo		stCSReqSendChatInfo;
		public CSResSendChatInfo		stCSResSendChatInfo;
		public CSNtyChatInfo		stCSNtyChatInfo;
		public CSReqReportInfo		stCSReqReportInfo;
		public CSResReportInfo		stCSResReportInfo;
		/// <summary>
		/// The list closes with four Req/Res pairs whose types carry Para and whose field names
		/// drop the CS prefix. A message appended after them has no ordering rule to follow beyond
		/// the pairing habit shown throughout.
		/// </summary>
		public CSReqMatchWorldRankingPara		stReqMatchWorldRankingPara;
		public CSResMatchWorldRankingPara		stResMatchWorldRankingPara;
		public CSReqMatchFriendLastWorldRankPara		stReqMatchFriendLastWorldRankPara;
		public CSResMatchFriendLastWorldRankPara		stResMatchFriendLastWorldRankPara;
		public CSReqInviteFriendsAwardPara		stReqInviteFriendsAwardPara;
		public CSResInviteFriendsAwardPara		stResInviteFriendsAwardPara;
		public CSReqInviteFriendsAwardDescPara		stReqInviteFriendsAwardDescPara;
		public CSResInviteFriendsAwardDescPara		stResInviteFriendsAwardDescPara;
	}
}
