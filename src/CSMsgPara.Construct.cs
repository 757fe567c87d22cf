/*
 * Prepares one branch of the CSMsgPara selection union, picked by a message-type selector, so that
 * branch can then be filled or read. The construct method compares the 64-bit selector with each
 * HeadMainType value. On a match it allocates that branch's field if the field is still null, or
 * reuses it otherwise, and then calls the branch object's own construct. The first failing code
 * from that call goes straight back to the caller, while success or an unmatched selector both
 * yield TDR_NO_ERROR. Only the chosen field is written, so every other branch field keeps whatever
 * it held before the call.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    //选择结构定义
    public partial class CSMsgPara
    {
        /// <summary>
        /// Picks the branch by comparing selector with HeadMainType constants widened to Int64, so
        /// the caller must pass the same numeric code it uses for that message type. For example, a
        /// selector equal to (Int64)HeadMainType.REQLOGIN runs only the REQLOGIN case and leaves
        /// stReqHelloPara and every other field untouched. A selector that matches no case returns
        /// TDR_NO_ERROR without creating any field, so a success result does not prove the selector
        /// was recognised.
        /// </summary>
        public TdrError.ErrorType construct(Int64 selector)
        {
            // Starting at success is what makes an unmatched selector return TDR_NO_ERROR. Each
            // matched case overwrites this value with its member's construct result.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // C# requires every case constant to be distinct, so two HeadMainType members sharing
            // one numeric value could not both appear here. The order of the cases has no effect
            // on which branch runs.
            switch (selector)
            {
                // Every case below repeats this shape: null check, allocation, construct call,
                // early return on error, then break. A new case must keep that order so construct
                // is never called on a null field.
                case (Int64)HeadMainType.DUMMYRES:
                    // Allocation happens only while the field is null, so repeated calls with this
                    // selector reuse the same stDummyResPara object instead of replacing it.
                    if (null == stDummyResPara)
                    {
                        stDummyResPara = new CSDummyResPara();
                    }
                    // The field is stored before construct runs, so if construct fails the new
                    // object still stays in stDummyResPara.
                    iRet = stDummyResPara.construct();
                    // Any result other than TDR_NO_ERROR counts as failure. This is the only
                    // source of errors in the method, because the switch itself never produces
                    // one.
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        // The failing code is passed back unchanged, so callers see the branch
                        // object's own error value rather than a translated one.
                        return iRet;
                    }
                    // On success control reaches the final return, which yields the TDR_NO_ERROR
                    // just stored in iRet.
                    break;
                // Request half of the HELLO pair. stReqHelloPara is separate from stResHelloPara,
                // so constructing it leaves the response field exactly as it was.
                case (Int64)HeadMainType.REQHELLO:
                    if (null == stReqHelloPara)
                    {
                        stReqHelloPara = new CSReqHelloPara();
                    }
                    iRet = stReqHelloPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of the HELLO pair. stResHelloPara is allocated on first use and
                // reused afterwards, and a construct error returns at once with the field already
                // set.
                case (Int64)HeadMainType.RESHELLO:
                    if (null == stResHelloPara)
                    {
                        stResHelloPara = new CSResHelloPara();
                    }
                    iRet = stResHelloPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stReqLoginPara gets a CSReqLoginPara only while it is null. A later call with
                // this selector runs construct again on that same instance rather than allocating
                // a new one.
                case (Int64)HeadMainType.REQLOGIN:
                    if (null == stReqLoginPara)
                    {
                        stReqLoginPara = new CSReqLoginPara();
                    }
                    iRet = stReqLoginPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Reached only when the selector equals the RESLOGIN value widened to Int64.
                // stResLoginPara is the only field written, and its construct result becomes the
                // method's result.
                case (Int64)HeadMainType.RESLOGIN:
                    if (null == stResLoginPara)
                    {
                        stResLoginPara = new CSResLoginPara();
                    }
                    iRet = stResLoginPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch with no matching request case. stNtySvrKickOffPara is
                // created if null, and a non-success construct code is returned to the caller
                // unchanged.
                case (Int64)HeadMainType.NTYSVRKICKOFF:
                    if (null == stNtySvrKickOffPara)
                    {
                        stNtySvrKickOffPara = new CSNtySvrKickOffPara();
                    }
                    iRet = stNtySvrKickOffPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of the DEBUGMSG pair. Building stReqDebugMsgPara does not touch
                // stResDebugMsgPara, so both may hold objects at once after separate calls.
                case (Int64)HeadMainType.REQDEBUGMSG:
                    if (null == stReqDebugMsgPara)
                    {
                        stReqDebugMsgPara = new CSReqDebugMsgPara();
                    }
                    iRet = stReqDebugMsgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResDebugMsgPara is written only here. If its construct fails, the method
                // returns that code and the object just allocated stays in the field.
                case (Int64)HeadMainType.RESDEBUGMSG:
                    if (null == stResDebugMsgPara)
                    {
                        stResDebugMsgPara = new CSResDebugMsgPara();
                    }
                    iRet = stResDebugMsgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of LOGOUT. The lazy allocation means the first call with this
                // selector costs one new CSReqLogoutPara, and later calls cost only the construct
                // call.
                case (Int64)HeadMainType.REQLOGOUT:
                    if (null == stReqLogoutPara)
                    {
                        stReqLogoutPara = new CSReqLogoutPara();
                    }
                    iRet = stReqLogoutPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of LOGOUT. stResLogoutPara is kept between calls, so any state its
                // construct does not reset persists from the previous use.
                case (Int64)HeadMainType.RESLOGOUT:
                    if (null == stResLogoutPara)
                    {
                        stResLogoutPara = new CSResLogoutPara();
                    }
                    iRet = stResLogoutPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stReqRefillTirePara is filled only for this selector. Every other branch field,
                // including the matching response field, keeps its earlier value.
                case (Int64)HeadMainType.REQREFILLTIRE:
                    if (null == stReqRefillTirePara)
                    {
                        stReqRefillTirePara = new CSReqRefillTirePara();
                    }
                    iRet = stReqRefillTirePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of the REFILLTIRE pair. A construct failure ends the method here,
                // so nothing after the switch runs for this call.
                case (Int64)HeadMainType.RESREFILLTIRE:
                    if (null == stResRefillTirePara)
                    {
                        stResRefillTirePara = new CSResRefillTirePara();
                    }
                    iRet = stResRefillTirePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETMAIL. The null test comes before the call, so
                // stReqGetMailPara.construct never runs on a null reference.
                case (Int64)HeadMainType.REQGETMAIL:
                    if (null == stReqGetMailPara)
                    {
                        stReqGetMailPara = new CSReqGetMailPara();
                    }
                    iRet = stReqGetMailPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetMailPara is created once and then reused. Its construct result is what
                // the caller receives for this selector.
                case (Int64)HeadMainType.RESGETMAIL:
                    if (null == stResGetMailPara)
                    {
                        stResGetMailPara = new CSResGetMailPara();
                    }
                    iRet = stResGetMailPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of DELETEMAIL, separate from the batch variant further down. Each
                // has its own field, so one selector never prepares the other's object.
                case (Int64)HeadMainType.REQDELETEMAIL:
                    if (null == stReqDeleteMailPara)
                    {
                        stReqDeleteMailPara = new CSReqDeleteMailPara();
                    }
                    iRet = stReqDeleteMailPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of DELETEMAIL. A success ends in break and the shared return, and
                // a failure returns straight from inside the case.
                case (Int64)HeadMainType.RESDELETEMAIL:
                    if (null == stResDeleteMailPara)
                    {
                        stResDeleteMailPara = new CSResDeleteMailPara();
                    }
                    iRet = stResDeleteMailPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification with no request case beside it. stNtyRefreshTokenPara is allocated
                // only when null and then constructed.
                case (Int64)HeadMainType.NTYREFRESHTOKEN:
                    if (null == stNtyRefreshTokenPara)
                    {
                        stNtyRefreshTokenPara = new CSNtyRefreshTokenPara();
                    }
                    iRet = stNtyRefreshTokenPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of SWITCHLANGUAGE. Choosing this branch does not clear
                // stResSwitchLanguagePara or any other field left over from earlier calls.
                case (Int64)HeadMainType.REQSWITCHLANGUAGE:
                    if (null == stReqSwitchLanguagePara)
                    {
                        stReqSwitchLanguagePara = new CSReqSwitchLanguagePara();
                    }
                    iRet = stReqSwitchLanguagePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResSwitchLanguagePara stays assigned after a failed construct, because the
                // assignment precedes the call whose code is checked.
                case (Int64)HeadMainType.RESSWITCHLANGUAGE:
                    if (null == stResSwitchLanguagePara)
                    {
                        stResSwitchLanguagePara = new CSResSwitchLanguagePara();
                    }
                    iRet = stResSwitchLanguagePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETFLOATINGLAYERAD. Only stReqGetFloatingLayerADPara is touched,
                // and its construct result replaces the initial success value in iRet.
                case (Int64)HeadMainType.REQGETFLOATINGLAYERAD:
                    if (null == stReqGetFloatingLayerADPara)
                    {
                        stReqGetFloatingLayerADPara = new CSReqGetFloatingLayerADPara();
                    }
                    iRet = stReqGetFloatingLayerADPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETFLOATINGLAYERAD. Repeated calls reuse one
                // CSResGetFloatingLayerADPara rather than allocating a new one each time.
                case (Int64)HeadMainType.RESGETFLOATINGLAYERAD:
                    if (null == stResGetFloatingLayerADPara)
                    {
                        stResGetFloatingLayerADPara = new CSResGetFloatingLayerADPara();
                    }
                    iRet = stResGetFloatingLayerADPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for NTYSYSTEMBROADCAST. An error from
                // stNtySystemBroadcastPara.construct goes back to the caller unchanged.
                case (Int64)HeadMainType.NTYSYSTEMBROADCAST:
                    if (null == stNtySystemBroadcastPara)
                    {
                        stNtySystemBroadcastPara = new CSNtySystemBroadcastPara();
                    }
                    iRet = stNtySystemBroadcastPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stNtyTriggerUpdateTrophyPara is the only field written for this selector. Its
                // construct decides whether the method reports success.
                case (Int64)HeadMainType.NTYTRIGGERUPDATETROPHY:
                    if (null == stNtyTriggerUpdateTrophyPara)
                    {
                        stNtyTriggerUpdateTrophyPara = new CSNtyTriggerUpdateTrophyPara();
                    }
                    iRet = stNtyTriggerUpdateTrophyPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of SENDMSGTOSTRANGER. The request and response fields are
                // independent, so preparing the request leaves stResSendMsgToStrangerPara alone.
                case (Int64)HeadMainType.REQSENDMSGTOSTRANGER:
                    if (null == stReqSendMsgToStrangerPara)
                    {
                        stReqSendMsgToStrangerPara = new CSReqSendMsgToStrangerPara();
                    }
                    iRet = stReqSendMsgToStrangerPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of SENDMSGTOSTRANGER. The allocation is skipped when
                // stResSendMsgToStrangerPara already holds an object from an earlier call.
                case (Int64)HeadMainType.RESSENDMSGTOSTRANGER:
                    if (null == stResSendMsgToStrangerPara)
                    {
                        stResSendMsgToStrangerPara = new CSResSendMsgToStrangerPara();
                    }
                    iRet = stResSendMsgToStrangerPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch. stNtyAchievementUpdatedPara is created lazily, and a
                // non-success construct result ends the method at once.
                case (Int64)HeadMainType.NTYACHIEVEMENTUPDATED:
                    if (null == stNtyAchievementUpdatedPara)
                    {
                        stNtyAchievementUpdatedPara = new CSNtyAchievementUpdatedPara();
                    }
                    iRet = stNtyAchievementUpdatedPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of SENDOPENPLATTIPS. The field is assigned before construct runs,
                // so it is non-null after this case whether construct succeeds or fails.
                case (Int64)HeadMainType.REQSENDOPENPLATTIPS:
                    if (null == stReqSendOpenPlatTipsPara)
                    {
                        stReqSendOpenPlatTipsPara = new CSReqSendOpenPlatTipsPara();
                    }
                    iRet = stReqSendOpenPlatTipsPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of SENDOPENPLATTIPS. The construct code decides the return, and
                // success leaves through break and the final return.
                case (Int64)HeadMainType.RESSENDOPENPLATTIPS:
                    if (null == stResSendOpenPlatTipsPara)
                    {
                        stResSendOpenPlatTipsPara = new CSResSendOpenPlatTipsPara();
                    }
                    iRet = stResSendOpenPlatTipsPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for NTYLEVELUP. Only stNtyLevelUpPara is touched, and it is
                // reused on any later call with the same selector.
                case (Int64)HeadMainType.NTYLEVELUP:
                    if (null == stNtyLevelUpPara)
                    {
                        stNtyLevelUpPara = new CSNtyLevelUpPara();
                    }
                    iRet = stNtyLevelUpPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stNtyTaskUpdatedPara is created on the first matching call only. After that,
                // construct is called again on the existing instance.
                case (Int64)HeadMainType.NTYTASKUPDATED:
                    if (null == stNtyTaskUpdatedPara)
                    {
                        stNtyTaskUpdatedPara = new CSNtyTaskUpdatedPara();
                    }
                    iRet = stNtyTaskUpdatedPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Batch variant of the mail deletion request, kept in its own field
                // stReqDeleteMailBatchPara, separate from stReqDeleteMailPara.
                case (Int64)HeadMainType.REQDELETEMAILBATCH:
                    if (null == stReqDeleteMailBatchPara)
                    {
                        stReqDeleteMailBatchPara = new CSReqDeleteMailBatchPara();
                    }
                    iRet = stReqDeleteMailBatchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of DELETEMAILBATCH. A failed construct returns its own error code,
                // and no other branch field is touched on either path.
                case (Int64)HeadMainType.RESDELETEMAILBATCH:
                    if (null == stResDeleteMailBatchPara)
                    {
                        stResDeleteMailBatchPara = new CSResDeleteMailBatchPara();
                    }
                    iRet = stResDeleteMailBatchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch. stNtyMailUpdatedPara is allocated only while null, so
                // selecting it twice runs construct twice on one object.
                case (Int64)HeadMainType.NTYMAILUPDATED:
                    if (null == stNtyMailUpdatedPara)
                    {
                        stNtyMailUpdatedPara = new CSNtyMailUpdatedPara();
                    }
                    iRet = stNtyMailUpdatedPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETROOKIEAWARD. The null check guards the construct call against
                // a field that has never been set.
                case (Int64)HeadMainType.REQGETROOKIEAWARD:
                    if (null == stReqGetRookieAwardPara)
                    {
                        stReqGetRookieAwardPara = new CSReqGetRookieAwardPara();
                    }
                    iRet = stReqGetRookieAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetRookieAwardPara receives its object only here. A success result falls
                // through to the shared return and yields TDR_NO_ERROR.
                case (Int64)HeadMainType.RESGETROOKIEAWARD:
                    if (null == stResGetRookieAwardPara)
                    {
                        stResGetRookieAwardPara = new CSResGetRookieAwardPara();
                    }
                    iRet = stResGetRookieAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of UPGRADERACERSKILL. This selector leaves
                // stResUpgradeRacerSkillPara and all other fields as they were.
                case (Int64)HeadMainType.REQUPGRADERACERSKILL:
                    if (null == stReqUpgradeRacerSkillPara)
                    {
                        stReqUpgradeRacerSkillPara = new CSReqUpgradeRacerSkillPara();
                    }
                    iRet = stReqUpgradeRacerSkillPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of UPGRADERACERSKILL. An error from construct returns at once, and
                // the object allocated just before stays stored.
                case (Int64)HeadMainType.RESUPGRADERACERSKILL:
                    if (null == stResUpgradeRacerSkillPara)
                    {
                        stResUpgradeRacerSkillPara = new CSResUpgradeRacerSkillPara();
                    }
                    iRet = stResUpgradeRacerSkillPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stReqGetLotteryInfoPara is lazily created and then constructed. Its result
                // becomes the method's result for this selector.
                case (Int64)HeadMainType.REQGETLOTTERYINFO:
                    if (null == stReqGetLotteryInfoPara)
                    {
                        stReqGetLotteryInfoPara = new CSReqGetLotteryInfoPara();
                    }
                    iRet = stReqGetLotteryInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETLOTTERYINFO. Reusing the field between calls means a single
                // CSResGetLotteryInfoPara serves every call with this selector.
                case (Int64)HeadMainType.RESGETLOTTERYINFO:
                    if (null == stResGetLotteryInfoPara)
                    {
                        stResGetLotteryInfoPara = new CSResGetLotteryInfoPara();
                    }
                    iRet = stResGetLotteryInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of DRAWLOTTERY, separate from the GETLOTTERYINFO pair above. Each
                // selector writes only its own field.
                case (Int64)HeadMainType.REQDRAWLOTTERY:
                    if (null == stReqDrawLotteryPara)
                    {
                        stReqDrawLotteryPara = new CSReqDrawLotteryPara();
                    }
                    iRet = stReqDrawLotteryPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResDrawLotteryPara is assigned before construct runs, so a failure still
                // leaves a non-null object in the field.
                case (Int64)HeadMainType.RESDRAWLOTTERY:
                    if (null == stResDrawLotteryPara)
                    {
                        stResDrawLotteryPara = new CSResDrawLotteryPara();
                    }
                    iRet = stResDrawLotteryPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETRANDOMITEM. The allocation runs at most once per field, and
                // later calls go straight to construct.
                case (Int64)HeadMainType.REQGETRANDOMITEM:
                    if (null == stReqGetRandomItemPara)
                    {
                        stReqGetRandomItemPara = new CSReqGetRandomItemPara();
                    }
                    iRet = stReqGetRandomItemPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETRANDOMITEM. A non-success construct code is returned as is,
                // without being combined with any other status.
                case (Int64)HeadMainType.RESGETRANDOMITEM:
                    if (null == stResGetRandomItemPara)
                    {
                        stResGetRandomItemPara = new CSResGetRandomItemPara();
                    }
                    iRet = stResGetRandomItemPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for NTYMSGSEGMENT. stNtyMsgSegmentPara is created if null
                // and then constructed, and other fields are untouched.
                case (Int64)HeadMainType.NTYMSGSEGMENT:
                    if (null == stNtyMsgSegmentPara)
                    {
                        stNtyMsgSegmentPara = new CSNtyMsgSegmentPara();
                    }
                    iRet = stNtyMsgSegmentPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stNtyMsgUnpackFailedPara is the only field this selector fills. Its construct
                // result is passed straight back on failure.
                case (Int64)HeadMainType.NTYMSGUNPACKFAILED:
                    if (null == stNtyMsgUnpackFailedPara)
                    {
                        stNtyMsgUnpackFailedPara = new CSNtyMsgUnpackFailedPara();
                    }
                    iRet = stNtyMsgUnpackFailedPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of REPORTANTIDATA. stReqReportAntiDataPara is independent of the
                // response field in the next case.
                case (Int64)HeadMainType.REQREPORTANTIDATA:
                    if (null == stReqReportAntiDataPara)
                    {
                        stReqReportAntiDataPara = new CSReqReportAntiDataPara();
                    }
                    iRet = stReqReportAntiDataPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of REPORTANTIDATA. Success leaves iRet at TDR_NO_ERROR for the
                // shared return after the switch.
                case (Int64)HeadMainType.RESREPORTANTIDATA:
                    if (null == stResReportAntiDataPara)
                    {
                        stResReportAntiDataPara = new CSResReportAntiDataPara();
                    }
                    iRet = stResReportAntiDataPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for NTYITEMOVERDUE. The field is reused across calls, so the
                // allocation happens only the first time.
                case (Int64)HeadMainType.NTYITEMOVERDUE:
                    if (null == stNtyItemOverduePara)
                    {
                        stNtyItemOverduePara = new CSNtyItemOverduePara();
                    }
                    iRet = stNtyItemOverduePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETGAMEMODEINFO. The null guard makes the first call allocate a
                // CSReqGetGameModeInfoPara before construct runs.
                case (Int64)HeadMainType.REQGETGAMEMODEINFO:
                    if (null == stReqGetGameModeInfoPara)
                    {
                        stReqGetGameModeInfoPara = new CSReqGetGameModeInfoPara();
                    }
                    iRet = stReqGetGameModeInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetGameModeInfoPara keeps its object between calls. A construct failure
                // returns that failure while the object stays in place.
                case (Int64)HeadMainType.RESGETGAMEMODEINFO:
                    if (null == stResGetGameModeInfoPara)
                    {
                        stResGetGameModeInfoPara = new CSResGetGameModeInfoPara();
                    }
                    iRet = stResGetGameModeInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // REQSENDZIPPEDMSG has no response case among these. The next case is the
                // NTYRECVZIPPEDMSG notification, which uses its own separate field.
                case (Int64)HeadMainType.REQSENDZIPPEDMSG:
                    if (null == stReqSendZippedMsgPara)
                    {
                        stReqSendZippedMsgPara = new CSReqSendZippedMsgPara();
                    }
                    iRet = stReqSendZippedMsgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification counterpart for zipped messages. stNtyRecvZippedMsgPara is filled
                // independently of stReqSendZippedMsgPara.
                case (Int64)HeadMainType.NTYRECVZIPPEDMSG:
                    if (null == stNtyRecvZippedMsgPara)
                    {
                        stNtyRecvZippedMsgPara = new CSNtyRecvZippedMsgPara();
                    }
                    iRet = stNtyRecvZippedMsgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of RECHARGEENERGY. Only stReqRechargeEnergyPara is written, and its
                // construct code becomes the return value.
                case (Int64)HeadMainType.REQRECHARGEENERGY:
                    if (null == stReqRechargeEnergyPara)
                    {
                        stReqRechargeEnergyPara = new CSReqRechargeEnergyPara();
                    }
                    iRet = stReqRechargeEnergyPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of RECHARGEENERGY. On a second call the existing object is reused,
                // and construct runs on it again.
                case (Int64)HeadMainType.RESRECHARGEENERGY:
                    if (null == stResRechargeEnergyPara)
                    {
                        stResRechargeEnergyPara = new CSResRechargeEnergyPara();
                    }
                    iRet = stResRechargeEnergyPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stReqGetWareHouseInfoPara is allocated only while null. This branch is separate
                // from the ENLARGEWAREHOUSE cases further down.
                case (Int64)HeadMainType.REQGETWAREHOUSEINFO:
                    if (null == stReqGetWareHouseInfoPara)
                    {
                        stReqGetWareHouseInfoPara = new CSReqGetWareHouseInfoPara();
                    }
                    iRet = stReqGetWareHouseInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETWAREHOUSEINFO. A failed construct returns at once, so the
                // break and the final return are skipped.
                case (Int64)HeadMainType.RESGETWAREHOUSEINFO:
                    if (null == stResGetWareHouseInfoPara)
                    {
                        stResGetWareHouseInfoPara = new CSResGetWareHouseInfoPara();
                    }
                    iRet = stResGetWareHouseInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETJEWELATTRIPRICECFG. The request field is independent, so the
                // response field keeps any earlier object.
                case (Int64)HeadMainType.REQGETJEWELATTRIPRICECFG:
                    if (null == stReqGetJewelAttriPriceCfgPara)
                    {
                        stReqGetJewelAttriPriceCfgPara = new CSReqGetJewelAttriPriceCfgPara();
                    }
                    iRet = stReqGetJewelAttriPriceCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetJewelAttriPriceCfgPara is created lazily and constructed, and its result
                // goes back unchanged on failure.
                case (Int64)HeadMainType.RESGETJEWELATTRIPRICECFG:
                    if (null == stResGetJewelAttriPriceCfgPara)
                    {
                        stResGetJewelAttriPriceCfgPara = new CSResGetJewelAttriPriceCfgPara();
                    }
                    iRet = stResGetJewelAttriPriceCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETRELAYMODECFG. Choosing it writes stReqGetRelayModeCfgPara and
                // nothing else.
                case (Int64)HeadMainType.REQGETRELAYMODECFG:
                    if (null == stReqGetRelayModeCfgPara)
                    {
                        stReqGetRelayModeCfgPara = new CSReqGetRelayModeCfgPara();
                    }
                    iRet = stReqGetRelayModeCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETRELAYMODECFG. The field is set before construct, so it stays
                // non-null even when construct reports an error.
                case (Int64)HeadMainType.RESGETRELAYMODECFG:
                    if (null == stResGetRelayModeCfgPara)
                    {
                        stResGetRelayModeCfgPara = new CSResGetRelayModeCfgPara();
                    }
                    iRet = stResGetRelayModeCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Here the field carries an stCS prefix while the enum member does not. The field
                // holds a CSReqGetNobleCfgPara and is created lazily like the others.
                case (Int64)HeadMainType.REQGETNOBLECFG:
                    if (null == stCSReqGetNobleCfgPara)
                    {
                        stCSReqGetNobleCfgPara = new CSReqGetNobleCfgPara();
                    }
                    iRet = stCSReqGetNobleCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETNOBLECFG, stored in stCSResGetNobleCfgPara. A success falls
                // through to the shared return with TDR_NO_ERROR.
                case (Int64)HeadMainType.RESGETNOBLECFG:
                    if (null == stCSResGetNobleCfgPara)
                    {
                        stCSResGetNobleCfgPara = new CSResGetNobleCfgPara();
                    }
                    iRet = stCSResGetNobleCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The field and type put Noble before Refresh, unlike the enum member
                // REQREFRESHNOBLESTATIONCD. stCSReqNobleRefreshStationCDPara is still the field
                // this selector fills.
                case (Int64)HeadMainType.REQREFRESHNOBLESTATIONCD:
                    if (null == stCSReqNobleRefreshStationCDPara)
                    {
                        stCSReqNobleRefreshStationCDPara = new CSReqNobleRefreshStationCDPara();
                    }
                    iRet = stCSReqNobleRefreshStationCDPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of REFRESHNOBLESTATIONCD. It follows the same reversed word order
                // in its field and type, and it reuses its object across calls.
                case (Int64)HeadMainType.RESREFRESHNOBLESTATIONCD:
                    if (null == stCSResNobleRefreshStationCDPara)
                    {
                        stCSResNobleRefreshStationCDPara = new CSResNobleRefreshStationCDPara();
                    }
                    iRet = stCSResNobleRefreshStationCDPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETGLOBALCFG. stCSReqGetGlobalCfgPara is allocated at most once,
                // and construct runs on every matching call.
                case (Int64)HeadMainType.REQGETGLOBALCFG:
                    if (null == stCSReqGetGlobalCfgPara)
                    {
                        stCSReqGetGlobalCfgPara = new CSReqGetGlobalCfgPara();
                    }
                    iRet = stCSReqGetGlobalCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResGetGlobalCfgPara is the only field touched. A non-success construct
                // result ends the method with that code.
                case (Int64)HeadMainType.RESGETGLOBALCFG:
                    if (null == stCSResGetGlobalCfgPara)
                    {
                        stCSResGetGlobalCfgPara = new CSResGetGlobalCfgPara();
                    }
                    iRet = stCSResGetGlobalCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETSWEEPTICKETCFG. This selector leaves the response field and
                // the NTYSWEEPTICKETUPDATED field as they were.
                case (Int64)HeadMainType.REQGETSWEEPTICKETCFG:
                    if (null == stCSReqGetSweepTicketCfgPara)
                    {
                        stCSReqGetSweepTicketCfgPara = new CSReqGetSweepTicketCfgPara();
                    }
                    iRet = stCSReqGetSweepTicketCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETSWEEPTICKETCFG. The null test ensures construct is never
                // called through a null stCSResGetSweepTicketCfgPara.
                case (Int64)HeadMainType.RESGETSWEEPTICKETCFG:
                    if (null == stCSResGetSweepTicketCfgPara)
                    {
                        stCSResGetSweepTicketCfgPara = new CSResGetSweepTicketCfgPara();
                    }
                    iRet = stCSResGetSweepTicketCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch whose field has no CS prefix. stNtySweepTicketUpdatedPara is
                // created on first use and then constructed.
                case (Int64)HeadMainType.NTYSWEEPTICKETUPDATED:
                    if (null == stNtySweepTicketUpdatedPara)
                    {
                        stNtySweepTicketUpdatedPara = new CSNtySweepTicketUpdatedPara();
                    }
                    iRet = stNtySweepTicketUpdatedPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETANNIVERSARYGAMEINFO. The request and response fields are
                // separate, so building one never prepares the other.
                case (Int64)HeadMainType.REQGETANNIVERSARYGAMEINFO:
                    if (null == stReqGetAnniversaryGameInfoPara)
                    {
                        stReqGetAnniversaryGameInfoPara = new CSReqGetAnniversaryGameInfoPara();
                    }
                    iRet = stReqGetAnniversaryGameInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetAnniversaryGameInfoPara keeps its object across calls. A construct error
                // returns immediately, leaving the object assigned.
                case (Int64)HeadMainType.RESGETANNIVERSARYGAMEINFO:
                    if (null == stResGetAnniversaryGameInfoPara)
                    {
                        stResGetAnniversaryGameInfoPara = new CSResGetAnniversaryGameInfoPara();
                    }
                    iRet = stResGetAnniversaryGameInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETANNIVERSARYGAMEAWARD, distinct from the INFO pair just above.
                // Each selector writes only its own field.
                case (Int64)HeadMainType.REQGETANNIVERSARYGAMEAWARD:
                    if (null == stReqGetAnniversaryGameAwardPara)
                    {
                        stReqGetAnniversaryGameAwardPara = new CSReqGetAnniversaryGameAwardPara();
                    }
                    iRet = stReqGetAnniversaryGameAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETANNIVERSARYGAMEAWARD. A successful construct leaves iRet as
                // TDR_NO_ERROR for the final return.
                case (Int64)HeadMainType.RESGETANNIVERSARYGAMEAWARD:
                    if (null == stResGetAnniversaryGameAwardPara)
                    {
                        stResGetAnniversaryGameAwardPara = new CSResGetAnniversaryGameAwardPara();
                    }
                    iRet = stResGetAnniversaryGameAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of QUERYHAVEACCOUNT, stored in stCSReqQueryHaveAccountPara. The
                // allocation is skipped when the field already holds an object.
                case (Int64)HeadMainType.REQQUERYHAVEACCOUNT:
                    if (null == stCSReqQueryHaveAccountPara)
                    {
                        stCSReqQueryHaveAccountPara = new CSReqQueryHaveAccountPara();
                    }
                    iRet = stCSReqQueryHaveAccountPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of QUERYHAVEACCOUNT. The construct code is the only status this
                // branch can produce.
                case (Int64)HeadMainType.RESQUERYHAVEACCOUNT:
                    if (null == stCSResQueryHaveAccountPara)
                    {
                        stCSResQueryHaveAccountPara = new CSResQueryHaveAccountPara();
                    }
                    iRet = stCSResQueryHaveAccountPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of QUERYBINDACCOUNT. Only stCSReqQueryBindAccountPara changes, and
                // every other branch keeps its prior state.
                case (Int64)HeadMainType.REQQUERYBINDACCOUNT:
                    if (null == stCSReqQueryBindAccountPara)
                    {
                        stCSReqQueryBindAccountPara = new CSReqQueryBindAccountPara();
                    }
                    iRet = stCSReqQueryBindAccountPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResQueryBindAccountPara is lazily created. If construct fails, the method
                // returns that code with the field already set.
                case (Int64)HeadMainType.RESQUERYBINDACCOUNT:
                    if (null == stCSResQueryBindAccountPara)
                    {
                        stCSResQueryBindAccountPara = new CSResQueryBindAccountPara();
                    }
                    iRet = stCSResQueryBindAccountPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch stored in stNtyTCarPartBuyNumUpdatedPara. It is reused on
                // later calls, so construct may run many times on one object.
                case (Int64)HeadMainType.NTYTCARPARTBUYNUMUPDATED:
                    if (null == stNtyTCarPartBuyNumUpdatedPara)
                    {
                        stNtyTCarPartBuyNumUpdatedPara = new CSNtyTCarPartBuyNumUpdatedPara();
                    }
                    iRet = stNtyTCarPartBuyNumUpdatedPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch kept in stCSNtyTriggerGetFireInfoPara, separate from the
                // GETFIREINFO request and response fields further down.
                case (Int64)HeadMainType.NTYTRIGGERGETFIREINFO:
                    if (null == stCSNtyTriggerGetFireInfoPara)
                    {
                        stCSNtyTriggerGetFireInfoPara = new CSNtyTriggerGetFireInfoPara();
                    }
                    iRet = stCSNtyTriggerGetFireInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of RECHARGEPHYSICALPOINT, separate from the BUYPHYSICALPOINT cases
                // later on. Each selector has its own field.
                case (Int64)HeadMainType.REQRECHARGEPHYSICALPOINT:
                    if (null == stCSReqRechargePhysicalPointPara)
                    {
                        stCSReqRechargePhysicalPointPara = new CSReqRechargePhysicalPointPara();
                    }
                    iRet = stCSReqRechargePhysicalPointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of RECHARGEPHYSICALPOINT. A non-success construct result is
                // returned at once, without reaching break.
                case (Int64)HeadMainType.RESRECHARGEPHYSICALPOINT:
                    if (null == stCSResRechargePhysicalPointPara)
                    {
                        stCSResRechargePhysicalPointPara = new CSResRechargePhysicalPointPara();
                    }
                    iRet = stCSResRechargePhysicalPointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of PLAYERINFO. stReqPlayerInfoPara is allocated only when null, so
                // repeated calls reuse it.
                case (Int64)HeadMainType.REQPLAYERINFO:
                    if (null == stReqPlayerInfoPara)
                    {
                        stReqPlayerInfoPara = new CSReqPlayerInfoPara();
                    }
                    iRet = stReqPlayerInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of PLAYERINFO. Choosing this branch leaves stReqPlayerInfoPara
                // untouched, whatever it held.
                case (Int64)HeadMainType.RESPLAYERINFO:
                    if (null == stResPlayerInfoPara)
                    {
                        stResPlayerInfoPara = new CSResPlayerInfoPara();
                    }
                    iRet = stResPlayerInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETBALANCE. The field is assigned before construct, so it holds
                // an object even if construct fails.
                case (Int64)HeadMainType.REQGETBALANCE:
                    if (null == stReqGetBalancePara)
                    {
                        stReqGetBalancePara = new CSReqGetBalancePara();
                    }
                    iRet = stReqGetBalancePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetBalancePara is the only field written. On success the method returns
                // TDR_NO_ERROR through the shared return.
                case (Int64)HeadMainType.RESGETBALANCE:
                    if (null == stResGetBalancePara)
                    {
                        stResGetBalancePara = new CSResGetBalancePara();
                    }
                    iRet = stResGetBalancePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of SETPRIVACYFLAG. The null guard runs before the call, so the
                // first use allocates a CSReqSetPrivacyFlagPara.
                case (Int64)HeadMainType.REQSETPRIVACYFLAG:
                    if (null == stReqSetPrivacyFlagPara)
                    {
                        stReqSetPrivacyFlagPara = new CSReqSetPrivacyFlagPara();
                    }
                    iRet = stReqSetPrivacyFlagPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of SETPRIVACYFLAG. The construct error code goes back to the
                // caller unchanged.
                case (Int64)HeadMainType.RESSETPRIVACYFLAG:
                    if (null == stResSetPrivacyFlagPara)
                    {
                        stResSetPrivacyFlagPara = new CSResSetPrivacyFlagPara();
                    }
                    iRet = stResSetPrivacyFlagPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of SETOPTIONFLAG, independent of the privacy-flag fields above even
                // though the case shapes are identical.
                case (Int64)HeadMainType.REQSETOPTIONFLAG:
                    if (null == stReqSetOptionFlagPara)
                    {
                        stReqSetOptionFlagPara = new CSReqSetOptionFlagPara();
                    }
                    iRet = stReqSetOptionFlagPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResSetOptionFlagPara keeps its instance across calls. Only the construct call
                // is repeated on later matching selectors.
                case (Int64)HeadMainType.RESSETOPTIONFLAG:
                    if (null == stResSetOptionFlagPara)
                    {
                        stResSetOptionFlagPara = new CSResSetOptionFlagPara();
                    }
                    iRet = stResSetOptionFlagPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETPLAYERVISIBLEINFO. This selector leaves the response field
                // and all other branches alone.
                case (Int64)HeadMainType.REQGETPLAYERVISIBLEINFO:
                    if (null == stReqGetPlayerVisibleInfoPara)
                    {
                        stReqGetPlayerVisibleInfoPara = new CSReqGetPlayerVisibleInfoPara();
                    }
                    iRet = stReqGetPlayerVisibleInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETPLAYERVISIBLEINFO. A failed construct returns immediately
                // with the newly assigned object still in place.
                case (Int64)HeadMainType.RESGETPLAYERVISIBLEINFO:
                    if (null == stResGetPlayerVisibleInfoPara)
                    {
                        stResGetPlayerVisibleInfoPara = new CSResGetPlayerVisibleInfoPara();
                    }
                    iRet = stResGetPlayerVisibleInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETACHIEVEMENTINFO, separate from the NTYACHIEVEMENTUPDATED
                // notification field near the top.
                case (Int64)HeadMainType.REQGETACHIEVEMENTINFO:
                    if (null == stReqGetAchievementInfoPara)
                    {
                        stReqGetAchievementInfoPara = new CSReqGetAchievementInfoPara();
                    }
                    iRet = stReqGetAchievementInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetAchievementInfoPara is created lazily and constructed. Its result is the
                // method's result for this selector.
                case (Int64)HeadMainType.RESGETACHIEVEMENTINFO:
                    if (null == stResGetAchievementInfoPara)
                    {
                        stResGetAchievementInfoPara = new CSResGetAchievementInfoPara();
                    }
                    iRet = stResGetAchievementInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The field name stReqGetRacerDFSkillPara differs from the type it holds,
                // CSReqGetDFModeRacerSkillPara. A rename of either must keep the null check,
                // allocation and construct call on the same field.
                case (Int64)HeadMainType.REQGETDFRACERSKILL:
                    if (null == stReqGetRacerDFSkillPara)
                    {
                        stReqGetRacerDFSkillPara = new CSReqGetDFModeRacerSkillPara();
                    }
                    iRet = stReqGetRacerDFSkillPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The response field likewise holds CSResGetDFModeRacerSkillPara under the name
                // stResGetRacerDFSkillPara. The field's declared type must accept that class, or
                // the assignment would not compile.
                case (Int64)HeadMainType.RESGETDFRACERSKILL:
                    if (null == stResGetRacerDFSkillPara)
                    {
                        stResGetRacerDFSkillPara = new CSResGetDFModeRacerSkillPara();
                    }
                    iRet = stResGetRacerDFSkillPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of ENLARGEWAREHOUSE, kept apart from the GETWAREHOUSEINFO fields.
                // Only stCSReqEnlargeWarehousePara is written.
                case (Int64)HeadMainType.REQENLARGEWAREHOUSE:
                    if (null == stCSReqEnlargeWarehousePara)
                    {
                        stCSReqEnlargeWarehousePara = new CSReqEnlargeWarehousePara();
                    }
                    iRet = stCSReqEnlargeWarehousePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of ENLARGEWAREHOUSE. A success falls through to break, and a
                // failure code returns from inside the case.
                case (Int64)HeadMainType.RESENLARGEWAREHOUSE:
                    if (null == stCSResEnlargeWarehousePara)
                    {
                        stCSResEnlargeWarehousePara = new CSResEnlargeWarehousePara();
                    }
                    iRet = stCSResEnlargeWarehousePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch stored in stCSNtyTriggerGetJewelInfoPara. It is allocated
                // once, and construct runs on each matching call.
                case (Int64)HeadMainType.NTYTRIGGERGETJEWELINFO:
                    if (null == stCSNtyTriggerGetJewelInfoPara)
                    {
                        stCSNtyTriggerGetJewelInfoPara = new CSNtyTriggerGetJewelInfoPara();
                    }
                    iRet = stCSNtyTriggerGetJewelInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSReqGetInstanceJewelInfo has no Para suffix, matching its type name. Apart
                // from that naming it follows the same lazy allocate-then-construct steps.
                case (Int64)HeadMainType.REQGETINSTANCEJEWELINFO:
                    if (null == stCSReqGetInstanceJewelInfo)
                    {
                        stCSReqGetInstanceJewelInfo = new CSReqGetInstanceJewelInfo();
                    }
                    iRet = stCSReqGetInstanceJewelInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETINSTANCEJEWELINFO. Its field is separate from the request
                // field, so each keeps its own state.
                case (Int64)HeadMainType.RESGETINSTANCEJEWELINFO:
                    if (null == stCSResGetInstanceJewelInfo)
                    {
                        stCSResGetInstanceJewelInfo = new CSResGetInstanceJewelInfo();
                    }
                    iRet = stCSResGetInstanceJewelInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETVEHICLECOMBATINFO, stored without a Para suffix. The null
                // check guards its first construct call.
                case (Int64)HeadMainType.REQGETVEHICLECOMBATINFO:
                    if (null == stCSReqGetVehicleCombatInfo)
                    {
                        stCSReqGetVehicleCombatInfo = new CSReqGetVehicleCombatInfo();
                    }
                    iRet = stCSReqGetVehicleCombatInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETVEHICLECOMBATINFO. A construct error ends the method here
                // with that code.
                case (Int64)HeadMainType.RESGETVEHICLECOMBATINFO:
                    if (null == stCSResGetVehicleCombatInfo)
                    {
                        stCSResGetVehicleCombatInfo = new CSResGetVehicleCombatInfo();
                    }
                    iRet = stCSResGetVehicleCombatInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETNOBLELEVELINFO, independent of the NOBLECFG and station-CD
                // fields earlier in the switch.
                case (Int64)HeadMainType.REQGETNOBLELEVELINFO:
                    if (null == stCSReqGetNobleLevelInfoPara)
                    {
                        stCSReqGetNobleLevelInfoPara = new CSReqGetNobleLevelInfoPara();
                    }
                    iRet = stCSReqGetNobleLevelInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResGetNobleLevelInfoPara is reused across calls, and a non-success construct
                // result is passed straight back.
                case (Int64)HeadMainType.RESGETNOBLELEVELINFO:
                    if (null == stCSResGetNobleLevelInfoPara)
                    {
                        stCSResGetNobleLevelInfoPara = new CSResGetNobleLevelInfoPara();
                    }
                    iRet = stCSResGetNobleLevelInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of REFRESHPVPNUM. stCSReqRefreshPVPNum is allocated only while
                // null, and its construct result becomes the return value.
                case (Int64)HeadMainType.REQREFRESHPVPNUM:
                    if (null == stCSReqRefreshPVPNum)
                    {
                        stCSReqRefreshPVPNum = new CSReqRefreshPVPNum();
                    }
                    iRet = stCSReqRefreshPVPNum.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of REFRESHPVPNUM. The field stays assigned even if construct
                // fails, because the assignment comes first.
                case (Int64)HeadMainType.RESREFRESHPVPNUM:
                    if (null == stCSResRefreshPVPNum)
                    {
                        stCSResRefreshPVPNum = new CSResRefreshPVPNum();
                    }
                    iRet = stCSResRefreshPVPNum.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of INSTALLPVPSKILL. This selector leaves the UNINSTALL, UPGRADE and
                // COMPOSE skill fields untouched.
                case (Int64)HeadMainType.REQINSTALLPVPSKILL:
                    if (null == stCSReqInstallPVPSkill)
                    {
                        stCSReqInstallPVPSkill = new CSReqInstallPVPSkill();
                    }
                    iRet = stCSReqInstallPVPSkill.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of INSTALLPVPSKILL. A success result leads to the shared return,
                // which yields TDR_NO_ERROR.
                case (Int64)HeadMainType.RESINSTALLPVPSKILL:
                    if (null == stCSResInstallPVPSkill)
                    {
                        stCSResInstallPVPSkill = new CSResInstallPVPSkill();
                    }
                    iRet = stCSResInstallPVPSkill.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of UPGRADEPVPSKILL. The lazy allocation means one
                // CSReqUpgradePVPSkill object serves every matching call.
                case (Int64)HeadMainType.REQUPGRADEPVPSKILL:
                    if (null == stCSReqUpgradePVPSkill)
                    {
                        stCSReqUpgradePVPSkill = new CSReqUpgradePVPSkill();
                    }
                    iRet = stCSReqUpgradePVPSkill.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResUpgradePVPSkill is written only here. A failing construct returns its
                // code at once.
                case (Int64)HeadMainType.RESUPGRADEPVPSKILL:
                    if (null == stCSResUpgradePVPSkill)
                    {
                        stCSResUpgradePVPSkill = new CSResUpgradePVPSkill();
                    }
                    iRet = stCSResUpgradePVPSkill.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of COMPOSEPVPSKILL. The null guard prevents calling construct on a
                // field that has never been set.
                case (Int64)HeadMainType.REQCOMPOSEPVPSKILL:
                    if (null == stCSReqComposePVPSkill)
                    {
                        stCSReqComposePVPSkill = new CSReqComposePVPSkill();
                    }
                    iRet = stCSReqComposePVPSkill.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of COMPOSEPVPSKILL. Choosing it does not clear the request field
                // or any other branch.
                case (Int64)HeadMainType.RESCOMPOSEPVPSKILL:
                    if (null == stCSResComposePVPSkill)
                    {
                        stCSResComposePVPSkill = new CSResComposePVPSkill();
                    }
                    iRet = stCSResComposePVPSkill.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of REFRESHPVPSHOP, separate from the BUYPVPSHOPITEM and
                // UNLOCKPVPSHOPITEM fields below.
                case (Int64)HeadMainType.REQREFRESHPVPSHOP:
                    if (null == stCSReqRefreshPVPShop)
                    {
                        stCSReqRefreshPVPShop = new CSReqRefreshPVPShop();
                    }
                    iRet = stCSReqRefreshPVPShop.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of REFRESHPVPSHOP. The existing object is reused on later calls,
                // and only construct is repeated.
                case (Int64)HeadMainType.RESREFRESHPVPSHOP:
                    if (null == stCSResRefreshPVPShop)
                    {
                        stCSResRefreshPVPShop = new CSResRefreshPVPShop();
                    }
                    iRet = stCSResRefreshPVPShop.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of BUYPVPSHOPITEM. stCSReqBuyPVPShopItem is created if null, and
                // its construct decides the result.
                case (Int64)HeadMainType.REQBUYPVPSHOPITEM:
                    if (null == stCSReqBuyPVPShopItem)
                    {
                        stCSReqBuyPVPShopItem = new CSReqBuyPVPShopItem();
                    }
                    iRet = stCSReqBuyPVPShopItem.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of BUYPVPSHOPITEM. A construct failure leaves the new object
                // stored and returns the failure code.
                case (Int64)HeadMainType.RESBUYPVPSHOPITEM:
                    if (null == stCSResBuyPVPShopItem)
                    {
                        stCSResBuyPVPShopItem = new CSResBuyPVPShopItem();
                    }
                    iRet = stCSResBuyPVPShopItem.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of UNINSTALLPVPSKILL, kept in its own field and independent of the
                // INSTALLPVPSKILL pair above.
                case (Int64)HeadMainType.REQUNINSTALLPVPSKILL:
                    if (null == stCSReqUninstallPVPSkill)
                    {
                        stCSReqUninstallPVPSkill = new CSReqUninstallPVPSkill();
                    }
                    iRet = stCSReqUninstallPVPSkill.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResUninstallPVPSkill is allocated at most once. Its construct result is
                // returned unchanged on error.
                case (Int64)HeadMainType.RESUNINSTALLPVPSKILL:
                    if (null == stCSResUninstallPVPSkill)
                    {
                        stCSResUninstallPVPSkill = new CSResUninstallPVPSkill();
                    }
                    iRet = stCSResUninstallPVPSkill.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETMULTIPVPINFO. Only stCSReqGetMultiPVPInfo is written for this
                // selector.
                case (Int64)HeadMainType.REQGETMULTIPVPINFO:
                    if (null == stCSReqGetMultiPVPInfo)
                    {
                        stCSReqGetMultiPVPInfo = new CSReqGetMultiPVPInfo();
                    }
                    iRet = stCSReqGetMultiPVPInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETMULTIPVPINFO. On success the case breaks, and the method
                // returns TDR_NO_ERROR.
                case (Int64)HeadMainType.RESGETMULTIPVPINFO:
                    if (null == stCSResGetMultiPVPInfo)
                    {
                        stCSResGetMultiPVPInfo = new CSResGetMultiPVPInfo();
                    }
                    iRet = stCSResGetMultiPVPInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of UNLOCKPVPSHOPITEM. The null test comes before the construct
                // call, so a first use never dereferences null.
                case (Int64)HeadMainType.REQUNLOCKPVPSHOPITEM:
                    if (null == stCSReqUnlockPVPShopItem)
                    {
                        stCSReqUnlockPVPShopItem = new CSReqUnlockPVPShopItem();
                    }
                    iRet = stCSReqUnlockPVPShopItem.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of UNLOCKPVPSHOPITEM. The field is reused across calls, so its
                // state between calls depends on what construct resets.
                case (Int64)HeadMainType.RESUNLOCKPVPSHOPITEM:
                    if (null == stCSResUnlockPVPShopItem)
                    {
                        stCSResUnlockPVPShopItem = new CSResUnlockPVPShopItem();
                    }
                    iRet = stCSResUnlockPVPShopItem.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of RESETVEHICLEFRAG, stored in stReqResetVehicleFragPara without a
                // CS prefix. It is lazily created like the other fields.
                case (Int64)HeadMainType.REQRESETVEHICLEFRAG:
                    if (null == stReqResetVehicleFragPara)
                    {
                        stReqResetVehicleFragPara = new CSReqResetVehicleFragPara();
                    }
                    iRet = stReqResetVehicleFragPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of RESETVEHICLEFRAG. A non-success construct result ends the
                // method with that code.
                case (Int64)HeadMainType.RESRESETVEHICLEFRAG:
                    if (null == stResResetVehicleFragPara)
                    {
                        stResResetVehicleFragPara = new CSResResetVehicleFragPara();
                    }
                    iRet = stResResetVehicleFragPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETFIREINFO, separate from the NTYTRIGGERGETFIREINFO
                // notification field above.
                case (Int64)HeadMainType.REQGETFIREINFO:
                    if (null == stCSReqGetFireInfoPara)
                    {
                        stCSReqGetFireInfoPara = new CSReqGetFireInfoPara();
                    }
                    iRet = stCSReqGetFireInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResGetFireInfoPara is the only field this selector writes. Success reaches
                // the shared return with TDR_NO_ERROR.
                case (Int64)HeadMainType.RESGETFIREINFO:
                    if (null == stCSResGetFireInfoPara)
                    {
                        stCSResGetFireInfoPara = new CSResGetFireInfoPara();
                    }
                    iRet = stCSResGetFireInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of OPENFIREBOX. The allocation happens only on the first matching
                // call, and construct runs on every call.
                case (Int64)HeadMainType.REQOPENFIREBOX:
                    if (null == stCSReqOpenFireBoxPara)
                    {
                        stCSReqOpenFireBoxPara = new CSReqOpenFireBoxPara();
                    }
                    iRet = stCSReqOpenFireBoxPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of OPENFIREBOX. The field is assigned before construct, so a
                // failure still leaves it non-null.
                case (Int64)HeadMainType.RESOPENFIREBOX:
                    if (null == stCSResOpenFireBoxPara)
                    {
                        stCSResOpenFireBoxPara = new CSResOpenFireBoxPara();
                    }
                    iRet = stCSResOpenFireBoxPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch stored in stCSNtyTriggerGetDriftCarInfoPara. It comes just
                // before the GETDRIFTCARINFO pair but shares no field with it.
                case (Int64)HeadMainType.NTYTRIGGERGETDRIFTCARINFO:
                    if (null == stCSNtyTriggerGetDriftCarInfoPara)
                    {
                        stCSNtyTriggerGetDriftCarInfoPara = new CSNtyTriggerGetDriftCarInfoPara();
                    }
                    iRet = stCSNtyTriggerGetDriftCarInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETDRIFTCARINFO. Only stCSReqGetDriftCarInfoPara changes, and
                // its construct code becomes iRet.
                case (Int64)HeadMainType.REQGETDRIFTCARINFO:
                    if (null == stCSReqGetDriftCarInfoPara)
                    {
                        stCSReqGetDriftCarInfoPara = new CSReqGetDriftCarInfoPara();
                    }
                    iRet = stCSReqGetDriftCarInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETDRIFTCARINFO. A construct error returns immediately, so
                // break is not reached.
                case (Int64)HeadMainType.RESGETDRIFTCARINFO:
                    if (null == stCSResGetDriftCarInfoPara)
                    {
                        stCSResGetDriftCarInfoPara = new CSResGetDriftCarInfoPara();
                    }
                    iRet = stCSResGetDriftCarInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETPLAYERCOMBATINFO, separate from the vehicle combat info
                // fields earlier in the switch.
                case (Int64)HeadMainType.REQGETPLAYERCOMBATINFO:
                    if (null == stCSReqGetPlayerCombatInfoPara)
                    {
                        stCSReqGetPlayerCombatInfoPara = new CSReqGetPlayerCombatInfoPara();
                    }
                    iRet = stCSReqGetPlayerCombatInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResGetPlayerCombatInfoPara is reused across calls. A failing construct
                // result goes straight back to the caller.
                case (Int64)HeadMainType.RESGETPLAYERCOMBATINFO:
                    if (null == stCSResGetPlayerCombatInfoPara)
                    {
                        stCSResGetPlayerCombatInfoPara = new CSResGetPlayerCombatInfoPara();
                    }
                    iRet = stCSResGetPlayerCombatInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of SWITCHCOUNTRY, independent of the SWITCHLANGUAGE fields near the
                // top of the switch.
                case (Int64)HeadMainType.REQSWITCHCOUNTRY:
                    if (null == stReqSwitchCountryPara)
                    {
                        stReqSwitchCountryPara = new CSReqSwitchCountryPara();
                    }
                    iRet = stReqSwitchCountryPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of SWITCHCOUNTRY. The null guard allocates a
                // CSResSwitchCountryPara only the first time.
                case (Int64)HeadMainType.RESSWITCHCOUNTRY:
                    if (null == stResSwitchCountryPara)
                    {
                        stResSwitchCountryPara = new CSResSwitchCountryPara();
                    }
                    iRet = stResSwitchCountryPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of CHECKREPORTPROFILEAWARD. This selector leaves the
                // GETREPORTPROFILEAWARD fields below untouched.
                case (Int64)HeadMainType.REQCHECKREPORTPROFILEAWARD:
                    if (null == stReqCheckReportProfileAwardPara)
                    {
                        stReqCheckReportProfileAwardPara = new CSReqCheckReportProfileAwardPara();
                    }
                    iRet = stReqCheckReportProfileAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of CHECKREPORTPROFILEAWARD. On success control falls to break and
                // the shared return.
                case (Int64)HeadMainType.RESCHECKREPORTPROFILEAWARD:
                    if (null == stResCheckReportProfileAwardPara)
                    {
                        stResCheckReportProfileAwardPara = new CSResCheckReportProfileAwardPara();
                    }
                    iRet = stResCheckReportProfileAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETREPORTPROFILEAWARD. stReqGetReportProfileAwardPara is created
                // if null, then constructed.
                case (Int64)HeadMainType.REQGETREPORTPROFILEAWARD:
                    if (null == stReqGetReportProfileAwardPara)
                    {
                        stReqGetReportProfileAwardPara = new CSReqGetReportProfileAwardPara();
                    }
                    iRet = stReqGetReportProfileAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetReportProfileAwardPara keeps its object between calls. A non-success
                // construct code is returned unchanged.
                case (Int64)HeadMainType.RESGETREPORTPROFILEAWARD:
                    if (null == stResGetReportProfileAwardPara)
                    {
                        stResGetReportProfileAwardPara = new CSResGetReportProfileAwardPara();
                    }
                    iRet = stResGetReportProfileAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of SNSSHAREAWARD. Only stReqSNSShareAwardPara is written, and its
                // construct result decides the return.
                case (Int64)HeadMainType.REQSNSSHAREAWARD:
                    if (null == stReqSNSShareAwardPara)
                    {
                        stReqSNSShareAwardPara = new CSReqSNSShareAwardPara();
                    }
                    iRet = stReqSNSShareAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of SNSSHAREAWARD. The field stays assigned after a failed
                // construct, since assignment happens first.
                case (Int64)HeadMainType.RESSNSSHAREAWARD:
                    if (null == stResSNSShareAwardPara)
                    {
                        stResSNSShareAwardPara = new CSResSNSShareAwardPara();
                    }
                    iRet = stResSNSShareAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of STARTGAME. The allocation is skipped when stReqStartGamePara
                // already holds an object.
                case (Int64)HeadMainType.REQSTARTGAME:
                    if (null == stReqStartGamePara)
                    {
                        stReqStartGamePara = new CSReqStartGamePara();
                    }
                    iRet = stReqStartGamePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of STARTGAME. This branch leaves the ENDGAME fields and all other
                // branches unchanged.
                case (Int64)HeadMainType.RESSTARTGAME:
                    if (null == stResStartGamePara)
                    {
                        stResStartGamePara = new CSResStartGamePara();
                    }
                    iRet = stResStartGamePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of ENDGAME. The null check guards the construct call on first use
                // of stReqEndGamePara.
                case (Int64)HeadMainType.REQENDGAME:
                    if (null == stReqEndGamePara)
                    {
                        stReqEndGamePara = new CSReqEndGamePara();
                    }
                    iRet = stReqEndGamePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResEndGamePara is created lazily. A success sends control to the final return,
                // which yields TDR_NO_ERROR.
                case (Int64)HeadMainType.RESENDGAME:
                    if (null == stResEndGamePara)
                    {
                        stResEndGamePara = new CSResEndGamePara();
                    }
                    iRet = stResEndGamePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of BUYEMERGENCYGAS, separate from the USEEMERGENCYGAS pair that
                // follows.
                case (Int64)HeadMainType.REQBUYEMERGENCYGAS:
                    if (null == stReqBuyEmergencyGasPara)
                    {
                        stReqBuyEmergencyGasPara = new CSReqBuyEmergencyGasPara();
                    }
                    iRet = stReqBuyEmergencyGasPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of BUYEMERGENCYGAS. A construct failure ends the method with that
                // code and the object kept in place.
                case (Int64)HeadMainType.RESBUYEMERGENCYGAS:
                    if (null == stResBuyEmergencyGasPara)
                    {
                        stResBuyEmergencyGasPara = new CSResBuyEmergencyGasPara();
                    }
                    iRet = stResBuyEmergencyGasPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of USEEMERGENCYGAS. Only stReqUseEmergencyGasPara is touched for
                // this selector.
                case (Int64)HeadMainType.REQUSEEMERGENCYGAS:
                    if (null == stReqUseEmergencyGasPara)
                    {
                        stReqUseEmergencyGasPara = new CSReqUseEmergencyGasPara();
                    }
                    iRet = stReqUseEmergencyGasPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of USEEMERGENCYGAS. The same object is reused on every later call
                // with this selector.
                case (Int64)HeadMainType.RESUSEEMERGENCYGAS:
                    if (null == stResUseEmergencyGasPara)
                    {
                        stResUseEmergencyGasPara = new CSResUseEmergencyGasPara();
                    }
                    iRet = stResUseEmergencyGasPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETMATCHINFO, distinct from the PVP match info fields further
                // down.
                case (Int64)HeadMainType.REQGETMATCHINFO:
                    if (null == stReqGetMatchInfoPara)
                    {
                        stReqGetMatchInfoPara = new CSReqGetMatchInfoPara();
                    }
                    iRet = stReqGetMatchInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetMatchInfoPara is allocated only while null. Its construct result is what
                // the caller receives.
                case (Int64)HeadMainType.RESGETMATCHINFO:
                    if (null == stResGetMatchInfoPara)
                    {
                        stResGetMatchInfoPara = new CSResGetMatchInfoPara();
                    }
                    iRet = stResGetMatchInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of JOINMATCH. Building it leaves stResJoinMatchPara and the PVP
                // join fields as they were.
                case (Int64)HeadMainType.REQJOINMATCH:
                    if (null == stReqJoinMatchPara)
                    {
                        stReqJoinMatchPara = new CSReqJoinMatchPara();
                    }
                    iRet = stReqJoinMatchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of JOINMATCH. A non-success construct result returns at once,
                // skipping break.
                case (Int64)HeadMainType.RESJOINMATCH:
                    if (null == stResJoinMatchPara)
                    {
                        stResJoinMatchPara = new CSResJoinMatchPara();
                    }
                    iRet = stResJoinMatchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of TAKEMATCHAWARD. The null test comes first, so construct is never
                // called on a null field.
                case (Int64)HeadMainType.REQTAKEMATCHAWARD:
                    if (null == stReqTakeMatchAwardPara)
                    {
                        stReqTakeMatchAwardPara = new CSReqTakeMatchAwardPara();
                    }
                    iRet = stReqTakeMatchAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of TAKEMATCHAWARD. On success the shared return yields the
                // TDR_NO_ERROR stored in iRet.
                case (Int64)HeadMainType.RESTAKEMATCHAWARD:
                    if (null == stResTakeMatchAwardPara)
                    {
                        stResTakeMatchAwardPara = new CSResTakeMatchAwardPara();
                    }
                    iRet = stResTakeMatchAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of REPORTMATCHCHEAT. stReqReportMatchCheatPara is created on first
                // use and reused afterwards.
                case (Int64)HeadMainType.REQREPORTMATCHCHEAT:
                    if (null == stReqReportMatchCheatPara)
                    {
                        stReqReportMatchCheatPara = new CSReqReportMatchCheatPara();
                    }
                    iRet = stReqReportMatchCheatPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of REPORTMATCHCHEAT. A failing construct leaves the new object
                // assigned and returns its code.
                case (Int64)HeadMainType.RESREPORTMATCHCHEAT:
                    if (null == stResReportMatchCheatPara)
                    {
                        stResReportMatchCheatPara = new CSResReportMatchCheatPara();
                    }
                    iRet = stResReportMatchCheatPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETPVPMATCHINFO, kept apart from the plain GETMATCHINFO fields
                // above.
                case (Int64)HeadMainType.REQGETPVPMATCHINFO:
                    if (null == stReqGetPVPMatchInfoPara)
                    {
                        stReqGetPVPMatchInfoPara = new CSReqGetPVPMatchInfoPara();
                    }
                    iRet = stReqGetPVPMatchInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetPVPMatchInfoPara is the only field written. Its construct code replaces
                // the initial success value.
                case (Int64)HeadMainType.RESGETPVPMATCHINFO:
                    if (null == stResGetPVPMatchInfoPara)
                    {
                        stResGetPVPMatchInfoPara = new CSResGetPVPMatchInfoPara();
                    }
                    iRet = stResGetPVPMatchInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of JOINPVPMATCH. The field is allocated only while null, and
                // construct runs on each matching call.
                case (Int64)HeadMainType.REQJOINPVPMATCH:
                    if (null == stReqJoinPVPMatchPara)
                    {
                        stReqJoinPVPMatchPara = new CSReqJoinPVPMatchPara();
                    }
                    iRet = stReqJoinPVPMatchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of JOINPVPMATCH. This branch does not touch the CANCELJOINPVPMATCH
                // fields that follow.
                case (Int64)HeadMainType.RESJOINPVPMATCH:
                    if (null == stResJoinPVPMatchPara)
                    {
                        stResJoinPVPMatchPara = new CSResJoinPVPMatchPara();
                    }
                    iRet = stResJoinPVPMatchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of CANCELJOINPVPMATCH. Only stReqCancelJoinPVPMatchPara is written
                // for this selector.
                case (Int64)HeadMainType.REQCANCELJOINPVPMATCH:
                    if (null == stReqCancelJoinPVPMatchPara)
                    {
                        stReqCancelJoinPVPMatchPara = new CSReqCancelJoinPVPMatchPara();
                    }
                    iRet = stReqCancelJoinPVPMatchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of CANCELJOINPVPMATCH. A construct error is returned unchanged,
                // and success reaches the shared return.
                case (Int64)HeadMainType.RESCANCELJOINPVPMATCH:
                    if (null == stResCancelJoinPVPMatchPara)
                    {
                        stResCancelJoinPVPMatchPara = new CSResCancelJoinPVPMatchPara();
                    }
                    iRet = stResCancelJoinPVPMatchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for NTYPVPMATCHREADY. stNtyPVPMatchReadyPara is created once
                // and reused.
                case (Int64)HeadMainType.NTYPVPMATCHREADY:
                    if (null == stNtyPVPMatchReadyPara)
                    {
                        stNtyPVPMatchReadyPara = new CSNtyPVPMatchReadyPara();
                    }
                    iRet = stNtyPVPMatchReadyPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETPVPMATCHRIVALINFO. The null guard allocates its object before
                // the first construct call.
                case (Int64)HeadMainType.REQGETPVPMATCHRIVALINFO:
                    if (null == stReqGetPVPMatchRivalInfoPara)
                    {
                        stReqGetPVPMatchRivalInfoPara = new CSReqGetPVPMatchRivalInfoPara();
                    }
                    iRet = stReqGetPVPMatchRivalInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETPVPMATCHRIVALINFO. The field is assigned before construct,
                // so it stays set even when construct fails.
                case (Int64)HeadMainType.RESGETPVPMATCHRIVALINFO:
                    if (null == stResGetPVPMatchRivalInfoPara)
                    {
                        stResGetPVPMatchRivalInfoPara = new CSResGetPVPMatchRivalInfoPara();
                    }
                    iRet = stResGetPVPMatchRivalInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for PVP matching timeout, separate from the
                // NTYMULMATCHINGTIMEOUT field further down.
                case (Int64)HeadMainType.NTYPVPMATCHINGTIMEOUT:
                    if (null == stNtyPVPMatchingTimeoutPara)
                    {
                        stNtyPVPMatchingTimeoutPara = new CSNtyPVPMatchingTimeoutPara();
                    }
                    iRet = stNtyPVPMatchingTimeoutPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETMATCHPLAYERNUMINFO. Only its own field changes, and its
                // construct result becomes iRet.
                case (Int64)HeadMainType.REQGETMATCHPLAYERNUMINFO:
                    if (null == stReqGetMatchPlayerNumInfoPara)
                    {
                        stReqGetMatchPlayerNumInfoPara = new CSReqGetMatchPlayerNumInfoPara();
                    }
                    iRet = stReqGetMatchPlayerNumInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetMatchPlayerNumInfoPara is reused across calls. A non-success construct
                // result ends the method at once.
                case (Int64)HeadMainType.RESGETMATCHPLAYERNUMINFO:
                    if (null == stResGetMatchPlayerNumInfoPara)
                    {
                        stResGetMatchPlayerNumInfoPara = new CSResGetMatchPlayerNumInfoPara();
                    }
                    iRet = stResGetMatchPlayerNumInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETSTATIONINFO, stored without a Para suffix in
                // stReqGetStationInfo. It is lazily allocated like every other field.
                case (Int64)HeadMainType.REQGETSTATIONINFO:
                    if (null == stReqGetStationInfo)
                    {
                        stReqGetStationInfo = new CSReqGetStationInfo();
                    }
                    iRet = stReqGetStationInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETSTATIONINFO. Selecting it leaves the UNLOCKSTATION and
                // GETSTATIONCFG fields untouched.
                case (Int64)HeadMainType.RESGETSTATIONINFO:
                    if (null == stResGetStationInfo)
                    {
                        stResGetStationInfo = new CSResGetStationInfo();
                    }
                    iRet = stResGetStationInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of UNLOCKSTATION. stReqUnlockStation is created only while null,
                // then constructed.
                case (Int64)HeadMainType.REQUNLOCKSTATION:
                    if (null == stReqUnlockStation)
                    {
                        stReqUnlockStation = new CSReqUnlockStation();
                    }
                    iRet = stReqUnlockStation.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of UNLOCKSTATION. A failed construct returns its code, leaving the
                // object in the field.
                case (Int64)HeadMainType.RESUNLOCKSTATION:
                    if (null == stResUnlockStation)
                    {
                        stResUnlockStation = new CSResUnlockStation();
                    }
                    iRet = stResUnlockStation.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETSTATIONCFG, separate from GETSTATIONINFO despite the similar
                // name. Each selector has its own field.
                case (Int64)HeadMainType.REQGETSTATIONCFG:
                    if (null == stReqGetStationCfg)
                    {
                        stReqGetStationCfg = new CSReqGetStationCfg();
                    }
                    iRet = stReqGetStationCfg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetStationCfg is the only field this selector writes. Success falls through
                // to the shared return.
                case (Int64)HeadMainType.RESGETSTATIONCFG:
                    if (null == stResGetStationCfg)
                    {
                        stResGetStationCfg = new CSResGetStationCfg();
                    }
                    iRet = stResGetStationCfg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETSTARMODECFG. The null test keeps the first construct call
                // from hitting a null reference.
                case (Int64)HeadMainType.REQGETSTARMODECFG:
                    if (null == stReqGetStarModeCfg)
                    {
                        stReqGetStarModeCfg = new CSReqGetStarModeCfg();
                    }
                    iRet = stReqGetStarModeCfg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETSTARMODECFG. The object is reused across calls, and only
                // construct is repeated.
                case (Int64)HeadMainType.RESGETSTARMODECFG:
                    if (null == stResGetStarModeCfg)
                    {
                        stResGetStarModeCfg = new CSResGetStarModeCfg();
                    }
                    iRet = stResGetStarModeCfg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of MULMATCHING, stored in stCSReqMulMatchingPara. The field is
                // allocated at most once.
                case (Int64)HeadMainType.REQMULMATCHING:
                    if (null == stCSReqMulMatchingPara)
                    {
                        stCSReqMulMatchingPara = new CSReqMulMatchingPara();
                    }
                    iRet = stCSReqMulMatchingPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of MULMATCHING. A construct error returns immediately with that
                // code.
                case (Int64)HeadMainType.RESMULMATCHING:
                    if (null == stCSResMulMatchingPara)
                    {
                        stCSResMulMatchingPara = new CSResMulMatchingPara();
                    }
                    iRet = stCSResMulMatchingPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The enum member reads MULGETMATCHINGRESULT while the field and type read
                // GetMulMatchingResult. Matching uses the enum's numeric value, so the order of
                // the words has no runtime effect.
                case (Int64)HeadMainType.REQMULGETMATCHINGRESULT:
                    if (null == stCSReqGetMulMatchingResultPara)
                    {
                        stCSReqGetMulMatchingResultPara = new CSReqGetMulMatchingResultPara();
                    }
                    iRet = stCSReqGetMulMatchingResultPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of the matching-result pair, held in
                // stCSResGetMulMatchingResultPara and reused on later calls.
                case (Int64)HeadMainType.RESMULGETMATCHINGRESULT:
                    if (null == stCSResGetMulMatchingResultPara)
                    {
                        stCSResGetMulMatchingResultPara = new CSResGetMulMatchingResultPara();
                    }
                    iRet = stCSResGetMulMatchingResultPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for multi-matching ready, kept separate from the PVP ready
                // notification above.
                case (Int64)HeadMainType.NTYMULMATCHINGREADY:
                    if (null == stCSNtyMulMatchingReadyPara)
                    {
                        stCSNtyMulMatchingReadyPara = new CSNtyMulMatchingReadyPara();
                    }
                    iRet = stCSNtyMulMatchingReadyPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of SWEEPSTATION, placed between the multi-matching cases but
                // unrelated to their fields.
                case (Int64)HeadMainType.REQSWEEPSTATION:
                    if (null == stReqSweepStationPara)
                    {
                        stReqSweepStationPara = new CSReqSweepStationPara();
                    }
                    iRet = stReqSweepStationPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of SWEEPSTATION. stResSweepStationPara is created lazily, and its
                // construct result decides the return.
                case (Int64)HeadMainType.RESSWEEPSTATION:
                    if (null == stResSweepStationPara)
                    {
                        stResSweepStationPara = new CSResSweepStationPara();
                    }
                    iRet = stResSweepStationPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for the multi-matching timeout.
                // stCSNtyMulMatchingTimeoutPara is created only while null.
                case (Int64)HeadMainType.NTYMULMATCHINGTIMEOUT:
                    if (null == stCSNtyMulMatchingTimeoutPara)
                    {
                        stCSNtyMulMatchingTimeoutPara = new CSNtyMulMatchingTimeoutPara();
                    }
                    iRet = stCSNtyMulMatchingTimeoutPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of MULCANCLEMATCHING, spelled Cancle in the enum, field and type
                // alike. Only this field is written.
                case (Int64)HeadMainType.REQMULCANCLEMATCHING:
                    if (null == stCSReqMulCancleMatchingPara)
                    {
                        stCSReqMulCancleMatchingPara = new CSReqMulCancleMatchingPara();
                    }
                    iRet = stCSReqMulCancleMatchingPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of MULCANCLEMATCHING. A failing construct returns at once, and
                // success reaches break.
                case (Int64)HeadMainType.RESMULCANCLEMATCHING:
                    if (null == stCSResMulCancleMatchingPara)
                    {
                        stCSResMulCancleMatchingPara = new CSResMulCancleMatchingPara();
                    }
                    iRet = stCSResMulCancleMatchingPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of BUYCOMMODITY. The field is assigned before construct runs, so a
                // failure still leaves it set.
                case (Int64)HeadMainType.REQBUYCOMMODITY:
                    if (null == stReqBuyCommodityPara)
                    {
                        stReqBuyCommodityPara = new CSReqBuyCommodityPara();
                    }
                    iRet = stReqBuyCommodityPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of BUYCOMMODITY. Choosing it leaves the request field and every
                // other branch unchanged.
                case (Int64)HeadMainType.RESBUYCOMMODITY:
                    if (null == stResBuyCommodityPara)
                    {
                        stResBuyCommodityPara = new CSResBuyCommodityPara();
                    }
                    iRet = stResBuyCommodityPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of IAPRECHARGE. stReqIapRechargePara is allocated on first use, and
                // construct runs on each call.
                case (Int64)HeadMainType.REQIAPRECHARGE:
                    if (null == stReqIapRechargePara)
                    {
                        stReqIapRechargePara = new CSReqIapRechargePara();
                    }
                    iRet = stReqIapRechargePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of IAPRECHARGE. A non-success construct code goes back to the
                // caller unchanged.
                case (Int64)HeadMainType.RESIAPRECHARGE:
                    if (null == stResIapRechargePara)
                    {
                        stResIapRechargePara = new CSResIapRechargePara();
                    }
                    iRet = stResIapRechargePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of BUYGIFTPACKAGE. The null guard prevents a construct call on an
                // unset field.
                case (Int64)HeadMainType.REQBUYGIFTPACKAGE:
                    if (null == stReqBuyGiftPackagePara)
                    {
                        stReqBuyGiftPackagePara = new CSReqBuyGiftPackagePara();
                    }
                    iRet = stReqBuyGiftPackagePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResBuyGiftPackagePara is reused across calls. On success the method returns
                // TDR_NO_ERROR.
                case (Int64)HeadMainType.RESBUYGIFTPACKAGE:
                    if (null == stResBuyGiftPackagePara)
                    {
                        stResBuyGiftPackagePara = new CSResBuyGiftPackagePara();
                    }
                    iRet = stResBuyGiftPackagePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of VEHICLEEXCHANGE, separate from the EXCHANGEDRIFTCAR cases
                // further down.
                case (Int64)HeadMainType.REQVEHICLEEXCHANGE:
                    if (null == stReqVehicleExchangePara)
                    {
                        stReqVehicleExchangePara = new CSReqVehicleExchangePara();
                    }
                    iRet = stReqVehicleExchangePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of VEHICLEEXCHANGE. A construct error ends the method with that
                // code, and the field stays assigned.
                case (Int64)HeadMainType.RESVEHICLEEXCHANGE:
                    if (null == stResVehicleExchangePara)
                    {
                        stResVehicleExchangePara = new CSResVehicleExchangePara();
                    }
                    iRet = stResVehicleExchangePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of USEITEM. Only stReqUseItemPara is written, and its construct
                // result becomes iRet.
                case (Int64)HeadMainType.REQUSEITEM:
                    if (null == stReqUseItemPara)
                    {
                        stReqUseItemPara = new CSReqUseItemPara();
                    }
                    iRet = stReqUseItemPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of USEITEM. The allocation runs once, and later calls go straight
                // to construct.
                case (Int64)HeadMainType.RESUSEITEM:
                    if (null == stResUseItemPara)
                    {
                        stResUseItemPara = new CSResUseItemPara();
                    }
                    iRet = stResUseItemPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of UPGRADEWEAPON. This selector leaves the jewel and vehicle
                // upgrade fields untouched.
                case (Int64)HeadMainType.REQUPGRADEWEAPON:
                    if (null == stReqUpgradeWeaponPara)
                    {
                        stReqUpgradeWeaponPara = new CSReqUpgradeWeaponPara();
                    }
                    iRet = stReqUpgradeWeaponPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of UPGRADEWEAPON. A failing construct returns at once, before the
                // break.
                case (Int64)HeadMainType.RESUPGRADEWEAPON:
                    if (null == stResUpgradeWeaponPara)
                    {
                        stResUpgradeWeaponPara = new CSResUpgradeWeaponPara();
                    }
                    iRet = stResUpgradeWeaponPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of UPGRADEJEWEL, stored in stCSReqUpgradeJewelPara. It is created
                // only while the field is null.
                case (Int64)HeadMainType.REQUPGRADEJEWEL:
                    if (null == stCSReqUpgradeJewelPara)
                    {
                        stCSReqUpgradeJewelPara = new CSReqUpgradeJewelPara();
                    }
                    iRet = stCSReqUpgradeJewelPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of UPGRADEJEWEL. Its construct code is the only status this branch
                // produces.
                case (Int64)HeadMainType.RESUPGRADEJEWEL:
                    if (null == stCSResUpgradeJewelPara)
                    {
                        stCSResUpgradeJewelPara = new CSResUpgradeJewelPara();
                    }
                    iRet = stCSResUpgradeJewelPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of ADVANCEJEWEL, separate from UPGRADEJEWEL. Each selector writes a
                // different field.
                case (Int64)HeadMainType.REQADVANCEJEWEL:
                    if (null == stCSReqAdvanceJewelPara)
                    {
                        stCSReqAdvanceJewelPara = new CSReqAdvanceJewelPara();
                    }
                    iRet = stCSReqAdvanceJewelPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResAdvanceJewelPara is reused across calls. A non-success construct result
                // returns unchanged.
                case (Int64)HeadMainType.RESADVANCEJEWEL:
                    if (null == stCSResAdvanceJewelPara)
                    {
                        stCSResAdvanceJewelPara = new CSResAdvanceJewelPara();
                    }
                    iRet = stCSResAdvanceJewelPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of MOUNTJEWEL. The null test guards its first construct call.
                case (Int64)HeadMainType.REQMOUNTJEWEL:
                    if (null == stCSReqMountJewelPara)
                    {
                        stCSReqMountJewelPara = new CSReqMountJewelPara();
                    }
                    iRet = stCSReqMountJewelPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of MOUNTJEWEL. Success reaches the shared return with
                // TDR_NO_ERROR.
                case (Int64)HeadMainType.RESMOUNTJEWEL:
                    if (null == stCSResMountJewelPara)
                    {
                        stCSResMountJewelPara = new CSResMountJewelPara();
                    }
                    iRet = stCSResMountJewelPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of TAKEOFFJEWEL, independent of the MOUNTJEWEL fields just above.
                case (Int64)HeadMainType.REQTAKEOFFJEWEL:
                    if (null == stCSReqTakeOffJewelPara)
                    {
                        stCSReqTakeOffJewelPara = new CSReqTakeOffJewelPara();
                    }
                    iRet = stCSReqTakeOffJewelPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of TAKEOFFJEWEL. The field is set before construct, so it stays
                // non-null if construct fails.
                case (Int64)HeadMainType.RESTAKEOFFJEWEL:
                    if (null == stCSResTakeOffJewelPara)
                    {
                        stCSResTakeOffJewelPara = new CSResTakeOffJewelPara();
                    }
                    iRet = stCSResTakeOffJewelPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of PUNCH. stCSReqPunchPara is allocated only once, and construct
                // runs on every matching call.
                case (Int64)HeadMainType.REQPUNCH:
                    if (null == stCSReqPunchPara)
                    {
                        stCSReqPunchPara = new CSReqPunchPara();
                    }
                    iRet = stCSReqPunchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of PUNCH. A construct error ends the method here with that error
                // code.
                case (Int64)HeadMainType.RESPUNCH:
                    if (null == stCSResPunchPara)
                    {
                        stCSResPunchPara = new CSResPunchPara();
                    }
                    iRet = stCSResPunchPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The enum member spells RESTANDLOCK while the field and type read ResetAndLock.
                // Matching is by the enum value, so the spelling difference has no effect at
                // runtime.
                case (Int64)HeadMainType.REQRESTANDLOCKJEWELATTRI:
                    if (null == stCSReqResetAndLockJewelAttriPara)
                    {
                        stCSReqResetAndLockJewelAttriPara = new CSReqResetAndLockJewelAttriPara();
                    }
                    iRet = stCSReqResetAndLockJewelAttriPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of the reset-and-lock pair, stored in
                // stCSResResetAndLockJewelAttriPara and reused across calls.
                case (Int64)HeadMainType.RESRESTANDLOCKJEWELATTRI:
                    if (null == stCSResResetAndLockJewelAttriPara)
                    {
                        stCSResResetAndLockJewelAttriPara = new CSResResetAndLockJewelAttriPara();
                    }
                    iRet = stCSResResetAndLockJewelAttriPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETJEWELMATERIALPRICECFG, separate from the
                // GETJEWELATTRIPRICECFG fields near the top.
                case (Int64)HeadMainType.REQGETJEWELMATERIALPRICECFG:
                    if (null == stCSReqGetJewelMaterialPriceCfgPara)
                    {
                        stCSReqGetJewelMaterialPriceCfgPara = new CSReqGetJewelMaterialPriceCfgPara();
                    }
                    iRet = stCSReqGetJewelMaterialPriceCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResGetJewelMaterialPriceCfgPara is lazily created. A failing construct
                // result is passed straight back.
                case (Int64)HeadMainType.RESGETJEWELMATERIALPRICECFG:
                    if (null == stCSResGetJewelMaterialPriceCfgPara)
                    {
                        stCSResGetJewelMaterialPriceCfgPara = new CSResGetJewelMaterialPriceCfgPara();
                    }
                    iRet = stCSResGetJewelMaterialPriceCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of SELLJEWELMATERIAL. Only stCSReqSellJewelMaterialPara changes for
                // this selector.
                case (Int64)HeadMainType.REQSELLJEWELMATERIAL:
                    if (null == stCSReqSellJewelMaterialPara)
                    {
                        stCSReqSellJewelMaterialPara = new CSReqSellJewelMaterialPara();
                    }
                    iRet = stCSReqSellJewelMaterialPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of SELLJEWELMATERIAL. On success control reaches break and then
                // the shared return.
                case (Int64)HeadMainType.RESSELLJEWELMATERIAL:
                    if (null == stCSResSellJewelMaterialPara)
                    {
                        stCSResSellJewelMaterialPara = new CSResSellJewelMaterialPara();
                    }
                    iRet = stCSResSellJewelMaterialPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of UPGRADEFIRE, stored in stCSReqUpGradeFirePara with a capital G.
                // The field is created only while null.
                case (Int64)HeadMainType.REQUPGRADEFIRE:
                    if (null == stCSReqUpGradeFirePara)
                    {
                        stCSReqUpGradeFirePara = new CSReqUpGradeFirePara();
                    }
                    iRet = stCSReqUpGradeFirePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of UPGRADEFIRE. A non-success construct code returns at once, with
                // the object already stored.
                case (Int64)HeadMainType.RESUPGRADEFIRE:
                    if (null == stCSResUpGradeFirePara)
                    {
                        stCSResUpGradeFirePara = new CSResUpGradeFirePara();
                    }
                    iRet = stCSResUpGradeFirePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETFIREEXPLOREPOINT. The null guard allocates its object before
                // the first construct.
                case (Int64)HeadMainType.REQGETFIREEXPLOREPOINT:
                    if (null == stCSReqGetFireExplorePointPara)
                    {
                        stCSReqGetFireExplorePointPara = new CSReqGetFireExplorePointPara();
                    }
                    iRet = stCSReqGetFireExplorePointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETFIREEXPLOREPOINT. Selecting it leaves the EXPLOREFIREFRAG
                // fields below unchanged.
                case (Int64)HeadMainType.RESGETFIREEXPLOREPOINT:
                    if (null == stCSResGetFireExplorePointPara)
                    {
                        stCSResGetFireExplorePointPara = new CSResGetFireExplorePointPara();
                    }
                    iRet = stCSResGetFireExplorePointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of EXPLOREFIREFRAG. stCSReqExploreFireFragPara is reused on later
                // calls.
                case (Int64)HeadMainType.REQEXPLOREFIREFRAG:
                    if (null == stCSReqExploreFireFragPara)
                    {
                        stCSReqExploreFireFragPara = new CSReqExploreFireFragPara();
                    }
                    iRet = stCSReqExploreFireFragPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stCSResExploreFireFragPara is written only here. Its construct result is the
                // method's result for this selector.
                case (Int64)HeadMainType.RESEXPLOREFIREFRAG:
                    if (null == stCSResExploreFireFragPara)
                    {
                        stCSResExploreFireFragPara = new CSResExploreFireFragPara();
                    }
                    iRet = stCSResExploreFireFragPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of BUYTCARPART, separate from the NTYTCARPARTBUYNUMUPDATED
                // notification field above.
                case (Int64)HeadMainType.REQBUYTCARPART:
                    if (null == stCSReqBuyTCarPartPara)
                    {
                        stCSReqBuyTCarPartPara = new CSReqBuyTCarPartPara();
                    }
                    iRet = stCSReqBuyTCarPartPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of BUYTCARPART. A failed construct returns its code, and the new
                // object stays in the field.
                case (Int64)HeadMainType.RESBUYTCARPART:
                    if (null == stCSResBuyTCarPartPara)
                    {
                        stCSResBuyTCarPartPara = new CSResBuyTCarPartPara();
                    }
                    iRet = stCSResBuyTCarPartPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of SELLDRIFTCAR. Only stCSReqSellDriftCarPara is touched by this
                // selector.
                case (Int64)HeadMainType.REQSELLDRIFTCAR:
                    if (null == stCSReqSellDriftCarPara)
                    {
                        stCSReqSellDriftCarPara = new CSReqSellDriftCarPara();
                    }
                    iRet = stCSReqSellDriftCarPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of SELLDRIFTCAR. The field is allocated once and constructed on
                // each matching call.
                case (Int64)HeadMainType.RESSELLDRIFTCAR:
                    if (null == stCSResSellDriftCarPara)
                    {
                        stCSResSellDriftCarPara = new CSResSellDriftCarPara();
                    }
                    iRet = stCSResSellDriftCarPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETDRIFTCARDEPOSE. The null check comes before construct, so a
                // first call cannot dereference null.
                case (Int64)HeadMainType.REQGETDRIFTCARDEPOSE:
                    if (null == stCSReqGetDriftCarDeposePara)
                    {
                        stCSReqGetDriftCarDeposePara = new CSReqGetDriftCarDeposePara();
                    }
                    iRet = stCSReqGetDriftCarDeposePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETDRIFTCARDEPOSE. Success yields TDR_NO_ERROR through the
                // shared return.
                case (Int64)HeadMainType.RESGETDRIFTCARDEPOSE:
                    if (null == stCSResGetDriftCarDeposePara)
                    {
                        stCSResGetDriftCarDeposePara = new CSResGetDriftCarDeposePara();
                    }
                    iRet = stCSResGetDriftCarDeposePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of DRIFTCONSUME. stCSReqDriftConsumePara is created lazily, and its
                // construct decides the return.
                case (Int64)HeadMainType.REQDRIFTCONSUME:
                    if (null == stCSReqDriftConsumePara)
                    {
                        stCSReqDriftConsumePara = new CSReqDriftConsumePara();
                    }
                    iRet = stCSReqDriftConsumePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of DRIFTCONSUME. A construct error is returned unchanged, skipping
                // break.
                case (Int64)HeadMainType.RESDRIFTCONSUME:
                    if (null == stCSResDriftConsumePara)
                    {
                        stCSResDriftConsumePara = new CSResDriftConsumePara();
                    }
                    iRet = stCSResDriftConsumePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETFRIENDLIST, distinct from the in-game friend and
                // recommendation fields later in the switch.
                case (Int64)HeadMainType.REQGETFRIENDLIST:
                    if (null == stReqGetFriendListPara)
                    {
                        stReqGetFriendListPara = new CSReqGetFriendListPara();
                    }
                    iRet = stReqGetFriendListPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetFriendListPara is reused across calls. On failure its construct code
                // goes back to the caller.
                case (Int64)HeadMainType.RESGETFRIENDLIST:
                    if (null == stResGetFriendListPara)
                    {
                        stResGetFriendListPara = new CSResGetFriendListPara();
                    }
                    iRet = stResGetFriendListPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETFRIENDCHALLENGEINFO. Only its own field is written for this
                // selector.
                case (Int64)HeadMainType.REQGETFRIENDCHALLENGEINFO:
                    if (null == stReqGetFriendChallengeInfoPara)
                    {
                        stReqGetFriendChallengeInfoPara = new CSReqGetFriendChallengeInfoPara();
                    }
                    iRet = stReqGetFriendChallengeInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETFRIENDCHALLENGEINFO. The field is assigned before construct,
                // so it stays set on failure.
                case (Int64)HeadMainType.RESGETFRIENDCHALLENGEINFO:
                    if (null == stResGetFriendChallengeInfoPara)
                    {
                        stResGetFriendChallengeInfoPara = new CSResGetFriendChallengeInfoPara();
                    }
                    iRet = stResGetFriendChallengeInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of SENDFRIENDTIREGIFT, separate from the REFILLTIRE fields near the
                // top.
                case (Int64)HeadMainType.REQSENDFRIENDTIREGIFT:
                    if (null == stReqSendFriendTireGiftPara)
                    {
                        stReqSendFriendTireGiftPara = new CSReqSendFriendTireGiftPara();
                    }
                    iRet = stReqSendFriendTireGiftPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of SENDFRIENDTIREGIFT. A success falls through to break and the
                // final return.
                case (Int64)HeadMainType.RESSENDFRIENDTIREGIFT:
                    if (null == stResSendFriendTireGiftPara)
                    {
                        stResSendFriendTireGiftPara = new CSResSendFriendTireGiftPara();
                    }
                    iRet = stResSendFriendTireGiftPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of FRIENDGETINVITATIONINFO. stReqFriendGetInvitationInfoPara is
                // allocated only while null.
                case (Int64)HeadMainType.REQFRIENDGETINVITATIONINFO:
                    if (null == stReqFriendGetInvitationInfoPara)
                    {
                        stReqFriendGetInvitationInfoPara = new CSReqFriendGetInvitationInfoPara();
                    }
                    iRet = stReqFriendGetInvitationInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of FRIENDGETINVITATIONINFO. A non-success construct result ends
                // the method with that code.
                case (Int64)HeadMainType.RESFRIENDGETINVITATIONINFO:
                    if (null == stResFriendGetInvitationInfoPara)
                    {
                        stResFriendGetInvitationInfoPara = new CSResFriendGetInvitationInfoPara();
                    }
                    iRet = stResFriendGetInvitationInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of FRIENDGETINVITATIONAWARD, distinct from the INFO pair above and
                // from the INVITEFRIENDSAWARD cases at the end.
                case (Int64)HeadMainType.REQFRIENDGETINVITATIONAWARD:
                    if (null == stReqFriendGetInvitationAwardPara)
                    {
                        stReqFriendGetInvitationAwardPara = new CSReqFriendGetInvitationAwardPara();
                    }
                    iRet = stReqFriendGetInvitationAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResFriendGetInvitationAwardPara is reused across calls. Its construct code
                // becomes the method's result.
                case (Int64)HeadMainType.RESFRIENDGETINVITATIONAWARD:
                    if (null == stResFriendGetInvitationAwardPara)
                    {
                        stResFriendGetInvitationAwardPara = new CSResFriendGetInvitationAwardPara();
                    }
                    iRet = stResFriendGetInvitationAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of FRIENDCLEARLASTWEEKRANK. The null guard allocates the object
                // before the first construct.
                case (Int64)HeadMainType.REQFRIENDCLEARLASTWEEKRANK:
                    if (null == stReqFriendClearLastWeekRankPara)
                    {
                        stReqFriendClearLastWeekRankPara = new CSReqFriendClearLastWeekRankPara();
                    }
                    iRet = stReqFriendClearLastWeekRankPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of FRIENDCLEARLASTWEEKRANK. A failing construct returns
                // immediately, and the object stays assigned.
                case (Int64)HeadMainType.RESFRIENDCLEARLASTWEEKRANK:
                    if (null == stResFriendClearLastWeekRankPara)
                    {
                        stResFriendClearLastWeekRankPara = new CSResFriendClearLastWeekRankPara();
                    }
                    iRet = stResFriendClearLastWeekRankPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of FRIENDGETFUND. Only stReqFriendGetFundPara changes for this
                // selector.
                case (Int64)HeadMainType.REQFRIENDGETFUND:
                    if (null == stReqFriendGetFundPara)
                    {
                        stReqFriendGetFundPara = new CSReqFriendGetFundPara();
                    }
                    iRet = stReqFriendGetFundPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of FRIENDGETFUND. On success the method returns TDR_NO_ERROR via
                // the shared return.
                case (Int64)HeadMainType.RESFRIENDGETFUND:
                    if (null == stResFriendGetFundPara)
                    {
                        stResFriendGetFundPara = new CSResFriendGetFundPara();
                    }
                    iRet = stResFriendGetFundPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of FRIENDRELAYBIND, separate from the GETFRIENDRELAYINFO pair that
                // follows.
                case (Int64)HeadMainType.REQFRIENDRELAYBIND:
                    if (null == stReqFriendRelayBindPara)
                    {
                        stReqFriendRelayBindPara = new CSReqFriendRelayBindPara();
                    }
                    iRet = stReqFriendRelayBindPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of FRIENDRELAYBIND. The object is reused on later calls, and only
                // construct is repeated.
                case (Int64)HeadMainType.RESFRIENDRELAYBIND:
                    if (null == stResFriendRelayBindPara)
                    {
                        stResFriendRelayBindPara = new CSResFriendRelayBindPara();
                    }
                    iRet = stResFriendRelayBindPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETFRIENDRELAYINFO. stReqGetFriendRelayInfoPara is created on
                // first use only.
                case (Int64)HeadMainType.REQGETFRIENDRELAYINFO:
                    if (null == stReqGetFriendRelayInfoPara)
                    {
                        stReqGetFriendRelayInfoPara = new CSReqGetFriendRelayInfoPara();
                    }
                    iRet = stReqGetFriendRelayInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETFRIENDRELAYINFO. A construct error returns at once with that
                // code.
                case (Int64)HeadMainType.RESGETFRIENDRELAYINFO:
                    if (null == stResGetFriendRelayInfoPara)
                    {
                        stResGetFriendRelayInfoPara = new CSResGetFriendRelayInfoPara();
                    }
                    iRet = stResGetFriendRelayInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of ADDINGAMEFRIEND, stored in stCSReqAddInGameFriendPara. It is
                // allocated at most once.
                case (Int64)HeadMainType.REQADDINGAMEFRIEND:
                    if (null == stCSReqAddInGameFriendPara)
                    {
                        stCSReqAddInGameFriendPara = new CSReqAddInGameFriendPara();
                    }
                    iRet = stCSReqAddInGameFriendPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of ADDINGAMEFRIEND. Choosing it leaves the feedback and delete
                // friend fields untouched.
                case (Int64)HeadMainType.RESADDINGAMEFRIEND:
                    if (null == stCSResAddInGameFriendPara)
                    {
                        stCSResAddInGameFriendPara = new CSResAddInGameFriendPara();
                    }
                    iRet = stCSResAddInGameFriendPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The enum member uses FB where the field and type read FeedBack.
                // stCSReqFeedBackAddInGameFriendPara is still the field this selector fills.
                case (Int64)HeadMainType.REQFBADDINGAMEFRIEND:
                    if (null == stCSReqFeedBackAddInGameFriendPara)
                    {
                        stCSReqFeedBackAddInGameFriendPara = new CSReqFeedBackAddInGameFriendPara();
                    }
                    iRet = stCSReqFeedBackAddInGameFriendPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of FBADDINGAMEFRIEND, held in stCSResFeedBackAddInGameFriendPara.
                // A failed construct returns that code.
                case (Int64)HeadMainType.RESFBADDINGAMEFRIEND:
                    if (null == stCSResFeedBackAddInGameFriendPara)
                    {
                        stCSResFeedBackAddInGameFriendPara = new CSResFeedBackAddInGameFriendPara();
                    }
                    iRet = stCSResFeedBackAddInGameFriendPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The enum member abbreviates DEL while the field and type spell Delete. Only
                // stCSReqDeleteInGameFriendPara is written.
                case (Int64)HeadMainType.REQDELINGAMEFRIEND:
                    if (null == stCSReqDeleteInGameFriendPara)
                    {
                        stCSReqDeleteInGameFriendPara = new CSReqDeleteInGameFriendPara();
                    }
                    iRet = stCSReqDeleteInGameFriendPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of DELINGAMEFRIEND. The field is set before construct, so it
                // remains non-null even on failure.
                case (Int64)HeadMainType.RESDELINGAMEFRIEND:
                    if (null == stCSResDeleteInGameFriendPara)
                    {
                        stCSResDeleteInGameFriendPara = new CSResDeleteInGameFriendPara();
                    }
                    iRet = stCSResDeleteInGameFriendPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETFRIENDSTATE, stored without a Para suffix. The null test
                // guards its first construct call.
                case (Int64)HeadMainType.REQGETFRIENDSTATE:
                    if (null == stCSReqGetFriendState)
                    {
                        stCSReqGetFriendState = new CSReqGetFriendState();
                    }
                    iRet = stCSReqGetFriendState.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETFRIENDSTATE. Success reaches break and the shared return
                // with TDR_NO_ERROR.
                case (Int64)HeadMainType.RESGETFRIENDSTATE:
                    if (null == stCSResGetFriendState)
                    {
                        stCSResGetFriendState = new CSResGetFriendState();
                    }
                    iRet = stCSResGetFriendState.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETRECOMMENDFRIENDS. stCSReqGetRecommendFriendsPara is created
                // lazily and reused.
                case (Int64)HeadMainType.REQGETRECOMMENDFRIENDS:
                    if (null == stCSReqGetRecommendFriendsPara)
                    {
                        stCSReqGetRecommendFriendsPara = new CSReqGetRecommendFriendsPara();
                    }
                    iRet = stCSReqGetRecommendFriendsPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETRECOMMENDFRIENDS. A non-success construct code is returned
                // unchanged.
                case (Int64)HeadMainType.RESGETRECOMMENDFRIENDS:
                    if (null == stCSResGetRecommendFriendsPara)
                    {
                        stCSResGetRecommendFriendsPara = new CSResGetRecommendFriendsPara();
                    }
                    iRet = stCSResGetRecommendFriendsPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of REFITVEHICLE, separate from the SPECIALCARREFIT and TCARREFIT
                // fields below.
                case (Int64)HeadMainType.REQREFITVEHICLE:
                    if (null == stReqRefitVehiclePara)
                    {
                        stReqRefitVehiclePara = new CSReqRefitVehiclePara();
                    }
                    iRet = stReqRefitVehiclePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of REFITVEHICLE. Only stResRefitVehiclePara is written, and its
                // construct result decides the return.
                case (Int64)HeadMainType.RESREFITVEHICLE:
                    if (null == stResRefitVehiclePara)
                    {
                        stResRefitVehiclePara = new CSResRefitVehiclePara();
                    }
                    iRet = stResRefitVehiclePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of UPGRADEVEHICLE. The allocation happens only while the field is
                // null.
                case (Int64)HeadMainType.REQUPGRADEVEHICLE:
                    if (null == stReqUpgradeVehiclePara)
                    {
                        stReqUpgradeVehiclePara = new CSReqUpgradeVehiclePara();
                    }
                    iRet = stReqUpgradeVehiclePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of UPGRADEVEHICLE. A construct error ends the method with the
                // object already stored.
                case (Int64)HeadMainType.RESUPGRADEVEHICLE:
                    if (null == stResUpgradeVehiclePara)
                    {
                        stResUpgradeVehiclePara = new CSResUpgradeVehiclePara();
                    }
                    iRet = stResUpgradeVehiclePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETVEHICLEACTIVITYINFO. This selector leaves the other vehicle
                // fields as they were.
                case (Int64)HeadMainType.REQGETVEHICLEACTIVITYINFO:
                    if (null == stReqGetVehicleActivityInfoPara)
                    {
                        stReqGetVehicleActivityInfoPara = new CSReqGetVehicleActivityInfoPara();
                    }
                    iRet = stReqGetVehicleActivityInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // stResGetVehicleActivityInfoPara is reused across calls. On success iRet stays
                // TDR_NO_ERROR.
                case (Int64)HeadMainType.RESGETVEHICLEACTIVITYINFO:
                    if (null == stResGetVehicleActivityInfoPara)
                    {
                        stResGetVehicleActivityInfoPara = new CSResGetVehicleActivityInfoPara();
                    }
                    iRet = stResGetVehicleActivityInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETVEHICLEDEFSKILLINFO. The null guard allocates its object
                // before the first construct.
                case (Int64)HeadMainType.REQGETVEHICLEDEFSKILLINFO:
                    if (null == stCSReqGetVehicleDefSkillInfoPara)
                    {
                        stCSReqGetVehicleDefSkillInfoPara = new CSReqGetVehicleDefSkillInfoPara();
                    }
                    iRet = stCSReqGetVehicleDefSkillInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETVEHICLEDEFSKILLINFO. A failing construct returns its own
                // code at once.
                case (Int64)HeadMainType.RESGETVEHICLEDEFSKILLINFO:
                    if (null == stCSResGetVehicleDefSkillInfoPara)
                    {
                        stCSResGetVehicleDefSkillInfoPara = new CSResGetVehicleDefSkillInfoPara();
                    }
                    iRet = stCSResGetVehicleDefSkillInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETVEHICLECHANGEPOWERCFG, separate from the CHANGEPOWER pair
                // that follows.
                case (Int64)HeadMainType.REQGETVEHICLECHANGEPOWERCFG:
                    if (null == stCSReqGetVehicleChangePowerCfgPara)
                    {
                        stCSReqGetVehicleChangePowerCfgPara = new CSReqGetVehicleChangePowerCfgPara();
                    }
                    iRet = stCSReqGetVehicleChangePowerCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETVEHICLECHANGEPOWERCFG. The field keeps its instance between
                // calls.
                case (Int64)HeadMainType.RESGETVEHICLECHANGEPOWERCFG:
                    if (null == stCSResGetVehicleChangePowerCfgPara)
                    {
                        stCSResGetVehicleChangePowerCfgPara = new CSResGetVehicleChangePowerCfgPara();
                    }
                    iRet = stCSResGetVehicleChangePowerCfgPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of CHANGEPOWER. Only stCSReqChangePowerPara is touched for this
                // selector.
                case (Int64)HeadMainType.REQCHANGEPOWER:
                    if (null == stCSReqChangePowerPara)
                    {
                        stCSReqChangePowerPara = new CSReqChangePowerPara();
                    }
                    iRet = stCSReqChangePowerPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of CHANGEPOWER. The field is assigned before construct, so a
                // failure leaves it set.
                case (Int64)HeadMainType.RESCHANGEPOWER:
                    if (null == stCSResChangePowerPara)
                    {
                        stCSResChangePowerPara = new CSResChangePowerPara();
                    }
                    iRet = stCSResChangePowerPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of SPECIALCARREFIT. stCSReqSpecialCarRefitPara is created lazily,
                // then constructed.
                case (Int64)HeadMainType.REQSPECIALCARREFIT:
                    if (null == stCSReqSpecialCarRefitPara)
                    {
                        stCSReqSpecialCarRefitPara = new CSReqSpecialCarRefitPara();
                    }
                    iRet = stCSReqSpecialCarRefitPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of SPECIALCARREFIT. A success falls through to the shared return.
                case (Int64)HeadMainType.RESSPECIALCARREFIT:
                    if (null == stCSResSpecialCarRefitPara)
                    {
                        stCSResSpecialCarRefitPara = new CSResSpecialCarRefitPara();
                    }
                    iRet = stCSResSpecialCarRefitPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of TCARREFIT, independent of REFITVEHICLE and SPECIALCARREFIT. Each
                // selector has its own field.
                case (Int64)HeadMainType.REQTCARREFIT:
                    if (null == stCSReqTCarRefitPara)
                    {
                        stCSReqTCarRefitPara = new CSReqTCarRefitPara();
                    }
                    iRet = stCSReqTCarRefitPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of TCARREFIT. A non-success construct result returns at once.
                case (Int64)HeadMainType.RESTCARREFIT:
                    if (null == stCSResTCarRefitPara)
                    {
                        stCSResTCarRefitPara = new CSResTCarRefitPara();
                    }
                    iRet = stCSResTCarRefitPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of TCARSKILLUPGRADE. The null check guards the first construct on
                // stCSReqTCarSkillUpgradePara.
                case (Int64)HeadMainType.REQTCARSKILLUPGRADE:
                    if (null == stCSReqTCarSkillUpgradePara)
                    {
                        stCSReqTCarSkillUpgradePara = new CSReqTCarSkillUpgradePara();
                    }
                    iRet = stCSReqTCarSkillUpgradePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of TCARSKILLUPGRADE. The same object is reused on later calls with
                // this selector.
                case (Int64)HeadMainType.RESTCARSKILLUPGRADE:
                    if (null == stCSResTCarSkillUpgradePara)
                    {
                        stCSResTCarSkillUpgradePara = new CSResTCarSkillUpgradePara();
                    }
                    iRet = stCSResTCarSkillUpgradePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of TCARACTIVE. Only its own field is written, and its construct
                // result becomes iRet.
                case (Int64)HeadMainType.REQTCARACTIVE:
                    if (null == stCSReqTCarActivePara)
                    {
                        stCSReqTCarActivePara = new CSReqTCarActivePara();
                    }
                    iRet = stCSReqTCarActivePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of TCARACTIVE. A construct error is returned unchanged, and the
                // field stays assigned.
                case (Int64)HeadMainType.RESTCARACTIVE:
                    if (null == stCSResTCarActivePara)
                    {
                        stCSResTCarActivePara = new CSResTCarActivePara();
                    }
                    iRet = stCSResTCarActivePara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of EXCHANGEDRIFTCAR, separate from the VEHICLEEXCHANGE fields
                // earlier in the switch.
                case (Int64)HeadMainType.REQEXCHANGEDRIFTCAR:
                    if (null == stCSReqExchangeDriftCarPara)
                    {
                        stCSReqExchangeDriftCarPara = new CSReqExchangeDriftCarPara();
                    }
                    iRet = stCSReqExchangeDriftCarPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of EXCHANGEDRIFTCAR. On success the method returns TDR_NO_ERROR.
                case (Int64)HeadMainType.RESEXCHANGEDRIFTCAR:
                    if (null == stCSResExchangeDriftCarPara)
                    {
                        stCSResExchangeDriftCarPara = new CSResExchangeDriftCarPara();
                    }
                    iRet = stCSResExchangeDriftCarPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of UPGRADEDRIFTCARPARTS. stCSReqUpgradeDriftCarPartsPara is
                // allocated only while null.
                case (Int64)HeadMainType.REQUPGRADEDRIFTCARPARTS:
                    if (null == stCSReqUpgradeDriftCarPartsPara)
                    {
                        stCSReqUpgradeDriftCarPartsPara = new CSReqUpgradeDriftCarPartsPara();
                    }
                    iRet = stCSReqUpgradeDriftCarPartsPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of UPGRADEDRIFTCARPARTS. A failing construct ends the method with
                // that code.
                case (Int64)HeadMainType.RESUPGRADEDRIFTCARPARTS:
                    if (null == stCSResUpgradeDriftCarPartsPara)
                    {
                        stCSResUpgradeDriftCarPartsPara = new CSResUpgradeDriftCarPartsPara();
                    }
                    iRet = stCSResUpgradeDriftCarPartsPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of ADVANCEDDRIFTCARPARTS, distinct from the UPGRADE parts pair
                // above.
                case (Int64)HeadMainType.REQADVANCEDDRIFTCARPARTS:
                    if (null == stCSReqAdvancedDriftCarPartsPara)
                    {
                        stCSReqAdvancedDriftCarPartsPara = new CSReqAdvancedDriftCarPartsPara();
                    }
                    iRet = stCSReqAdvancedDriftCarPartsPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of ADVANCEDDRIFTCARPARTS. The field is reused, and only construct
                // runs again on later calls.
                case (Int64)HeadMainType.RESADVANCEDDRIFTCARPARTS:
                    if (null == stCSResAdvancedDriftCarPartsPara)
                    {
                        stCSResAdvancedDriftCarPartsPara = new CSResAdvancedDriftCarPartsPara();
                    }
                    iRet = stCSResAdvancedDriftCarPartsPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of UPGRADEDRIFTCAR, separate from the parts and skill upgrade
                // fields around it.
                case (Int64)HeadMainType.REQUPGRADEDRIFTCAR:
                    if (null == stCSReqUpgradeDriftCarPara)
                    {
                        stCSReqUpgradeDriftCarPara = new CSReqUpgradeDriftCarPara();
                    }
                    iRet = stCSReqUpgradeDriftCarPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of UPGRADEDRIFTCAR. A non-success construct code is passed
                // straight back.
                case (Int64)HeadMainType.RESUPGRADEDRIFTCAR:
                    if (null == stCSResUpgradeDriftCarPara)
                    {
                        stCSResUpgradeDriftCarPara = new CSResUpgradeDriftCarPara();
                    }
                    iRet = stCSResUpgradeDriftCarPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of ADVANCEDDRIFTCAR. The null test guards its first construct call.
                case (Int64)HeadMainType.REQADVANCEDDRIFTCAR:
                    if (null == stCSReqAdvancedDriftCarPara)
                    {
                        stCSReqAdvancedDriftCarPara = new CSReqAdvancedDriftCarPara();
                    }
                    iRet = stCSReqAdvancedDriftCarPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of ADVANCEDDRIFTCAR. Success reaches break and then the shared
                // return.
                case (Int64)HeadMainType.RESADVANCEDDRIFTCAR:
                    if (null == stCSResAdvancedDriftCarPara)
                    {
                        stCSResAdvancedDriftCarPara = new CSResAdvancedDriftCarPara();
                    }
                    iRet = stCSResAdvancedDriftCarPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of COMBINEREFORMMATERIAL. stCSReqCombineReformMaterialPara is
                // created once and reused.
                case (Int64)HeadMainType.REQCOMBINEREFORMMATERIAL:
                    if (null == stCSReqCombineReformMaterialPara)
                    {
                        stCSReqCombineReformMaterialPara = new CSReqCombineReformMaterialPara();
                    }
                    iRet = stCSReqCombineReformMaterialPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of COMBINEREFORMMATERIAL. A construct error returns immediately
                // with the object kept in the field.
                case (Int64)HeadMainType.RESCOMBINEREFORMMATERIAL:
                    if (null == stCSResCombineReformMaterialPara)
                    {
                        stCSResCombineReformMaterialPara = new CSResCombineReformMaterialPara();
                    }
                    iRet = stCSResCombineReformMaterialPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of UPGRADEDRIFTCARSKILL. Only this field changes for this selector.
                case (Int64)HeadMainType.REQUPGRADEDRIFTCARSKILL:
                    if (null == stCSReqUpgradeDriftCarSkillPara)
                    {
                        stCSReqUpgradeDriftCarSkillPara = new CSReqUpgradeDriftCarSkillPara();
                    }
                    iRet = stCSReqUpgradeDriftCarSkillPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of UPGRADEDRIFTCARSKILL. Its construct code becomes the method's
                // result.
                case (Int64)HeadMainType.RESUPGRADEDRIFTCARSKILL:
                    if (null == stCSResUpgradeDriftCarSkillPara)
                    {
                        stCSResUpgradeDriftCarSkillPara = new CSResUpgradeDriftCarSkillPara();
                    }
                    iRet = stCSResUpgradeDriftCarSkillPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of SETPLAYERPOSITION, separate from the DELPLAYERPOSITION pair that
                // follows.
                case (Int64)HeadMainType.REQSETPLAYERPOSITION:
                    if (null == stReqSetPlayerPositionPara)
                    {
                        stReqSetPlayerPositionPara = new CSReqSetPlayerPositionPara();
                    }
                    iRet = stReqSetPlayerPositionPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of SETPLAYERPOSITION. The field is assigned before construct, so
                // it stays set if construct fails.
                case (Int64)HeadMainType.RESSETPLAYERPOSITION:
                    if (null == stResSetPlayerPositionPara)
                    {
                        stResSetPlayerPositionPara = new CSResSetPlayerPositionPara();
                    }
                    iRet = stResSetPlayerPositionPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of DELPLAYERPOSITION. stReqDelPlayerPositionPara is allocated only
                // while null.
                case (Int64)HeadMainType.REQDELPLAYERPOSITION:
                    if (null == stReqDelPlayerPositionPara)
                    {
                        stReqDelPlayerPositionPara = new CSReqDelPlayerPositionPara();
                    }
                    iRet = stReqDelPlayerPositionPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of DELPLAYERPOSITION. A success leaves iRet at TDR_NO_ERROR.
                case (Int64)HeadMainType.RESDELPLAYERPOSITION:
                    if (null == stResDelPlayerPositionPara)
                    {
                        stResDelPlayerPositionPara = new CSResDelPlayerPositionPara();
                    }
                    iRet = stResDelPlayerPositionPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETNEARPLAYERLIST. The null guard allocates its object before
                // the first construct.
                case (Int64)HeadMainType.REQGETNEARPLAYERLIST:
                    if (null == stReqGetNearPlayerListPara)
                    {
                        stReqGetNearPlayerListPara = new CSReqGetNearPlayerListPara();
                    }
                    iRet = stReqGetNearPlayerListPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETNEARPLAYERLIST. A non-success construct result ends the
                // method at once.
                case (Int64)HeadMainType.RESGETNEARPLAYERLIST:
                    if (null == stResGetNearPlayerListPara)
                    {
                        stResGetNearPlayerListPara = new CSResGetNearPlayerListPara();
                    }
                    iRet = stResGetNearPlayerListPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETTASKLIST, separate from GETTASKAWARD and the NTYTASKUPDATED
                // field.
                case (Int64)HeadMainType.REQGETTASKLIST:
                    if (null == stReqGetTaskListPara)
                    {
                        stReqGetTaskListPara = new CSReqGetTaskListPara();
                    }
                    iRet = stReqGetTaskListPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETTASKLIST. The object is reused on later calls with this
                // selector.
                case (Int64)HeadMainType.RESGETTASKLIST:
                    if (null == stResGetTaskListPara)
                    {
                        stResGetTaskListPara = new CSResGetTaskListPara();
                    }
                    iRet = stResGetTaskListPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETTASKAWARD. Only stReqGetTaskAwardPara is written.
                case (Int64)HeadMainType.REQGETTASKAWARD:
                    if (null == stReqGetTaskAwardPara)
                    {
                        stReqGetTaskAwardPara = new CSReqGetTaskAwardPara();
                    }
                    iRet = stReqGetTaskAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETTASKAWARD. A construct error is returned unchanged.
                case (Int64)HeadMainType.RESGETTASKAWARD:
                    if (null == stResGetTaskAwardPara)
                    {
                        stResGetTaskAwardPara = new CSResGetTaskAwardPara();
                    }
                    iRet = stResGetTaskAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETACCLOGINTASKINFO. stReqGetAccLoginTaskInfoPara is created
                // lazily, then constructed.
                case (Int64)HeadMainType.REQGETACCLOGINTASKINFO:
                    if (null == stReqGetAccLoginTaskInfoPara)
                    {
                        stReqGetAccLoginTaskInfoPara = new CSReqGetAccLoginTaskInfoPara();
                    }
                    iRet = stReqGetAccLoginTaskInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETACCLOGINTASKINFO. Success falls through to the shared
                // return.
                case (Int64)HeadMainType.RESGETACCLOGINTASKINFO:
                    if (null == stResGetAccLoginTaskInfoPara)
                    {
                        stResGetAccLoginTaskInfoPara = new CSResGetAccLoginTaskInfoPara();
                    }
                    iRet = stResGetAccLoginTaskInfoPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETCONTINUEDLOGINAWARD, separate from the IMPL variant that
                // follows. Each has its own field.
                case (Int64)HeadMainType.REQGETCONTINUEDLOGINAWARD:
                    if (null == stReqGetContinuedLoginAwardPara)
                    {
                        stReqGetContinuedLoginAwardPara = new CSReqGetContinuedLoginAwardPara();
                    }
                    iRet = stReqGetContinuedLoginAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETCONTINUEDLOGINAWARD. A failing construct returns at once
                // with the object assigned.
                case (Int64)HeadMainType.RESGETCONTINUEDLOGINAWARD:
                    if (null == stResGetContinuedLoginAwardPara)
                    {
                        stResGetContinuedLoginAwardPara = new CSResGetContinuedLoginAwardPara();
                    }
                    iRet = stResGetContinuedLoginAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The type here is CSReqGetConLoginAwardImplPara, although the field is
                // stReqGetContinuedLoginAwardImplPara. The field's declared type must accept this
                // class for the assignment to compile.
                case (Int64)HeadMainType.REQGETCONTINUEDLOGINAWARDIMPL:
                    if (null == stReqGetContinuedLoginAwardImplPara)
                    {
                        stReqGetContinuedLoginAwardImplPara = new CSReqGetConLoginAwardImplPara();
                    }
                    iRet = stReqGetContinuedLoginAwardImplPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // The response field likewise holds CSResGetConLoginAwardImplPara. It is created
                // lazily, and its construct result is returned on failure.
                case (Int64)HeadMainType.RESGETCONTINUEDLOGINAWARDIMPL:
                    if (null == stResGetContinuedLoginAwardImplPara)
                    {
                        stResGetContinuedLoginAwardImplPara = new CSResGetConLoginAwardImplPara();
                    }
                    iRet = stResGetContinuedLoginAwardImplPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETMONACCLOGINAWARDIMPL. Only stReqGetMonAccLoginAwardImplPara
                // changes for this selector.
                case (Int64)HeadMainType.REQGETMONACCLOGINAWARDIMPL:
                    if (null == stReqGetMonAccLoginAwardImplPara)
                    {
                        stReqGetMonAccLoginAwardImplPara = new CSReqGetMonAccLoginAwardImplPara();
                    }
                    iRet = stReqGetMonAccLoginAwardImplPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETMONACCLOGINAWARDIMPL. On success the method returns
                // TDR_NO_ERROR.
                case (Int64)HeadMainType.RESGETMONACCLOGINAWARDIMPL:
                    if (null == stResGetMonAccLoginAwardImplPara)
                    {
                        stResGetMonAccLoginAwardImplPara = new CSResGetMonAccLoginAwardImplPara();
                    }
                    iRet = stResGetMonAccLoginAwardImplPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of TRIGGLERTASKPROCESS, spelled Triggler in the enum, field and
                // type alike. It is allocated only while null.
                case (Int64)HeadMainType.REQTRIGGLERTASKPROCESS:
                    if (null == stCSReqTrigglerTaskProcessPara)
                    {
                        stCSReqTrigglerTaskProcessPara = new CSReqTrigglerTaskProcessPara();
                    }
                    iRet = stCSReqTrigglerTaskProcessPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of TRIGGLERTASKPROCESS. A non-success construct code ends the
                // method here.
                case (Int64)HeadMainType.RESTRIGGLERTASKPROCESS:
                    if (null == stCSResTrigglerTaskProcessPara)
                    {
                        stCSResTrigglerTaskProcessPara = new CSResTrigglerTaskProcessPara();
                    }
                    iRet = stCSResTrigglerTaskProcessPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Unlike its neighbours, this member has no REQ, RES or NTY prefix and a single
                // field, stCSMulMsgHolderPara. That field is built and constructed like the rest.
                case (Int64)HeadMainType.MULMSGHOLDER:
                    if (null == stCSMulMsgHolderPara)
                    {
                        stCSMulMsgHolderPara = new CSMulMsgHolderPara();
                    }
                    iRet = stCSMulMsgHolderPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETMYGUILDINFO, stored without a Para suffix. The null check
                // guards its first construct.
                case (Int64)HeadMainType.REQGETMYGUILDINFO:
                    if (null == stReqGetMyGuildInfo)
                    {
                        stReqGetMyGuildInfo = new CSReqGetMyGuildInfo();
                    }
                    iRet = stReqGetMyGuildInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETMYGUILDINFO. The field keeps its instance across calls.
                case (Int64)HeadMainType.RESGETMYGUILDINFO:
                    if (null == stResGetMyGuildInfo)
                    {
                        stResGetMyGuildInfo = new CSResGetMyGuildInfo();
                    }
                    iRet = stResGetMyGuildInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of ENABLEMSGPUSH, separate from the DISABLEMSGPUSH pair that
                // follows.
                case (Int64)HeadMainType.REQENABLEMSGPUSH:
                    if (null == stReqEnableMsgPush)
                    {
                        stReqEnableMsgPush = new CSReqEnableMsgPush();
                    }
                    iRet = stReqEnableMsgPush.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of ENABLEMSGPUSH. A construct error returns immediately with that
                // code.
                case (Int64)HeadMainType.RESENABLEMSGPUSH:
                    if (null == stResEnableMsgPush)
                    {
                        stResEnableMsgPush = new CSResEnableMsgPush();
                    }
                    iRet = stResEnableMsgPush.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of DISABLEMSGPUSH. Only stReqDisableMsgPush is written for this
                // selector.
                case (Int64)HeadMainType.REQDISABLEMSGPUSH:
                    if (null == stReqDisableMsgPush)
                    {
                        stReqDisableMsgPush = new CSReqDisableMsgPush();
                    }
                    iRet = stReqDisableMsgPush.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of DISABLEMSGPUSH. Success reaches break and the shared return.
                case (Int64)HeadMainType.RESDISABLEMSGPUSH:
                    if (null == stResDisableMsgPush)
                    {
                        stResDisableMsgPush = new CSResDisableMsgPush();
                    }
                    iRet = stResDisableMsgPush.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch stored in stNtyGuildMsg. It is created once and constructed
                // on every matching call.
                case (Int64)HeadMainType.NTYGUILDMSG:
                    if (null == stNtyGuildMsg)
                    {
                        stNtyGuildMsg = new CSNtyGuildMsg();
                    }
                    iRet = stNtyGuildMsg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETCHATMSG, separate from SENDCHATMSG and the CHATINFO fields
                // further down.
                case (Int64)HeadMainType.REQGETCHATMSG:
                    if (null == stReqGetChatMsg)
                    {
                        stReqGetChatMsg = new CSReqGetChatMsg();
                    }
                    iRet = stReqGetChatMsg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETCHATMSG. The field is set before construct, so it remains
                // set after a failure.
                case (Int64)HeadMainType.RESGETCHATMSG:
                    if (null == stResGetChatMsg)
                    {
                        stResGetChatMsg = new CSResGetChatMsg();
                    }
                    iRet = stResGetChatMsg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETGUILDLIST. stReqGetGuildList is allocated only while null.
                case (Int64)HeadMainType.REQGETGUILDLIST:
                    if (null == stReqGetGuildList)
                    {
                        stReqGetGuildList = new CSReqGetGuildList();
                    }
                    iRet = stReqGetGuildList.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETGUILDLIST. A non-success construct result is passed straight
                // back.
                case (Int64)HeadMainType.RESGETGUILDLIST:
                    if (null == stResGetGuildList)
                    {
                        stResGetGuildList = new CSResGetGuildList();
                    }
                    iRet = stResGetGuildList.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of CREATEGUILD. Choosing it leaves the other guild fields
                // unchanged.
                case (Int64)HeadMainType.REQCREATEGUILD:
                    if (null == stReqCreateGuild)
                    {
                        stReqCreateGuild = new CSReqCreateGuild();
                    }
                    iRet = stReqCreateGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of CREATEGUILD. Its construct result becomes the method's result.
                case (Int64)HeadMainType.RESCREATEGUILD:
                    if (null == stResCreateGuild)
                    {
                        stResCreateGuild = new CSResCreateGuild();
                    }
                    iRet = stResCreateGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of FINDGUILD. The null guard allocates the object before the first
                // construct.
                case (Int64)HeadMainType.REQFINDGUILD:
                    if (null == stReqFindGuild)
                    {
                        stReqFindGuild = new CSReqFindGuild();
                    }
                    iRet = stReqFindGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of FINDGUILD. The object is reused on later calls, and construct
                // runs again each time.
                case (Int64)HeadMainType.RESFINDGUILD:
                    if (null == stResFindGuild)
                    {
                        stResFindGuild = new CSResFindGuild();
                    }
                    iRet = stResFindGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of JOINGUILD, separate from AGREEJOINGUILD and INVITEJOINGUILD.
                case (Int64)HeadMainType.REQJOINGUILD:
                    if (null == stReqJoinGuild)
                    {
                        stReqJoinGuild = new CSReqJoinGuild();
                    }
                    iRet = stReqJoinGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of JOINGUILD. A failing construct ends the method with that code.
                case (Int64)HeadMainType.RESJOINGUILD:
                    if (null == stResJoinGuild)
                    {
                        stResJoinGuild = new CSResJoinGuild();
                    }
                    iRet = stResJoinGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of AGREEJOINGUILD. Only stReqAgreeJoinGuild changes for this
                // selector.
                case (Int64)HeadMainType.REQAGREEJOINGUILD:
                    if (null == stReqAgreeJoinGuild)
                    {
                        stReqAgreeJoinGuild = new CSReqAgreeJoinGuild();
                    }
                    iRet = stReqAgreeJoinGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of AGREEJOINGUILD. On success iRet stays TDR_NO_ERROR.
                case (Int64)HeadMainType.RESAGREEJOINGUILD:
                    if (null == stResAgreeJoinGuild)
                    {
                        stResAgreeJoinGuild = new CSResAgreeJoinGuild();
                    }
                    iRet = stResAgreeJoinGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of MEMBERAPPOINT. stReqMemberAppoint is created lazily, then
                // constructed.
                case (Int64)HeadMainType.REQMEMBERAPPOINT:
                    if (null == stReqMemberAppoint)
                    {
                        stReqMemberAppoint = new CSReqMemberAppoint();
                    }
                    iRet = stReqMemberAppoint.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of MEMBERAPPOINT. A construct error is returned unchanged.
                case (Int64)HeadMainType.RESMEMBERAPPOINT:
                    if (null == stResMemberAppoint)
                    {
                        stResMemberAppoint = new CSResMemberAppoint();
                    }
                    iRet = stResMemberAppoint.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of QUITGUILD. The null test comes first, so construct never runs on
                // a null field.
                case (Int64)HeadMainType.REQQUITGUILD:
                    if (null == stReqQuitGuild)
                    {
                        stReqQuitGuild = new CSReqQuitGuild();
                    }
                    iRet = stReqQuitGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of QUITGUILD. Success falls through to the shared return.
                case (Int64)HeadMainType.RESQUITGUILD:
                    if (null == stResQuitGuild)
                    {
                        stResQuitGuild = new CSResQuitGuild();
                    }
                    iRet = stResQuitGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of SETGUILDINFO, independent of the GETMYGUILDINFO fields above.
                case (Int64)HeadMainType.REQSETGUILDINFO:
                    if (null == stReqSetGuildInfo)
                    {
                        stReqSetGuildInfo = new CSReqSetGuildInfo();
                    }
                    iRet = stReqSetGuildInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of SETGUILDINFO. The field keeps its object after a failed
                // construct.
                case (Int64)HeadMainType.RESSETGUILDINFO:
                    if (null == stResSetGuildInfo)
                    {
                        stResSetGuildInfo = new CSResSetGuildInfo();
                    }
                    iRet = stResSetGuildInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of SENDCHATMSG, separate from SENDCHATINFO further down. Each
                // selector has its own field.
                case (Int64)HeadMainType.REQSENDCHATMSG:
                    if (null == stReqSendChatMsg)
                    {
                        stReqSendChatMsg = new CSReqSendChatMsg();
                    }
                    iRet = stReqSendChatMsg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of SENDCHATMSG. A non-success construct result returns at once.
                case (Int64)HeadMainType.RESSENDCHATMSG:
                    if (null == stResSendChatMsg)
                    {
                        stResSendChatMsg = new CSResSendChatMsg();
                    }
                    iRet = stResSendChatMsg.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETBATCHNAMEPORTRAIT. stReqGetBatchNamePortrait is allocated
                // only while null.
                case (Int64)HeadMainType.REQGETBATCHNAMEPORTRAIT:
                    if (null == stReqGetBatchNamePortrait)
                    {
                        stReqGetBatchNamePortrait = new CSReqGetBatchNamePortrait();
                    }
                    iRet = stReqGetBatchNamePortrait.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETBATCHNAMEPORTRAIT. Its construct code decides the return
                // value.
                case (Int64)HeadMainType.RESGETBATCHNAMEPORTRAIT:
                    if (null == stResGetBatchNamePortrait)
                    {
                        stResGetBatchNamePortrait = new CSResGetBatchNamePortrait();
                    }
                    iRet = stResGetBatchNamePortrait.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of INVITEJOINGUILD, stored in stCSReqInviteJoinGuild. It is created
                // once and reused.
                case (Int64)HeadMainType.REQINVITEJOINGUILD:
                    if (null == stCSReqInviteJoinGuild)
                    {
                        stCSReqInviteJoinGuild = new CSReqInviteJoinGuild();
                    }
                    iRet = stCSReqInviteJoinGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of INVITEJOINGUILD. A construct error ends the method with the
                // object assigned.
                case (Int64)HeadMainType.RESINVITEJOINGUILD:
                    if (null == stCSResInviteJoinGuild)
                    {
                        stCSResInviteJoinGuild = new CSResInviteJoinGuild();
                    }
                    iRet = stCSResInviteJoinGuild.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of GETGUILDAWARD. Only stCSReqGetGuildAward is written.
                case (Int64)HeadMainType.REQGETGUILDAWARD:
                    if (null == stCSReqGetGuildAward)
                    {
                        stCSReqGetGuildAward = new CSReqGetGuildAward();
                    }
                    iRet = stCSReqGetGuildAward.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of GETGUILDAWARD. Success reaches break and then returns
                // TDR_NO_ERROR.
                case (Int64)HeadMainType.RESGETGUILDAWARD:
                    if (null == stCSResGetGuildAward)
                    {
                        stCSResGetGuildAward = new CSResGetGuildAward();
                    }
                    iRet = stCSResGetGuildAward.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of BUYDRIFTCHALLNUM. The null guard allocates the object before its
                // first construct.
                case (Int64)HeadMainType.REQBUYDRIFTCHALLNUM:
                    if (null == stCSReqBuyDriftChallNum)
                    {
                        stCSReqBuyDriftChallNum = new CSReqBuyDriftChallNum();
                    }
                    iRet = stCSReqBuyDriftChallNum.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of BUYDRIFTCHALLNUM. A failing construct code goes straight back
                // to the caller.
                case (Int64)HeadMainType.RESBUYDRIFTCHALLNUM:
                    if (null == stCSResBuyDriftChallNum)
                    {
                        stCSResBuyDriftChallNum = new CSResBuyDriftChallNum();
                    }
                    iRet = stCSResBuyDriftChallNum.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of TUTORIALDONE. stCSReqTutorialDone is reused across calls.
                case (Int64)HeadMainType.REQTUTORIALDONE:
                    if (null == stCSReqTutorialDone)
                    {
                        stCSReqTutorialDone = new CSReqTutorialDone();
                    }
                    iRet = stCSReqTutorialDone.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of TUTORIALDONE. Choosing it leaves every other branch field as it
                // was.
                case (Int64)HeadMainType.RESTUTORIALDONE:
                    if (null == stCSResTutorialDone)
                    {
                        stCSResTutorialDone = new CSResTutorialDone();
                    }
                    iRet = stCSResTutorialDone.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of DRIFTSTARTROUND, separate from the DRIFTENDROUND pair that
                // follows.
                case (Int64)HeadMainType.REQDRIFTSTARTROUND:
                    if (null == stCSReqDriftStartRound)
                    {
                        stCSReqDriftStartRound = new CSReqDriftStartRound();
                    }
                    iRet = stCSReqDriftStartRound.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of DRIFTSTARTROUND. The field is assigned before construct, so it
                // stays set on failure.
                case (Int64)HeadMainType.RESDRIFTSTARTROUND:
                    if (null == stCSResDriftStartRound)
                    {
                        stCSResDriftStartRound = new CSResDriftStartRound();
                    }
                    iRet = stCSResDriftStartRound.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of DRIFTENDROUND. Only stCSReqDriftEndRound changes for this
                // selector.
                case (Int64)HeadMainType.REQDRIFTENDROUND:
                    if (null == stCSReqDriftEndRound)
                    {
                        stCSReqDriftEndRound = new CSReqDriftEndRound();
                    }
                    iRet = stCSReqDriftEndRound.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of DRIFTENDROUND. A non-success construct result returns at once.
                case (Int64)HeadMainType.RESDRIFTENDROUND:
                    if (null == stCSResDriftEndRound)
                    {
                        stCSResDriftEndRound = new CSResDriftEndRound();
                    }
                    iRet = stCSResDriftEndRound.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of DRIFTSWEEP, distinct from SWEEPSTATION and BUYDRIFTSWEEPTICKET.
                case (Int64)HeadMainType.REQDRIFTSWEEP:
                    if (null == stCSReqDriftSweep)
                    {
                        stCSReqDriftSweep = new CSReqDriftSweep();
                    }
                    iRet = stCSReqDriftSweep.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of DRIFTSWEEP. On success the shared return yields TDR_NO_ERROR.
                case (Int64)HeadMainType.RESDRIFTSWEEP:
                    if (null == stCSResDriftSweep)
                    {
                        stCSResDriftSweep = new CSResDriftSweep();
                    }
                    iRet = stCSResDriftSweep.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of BUYPHYSICALPOINT, separate from the RECHARGEPHYSICALPOINT fields
                // earlier in the switch.
                case (Int64)HeadMainType.REQBUYPHYSICALPOINT:
                    if (null == stCSReqBuyPhysicalPointPara)
                    {
                        stCSReqBuyPhysicalPointPara = new CSReqBuyPhysicalPointPara();
                    }
                    iRet = stCSReqBuyPhysicalPointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of BUYPHYSICALPOINT. A construct error is returned unchanged.
                case (Int64)HeadMainType.RESBUYPHYSICALPOINT:
                    if (null == stCSResBuyPhysicalPointPara)
                    {
                        stCSResBuyPhysicalPointPara = new CSResBuyPhysicalPointPara();
                    }
                    iRet = stCSResBuyPhysicalPointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for NTYDRIFTLEVELUP, separate from the NTYLEVELUP field near
                // the top.
                case (Int64)HeadMainType.NTYDRIFTLEVELUP:
                    if (null == stCSNtyDriftLevelUpPara)
                    {
                        stCSNtyDriftLevelUpPara = new CSNtyDriftLevelUpPara();
                    }
                    iRet = stCSNtyDriftLevelUpPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of RECHARGETECHNOLOGYPOINT. stCSReqRechargeTechnologyPointPara is
                // created lazily.
                case (Int64)HeadMainType.REQRECHARGETECHNOLOGYPOINT:
                    if (null == stCSReqRechargeTechnologyPointPara)
                    {
                        stCSReqRechargeTechnologyPointPara = new CSReqRechargeTechnologyPointPara();
                    }
                    iRet = stCSReqRechargeTechnologyPointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of RECHARGETECHNOLOGYPOINT. A failing construct returns at once
                // with the object kept.
                case (Int64)HeadMainType.RESRECHARGETECHNOLOGYPOINT:
                    if (null == stCSResRechargeTechnologyPointPara)
                    {
                        stCSResRechargeTechnologyPointPara = new CSResRechargeTechnologyPointPara();
                    }
                    iRet = stCSResRechargeTechnologyPointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of BUYTECHNOLOGYPOINT, independent of the RECHARGE pair just above.
                case (Int64)HeadMainType.REQBUYTECHNOLOGYPOINT:
                    if (null == stCSReqBuyTechnologyPointPara)
                    {
                        stCSReqBuyTechnologyPointPara = new CSReqBuyTechnologyPointPara();
                    }
                    iRet = stCSReqBuyTechnologyPointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of BUYTECHNOLOGYPOINT. Its construct result becomes the method's
                // result.
                case (Int64)HeadMainType.RESBUYTECHNOLOGYPOINT:
                    if (null == stCSResBuyTechnologyPointPara)
                    {
                        stCSResBuyTechnologyPointPara = new CSResBuyTechnologyPointPara();
                    }
                    iRet = stCSResBuyTechnologyPointPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of BUYDRIFTSWEEPTICKET, stored without a Para suffix. The null
                // check guards its first construct.
                case (Int64)HeadMainType.REQBUYDRIFTSWEEPTICKET:
                    if (null == stCSReqBuyDriftSweepTicket)
                    {
                        stCSReqBuyDriftSweepTicket = new CSReqBuyDriftSweepTicket();
                    }
                    iRet = stCSReqBuyDriftSweepTicket.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of BUYDRIFTSWEEPTICKET. The object is reused on every later
                // matching call.
                case (Int64)HeadMainType.RESBUYDRIFTSWEEPTICKET:
                    if (null == stCSResBuyDriftSweepTicket)
                    {
                        stCSResBuyDriftSweepTicket = new CSResBuyDriftSweepTicket();
                    }
                    iRet = stCSResBuyDriftSweepTicket.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of EXCHANGESILVERCOIN. Only stCSReqExchangeSilverCoinPara is
                // written.
                case (Int64)HeadMainType.REQEXCHANGESILVERCOIN:
                    if (null == stCSReqExchangeSilverCoinPara)
                    {
                        stCSReqExchangeSilverCoinPara = new CSReqExchangeSilverCoinPara();
                    }
                    iRet = stCSReqExchangeSilverCoinPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of EXCHANGESILVERCOIN. A non-success construct code ends the
                // method here.
                case (Int64)HeadMainType.RESEXCHANGESILVERCOIN:
                    if (null == stCSResExchangeSilverCoinPara)
                    {
                        stCSResExchangeSilverCoinPara = new CSResExchangeSilverCoinPara();
                    }
                    iRet = stCSResExchangeSilverCoinPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of GETGIFTCAR. stCSReqGetGiftCar is allocated only while null.
                case (Int64)HeadMainType.REQGETGIFTCAR:
                    if (null == stCSReqGetGiftCar)
                    {
                        stCSReqGetGiftCar = new CSReqGetGiftCar();
                    }
                    iRet = stCSReqGetGiftCar.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of GETGIFTCAR. Success falls through to the shared return.
                case (Int64)HeadMainType.RESGETGIFTCAR:
                    if (null == stCSResGetGiftCar)
                    {
                        stCSResGetGiftCar = new CSResGetGiftCar();
                    }
                    iRet = stCSResGetGiftCar.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of SENDCHATINFO, separate from SENDCHATMSG and the NTYCHATINFO
                // notification.
                case (Int64)HeadMainType.REQSENDCHATINFO:
                    if (null == stCSReqSendChatInfo)
                    {
                        stCSReqSendChatInfo = new CSReqSendChatInfo();
                    }
                    iRet = stCSReqSendChatInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of SENDCHATINFO. The field stays assigned even if construct fails.
                case (Int64)HeadMainType.RESSENDCHATINFO:
                    if (null == stCSResSendChatInfo)
                    {
                        stCSResSendChatInfo = new CSResSendChatInfo();
                    }
                    iRet = stCSResSendChatInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Notification branch for chat info. stCSNtyChatInfo is created once and
                // constructed on each matching call.
                case (Int64)HeadMainType.NTYCHATINFO:
                    if (null == stCSNtyChatInfo)
                    {
                        stCSNtyChatInfo = new CSNtyChatInfo();
                    }
                    iRet = stCSNtyChatInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of REPORTINFO. The null guard allocates its object before the first
                // construct.
                case (Int64)HeadMainType.REQREPORTINFO:
                    if (null == stCSReqReportInfo)
                    {
                        stCSReqReportInfo = new CSReqReportInfo();
                    }
                    iRet = stCSReqReportInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of REPORTINFO. A construct error returns that code unchanged.
                case (Int64)HeadMainType.RESREPORTINFO:
                    if (null == stCSResReportInfo)
                    {
                        stCSResReportInfo = new CSResReportInfo();
                    }
                    iRet = stCSResReportInfo.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of MATCHWORLDRANKING, separate from the MATCHFRIENDLASTWORLDRANK
                // pair that follows.
                case (Int64)HeadMainType.REQMATCHWORLDRANKING:
                    if (null == stReqMatchWorldRankingPara)
                    {
                        stReqMatchWorldRankingPara = new CSReqMatchWorldRankingPara();
                    }
                    iRet = stReqMatchWorldRankingPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of MATCHWORLDRANKING. On success iRet stays TDR_NO_ERROR.
                case (Int64)HeadMainType.RESMATCHWORLDRANKING:
                    if (null == stResMatchWorldRankingPara)
                    {
                        stResMatchWorldRankingPara = new CSResMatchWorldRankingPara();
                    }
                    iRet = stResMatchWorldRankingPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of MATCHFRIENDLASTWORLDRANK. Only its own field is written for this
                // selector.
                case (Int64)HeadMainType.REQMATCHFRIENDLASTWORLDRANK:
                    if (null == stReqMatchFriendLastWorldRankPara)
                    {
                        stReqMatchFriendLastWorldRankPara = new CSReqMatchFriendLastWorldRankPara();
                    }
                    iRet = stReqMatchFriendLastWorldRankPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response side of MATCHFRIENDLASTWORLDRANK. A failing construct ends the method
                // at once.
                case (Int64)HeadMainType.RESMATCHFRIENDLASTWORLDRANK:
                    if (null == stResMatchFriendLastWorldRankPara)
                    {
                        stResMatchFriendLastWorldRankPara = new CSResMatchFriendLastWorldRankPara();
                    }
                    iRet = stResMatchFriendLastWorldRankPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request half of INVITEFRIENDSAWARD, separate from the AWARDDESC pair that closes
                // the switch.
                case (Int64)HeadMainType.REQINVITEFRIENDSAWARD:
                    if (null == stReqInviteFriendsAwardPara)
                    {
                        stReqInviteFriendsAwardPara = new CSReqInviteFriendsAwardPara();
                    }
                    iRet = stReqInviteFriendsAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Response half of INVITEFRIENDSAWARD. The field keeps its instance across calls.
                case (Int64)HeadMainType.RESINVITEFRIENDSAWARD:
                    if (null == stResInviteFriendsAwardPara)
                    {
                        stResInviteFriendsAwardPara = new CSResInviteFriendsAwardPara();
                    }
                    iRet = stResInviteFriendsAwardPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Request side of INVITEFRIENDSAWARDDESC. stReqInviteFriendsAwardDescPara is
                // created lazily, then constructed.
                case (Int64)HeadMainType.REQINVITEFRIENDSAWARDDESC:
                    if (null == stReqInviteFriendsAwardDescPara)
                    {
                        stReqInviteFriendsAwardDescPara = new CSReqInviteFriendsAwardDescPara();
                    }
                    iRet = stReqInviteFriendsAwardDescPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
                // Last case in the switch. A selector past this point matches nothing and leaves
                // iRet at its initial success value.
                case (Int64)HeadMainType.RESINVITEFRIENDSAWARDDESC:
                    if (null == stResInviteFriendsAwardDescPara)
                    {
                        stResInviteFriendsAwardDescPara = new CSResInviteFriendsAwardDescPara();
                    }
                    iRet = stResInviteFriendsAwardDescPara.construct();
                    if ((int)TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    break;
            }
            // Reached after a successful construct or an unmatched selector, and in both cases the
            // value here is TDR_NO_ERROR. Failures never reach this line, because every case
            // returns them directly.
            return iRet;
        }
    }
}
