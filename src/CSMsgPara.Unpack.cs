/*
 * Decodes one selected member of a CSMsgPara from a TDR read buffer. unpack first clamps the
 * requested version cut into the range this class supports. It then walks an else-if chain over
 * selector and works on exactly one member field: it creates that field when it is null and lets
 * the field read itself from srcBuf with the same cut. Members guarded by a VERSION_ constant are
 * reset through construct() instead of read when the cut is older than that constant. A member's
 * failure code is returned at once, and a selector with no branch leaves every field and srcBuf
 * untouched and reports success.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
   public partial class CSMsgPara
    {
        /// <summary>
        /// Returns TDR_NO_ERROR on success, TDR_ERR_CUTVER_TOO_SMALL when the cut is below
        /// BASEVERSION, or the first error a member's unpack or construct() produces. The selector
        /// alone decides which member handles the bytes, so a selector that does not match how the
        /// body was written makes a different member read them. srcBuf is taken by ref and passed
        /// on by ref, so whatever the chosen member's unpack does to that variable reaches the
        /// caller's own buffer variable and not a local copy.
        /// </summary>
        public TdrError.ErrorType unpack(Int64 selector , ref TdrReadBuf srcBuf ,uint cutVer)
        {
            // cutVer is a value parameter, so this clamp changes only the local copy; the caller's
            // variable keeps what it passed. Zero is treated as the newest version, and anything
            // above CURRVERSION is pulled down to it. cutVer 0 and cutVer CURRVERSION + 1 both
            // become CURRVERSION, while a value between BASEVERSION and CURRVERSION passes through
            // unchanged and is used as is for every gate below.
            if (cutVer == 0 || cutVer > CURRVERSION)
            cutVer = CURRVERSION;

            // The lower bound is tested after the clamp, so a cutVer of 0 is judged here as
            // CURRVERSION, not as too small. On rejection the method returns before any selector
            // test. No member is created or reset, srcBuf is never handed to anything, and a
            // caller can retry with a higher cut on the same object and buffer.
            if(BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

	    // iRet moves away from this value only when a member call fails, and each such failure
	    // returns on the spot. A selector that matches no branch therefore reaches the final
	    // return still holding this success code, and so does every branch that ends without a
	    // failure.
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// The chain compares the Int64 selector with literal values from the top and stops at the
		// first match. Each literal appears once, so at most one branch runs per call. The int
		// literals are widened to Int64 for the comparison, so a large selector such as 4294967297
		// does not alias to a small listed value, and negative selectors match nothing.
		if(selector==0){

			// Lazy creation: a field that already holds an instance from an earlier call is handed
			// to unpack again instead of being replaced. A reference a caller kept to that member
			// therefore still points at the object this call works on. Only the field chosen by
			// selector is touched; fields set by earlier calls with other selectors keep their
			// contents.
			if (this.stDummyResPara == null)
			{
					// The concrete type created here is fixed by the branch and not by anything in
					// srcBuf, so this level has no way to notice that the bytes belong to a
					// different member; it relies entirely on the selector being right.
					this.stDummyResPara = new CSDummyResPara();
			}			
			// The member sees the clamped cutVer, not the value the caller passed, so nested
			// structures read under the same version cut as this level. A caller passing 0
			// therefore has nested members read as if CURRVERSION had been passed.
			iRet = this.stDummyResPara.unpack(ref  srcBuf, cutVer);
			// A failure is returned unchanged, and nothing here restores srcBuf or the member, so
			// whatever the member's unpack did before failing stays in place. The branch ends
			// right after this test and the method then returns iRet anyway, so returning here
			// gives the same result as falling through. The same holds for every branch below.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==1){

			// Selector 1 has no VERSION_ test, so any cut that survived the BASEVERSION check
			// reaches this member's unpack. Any version handling past that point belongs to the
			// member's own unpack, which receives cutVer. In ungated branches the cut never
			// decides whether the body is read at all.
			if (this.stReqHelloPara == null)
			{
					this.stReqHelloPara = new CSReqHelloPara();
			}			
			// The call's result overwrites iRet, which still held its initial success value, so a
			// failure from this member is the value that gets tested and returned. No earlier
			// success can mask it.
			iRet = this.stReqHelloPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==2){

			// Selector 2 writes a different field from selector 1. A CSMsgPara reused for a 1 and
			// then a 2 ends up with both fields non-null. The selector the caller passed, not
			// which fields happen to be set, tells which member holds the body just read.
			if (this.stResHelloPara == null)
			{
					this.stResHelloPara = new CSResHelloPara();
			}			
			iRet = this.stResHelloPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==3){

			// The new instance is stored in the field before its unpack runs. If that unpack then
			// fails, the field keeps the object it was working on rather than going back to null,
			// and a later call with selector 3 reuses that same object.
			if (this.stReqLoginPara == null)
			{
					this.stReqLoginPara = new CSReqLoginPara();
			}			
			iRet = this.stReqLoginPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==4){

			// The null test has to come before the unpack call. unpack is an instance method, so
			// calling it through a null field would throw instead of producing an error code the
			// caller can test.
			if (this.stResLoginPara == null)
			{
					this.stResLoginPara = new CSResLoginPara();
			}			
			iRet = this.stResLoginPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==5){

			// Selector 5 is followed directly by 7. A selector of 6 has no branch: every
			// comparison fails, iRet keeps TDR_NO_ERROR, and the method returns it with srcBuf and
			// every field untouched, so the caller sees the same result as a successful read.
			if (this.stNtySvrKickOffPara == null)
			{
					this.stNtySvrKickOffPara = new CSNtySvrKickOffPara();
			}			
			iRet = this.stNtySvrKickOffPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==7){

			// Trace for selector 7 on a fresh object: the field is null, so a new instance is
			// stored, and its unpack reads from srcBuf with the clamped cut. If that returns
			// TDR_NO_ERROR, the test below does not fire, the chain is finished, and the final
			// return passes the same success code back.
			if (this.stReqDebugMsgPara == null)
			{
					this.stReqDebugMsgPara = new CSReqDebugMsgPara();
			}			
			iRet = this.stReqDebugMsgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==8){

			// A second call with selector 8 on the same object finds the field already set. It
			// skips the allocation and hands the existing instance to unpack again, so only the
			// first call for a given selector allocates.
			if (this.stResDebugMsgPara == null)
			{
					this.stResDebugMsgPara = new CSResDebugMsgPara();
			}			
			iRet = this.stResDebugMsgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==9){

			if (this.stReqLogoutPara == null)
			{
					this.stReqLogoutPara = new CSReqLogoutPara();
			}			
			iRet = this.stReqLogoutPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==10){

			// In every branch the member's unpack is the only step that reads from srcBuf. The
			// selector comparisons, the null test and the result test around it do not touch the
			// buffer, so how far srcBuf moves depends entirely on the chosen member.
			if (this.stResLogoutPara == null)
			{
					this.stResLogoutPara = new CSResLogoutPara();
			}			
			iRet = this.stResLogoutPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==11){

			if (this.stReqRefillTirePara == null)
			{
					this.stReqRefillTirePara = new CSReqRefillTirePara();
			}			
			iRet = this.stReqRefillTirePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==12){

			// The field for selector 12 is not cleared before unpack. Whether old contents survive
			// a new read is left to the member's unpack, because this method calls construct()
			// only in gated-out branches and never for ungated members like this one.
			if (this.stResRefillTirePara == null)
			{
					this.stResRefillTirePara = new CSResRefillTirePara();
			}			
			iRet = this.stResRefillTirePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==13){

			if (this.stReqGetMailPara == null)
			{
					this.stReqGetMailPara = new CSReqGetMailPara();
			}			
			iRet = this.stReqGetMailPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==14){

			// srcBuf is forwarded with ref. If the member's unpack assigns a new value to its
			// parameter, that assignment lands in the caller's variable rather than in a copy held
			// by this method, and the caller sees it after this call returns.
			if (this.stResGetMailPara == null)
			{
					this.stResGetMailPara = new CSResGetMailPara();
			}			
			iRet = this.stResGetMailPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==15){

			if (this.stReqDeleteMailPara == null)
			{
					this.stReqDeleteMailPara = new CSReqDeleteMailPara();
			}			
			iRet = this.stReqDeleteMailPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==16){

			// Branches are tested strictly in ascending order, so selector 16 is reached only
			// after the comparisons for 0 through 15 have each failed. None of those failed
			// comparisons has any side effect.
			if (this.stResDeleteMailPara == null)
			{
					this.stResDeleteMailPara = new CSResDeleteMailPara();
			}			
			iRet = this.stResDeleteMailPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==17){

			// Selector 17 is followed by 19, so 18 has no branch. Trace for 18: every comparison
			// fails, iRet keeps its initial TDR_NO_ERROR, and the method returns it without
			// calling any member. The caller gets success even though nothing was decoded.
			if (this.stNtyRefreshTokenPara == null)
			{
					this.stNtyRefreshTokenPara = new CSNtyRefreshTokenPara();
			}			
			iRet = this.stNtyRefreshTokenPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==19){

			// Selectors 19 through 23 form an unbroken run, each mapped to its own field, and none
			// of them consults a VERSION_ constant. For these selectors the only version gate is
			// the BASEVERSION check at the top.
			if (this.stReqSwitchLanguagePara == null)
			{
					this.stReqSwitchLanguagePara = new CSReqSwitchLanguagePara();
			}			
			iRet = this.stReqSwitchLanguagePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==20){

			if (this.stResSwitchLanguagePara == null)
			{
					this.stResSwitchLanguagePara = new CSResSwitchLanguagePara();
			}			
			iRet = this.stResSwitchLanguagePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==21){

			if (this.stReqGetFloatingLayerADPara == null)
			{
					this.stReqGetFloatingLayerADPara = new CSReqGetFloatingLayerADPara();
			}			
			iRet = this.stReqGetFloatingLayerADPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==22){

			if (this.stResGetFloatingLayerADPara == null)
			{
					this.stResGetFloatingLayerADPara = new CSResGetFloatingLayerADPara();
			}			
			iRet = this.stResGetFloatingLayerADPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==23){

			// After 23 the chain jumps to 25 and then to 27, so 24 and 26 are among the values
			// that match nothing and return success with no field touched.
			if (this.stNtySystemBroadcastPara == null)
			{
					this.stNtySystemBroadcastPara = new CSNtySystemBroadcastPara();
			}			
			iRet = this.stNtySystemBroadcastPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==25){

			if (this.stNtyTriggerUpdateTrophyPara == null)
			{
					this.stNtyTriggerUpdateTrophyPara = new CSNtyTriggerUpdateTrophyPara();
			}			
			iRet = this.stNtyTriggerUpdateTrophyPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==27){

			if (this.stReqSendMsgToStrangerPara == null)
			{
					this.stReqSendMsgToStrangerPara = new CSReqSendMsgToStrangerPara();
			}			
			iRet = this.stReqSendMsgToStrangerPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==28){

			// Trace for selector 28 where the member's unpack fails: iRet takes the failure code,
			// the test below returns it, and the field keeps the instance stored just above. No
			// other field is created or changed in the call.
			if (this.stResSendMsgToStrangerPara == null)
			{
					this.stResSendMsgToStrangerPara = new CSResSendMsgToStrangerPara();
			}			
			iRet = this.stResSendMsgToStrangerPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==29){

			// 30 is skipped between 29 and 31. A body tagged 30 is not rejected here; it is not
			// decoded, and the call still returns success.
			if (this.stNtyAchievementUpdatedPara == null)
			{
					this.stNtyAchievementUpdatedPara = new CSNtyAchievementUpdatedPara();
			}			
			iRet = this.stNtyAchievementUpdatedPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==31){

			if (this.stReqSendOpenPlatTipsPara == null)
			{
					this.stReqSendOpenPlatTipsPara = new CSReqSendOpenPlatTipsPara();
			}			
			iRet = this.stReqSendOpenPlatTipsPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==32){

			if (this.stResSendOpenPlatTipsPara == null)
			{
					this.stResSendOpenPlatTipsPara = new CSResSendOpenPlatTipsPara();
			}			
			iRet = this.stResSendOpenPlatTipsPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==33){

			// 33 is followed by 35 and then by 37, leaving 34 and 36 without branches.
			if (this.stNtyLevelUpPara == null)
			{
					this.stNtyLevelUpPara = new CSNtyLevelUpPara();
			}			
			iRet = this.stNtyLevelUpPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==35){

			if (this.stNtyTaskUpdatedPara == null)
			{
					this.stNtyTaskUpdatedPara = new CSNtyTaskUpdatedPara();
			}			
			iRet = this.stNtyTaskUpdatedPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==37){

			if (this.stReqDeleteMailBatchPara == null)
			{
					this.stReqDeleteMailBatchPara = new CSReqDeleteMailBatchPara();
			}			
			iRet = this.stReqDeleteMailBatchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==38){

			if (this.stResDeleteMailBatchPara == null)
			{
					this.stResDeleteMailBatchPara = new CSResDeleteMailBatchPara();
			}			
			iRet = this.stResDeleteMailBatchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==39){

			// Selector 39 is followed by 41, so 40 matches nothing.
			if (this.stNtyMailUpdatedPara == null)
			{
					this.stNtyMailUpdatedPara = new CSNtyMailUpdatedPara();
			}			
			iRet = this.stNtyMailUpdatedPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==41){

			if (this.stReqGetRookieAwardPara == null)
			{
					this.stReqGetRookieAwardPara = new CSReqGetRookieAwardPara();
			}			
			iRet = this.stReqGetRookieAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==42){

			if (this.stResGetRookieAwardPara == null)
			{
					this.stResGetRookieAwardPara = new CSResGetRookieAwardPara();
			}			
			iRet = this.stResGetRookieAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==43){

			if (this.stReqUpgradeRacerSkillPara == null)
			{
					this.stReqUpgradeRacerSkillPara = new CSReqUpgradeRacerSkillPara();
			}			
			iRet = this.stReqUpgradeRacerSkillPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==44){

			if (this.stResUpgradeRacerSkillPara == null)
			{
					this.stResUpgradeRacerSkillPara = new CSResUpgradeRacerSkillPara();
			}			
			iRet = this.stResUpgradeRacerSkillPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==45){

			// For an ungated selector such as 45, once the checks at the top have passed, the only
			// way this method can report an error is a failing unpack from the member.
			if (this.stReqGetLotteryInfoPara == null)
			{
					this.stReqGetLotteryInfoPara = new CSReqGetLotteryInfoPara();
			}			
			iRet = this.stReqGetLotteryInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==46){

			if (this.stResGetLotteryInfoPara == null)
			{
					this.stResGetLotteryInfoPara = new CSResGetLotteryInfoPara();
			}			
			iRet = this.stResGetLotteryInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==47){

			if (this.stReqDrawLotteryPara == null)
			{
					this.stReqDrawLotteryPara = new CSReqDrawLotteryPara();
			}			
			iRet = this.stReqDrawLotteryPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==48){

			if (this.stResDrawLotteryPara == null)
			{
					this.stResDrawLotteryPara = new CSResDrawLotteryPara();
			}			
			iRet = this.stResDrawLotteryPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==49){

			// Nothing in a branch checks how many bytes srcBuf still holds. A short or truncated
			// body can show up here only as an error code returned by the member's unpack.
			if (this.stReqGetRandomItemPara == null)
			{
					this.stReqGetRandomItemPara = new CSReqGetRandomItemPara();
			}			
			iRet = this.stReqGetRandomItemPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==50){

			if (this.stResGetRandomItemPara == null)
			{
					this.stResGetRandomItemPara = new CSResGetRandomItemPara();
			}			
			iRet = this.stResGetRandomItemPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==51){

			// Selector 51 is followed by 55; 52, 53 and 54 have no branches.
			if (this.stNtyMsgSegmentPara == null)
			{
					this.stNtyMsgSegmentPara = new CSNtyMsgSegmentPara();
			}			
			iRet = this.stNtyMsgSegmentPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==55){

			// Selector 55 closes the first run of ungated branches. 56 has no branch, and from 57
			// onward each member is guarded by its own VERSION_ constant.
			if (this.stNtyMsgUnpackFailedPara == null)
			{
					this.stNtyMsgUnpackFailedPara = new CSNtyMsgUnpackFailedPara();
			}			
			iRet = this.stNtyMsgUnpackFailedPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==57){

		// This is the first version-gated branch. The member is read only when its VERSION_
		// constant is at most the clamped cut, equality included. If
		// VERSION_stReqReportAntiDataPara were 12, a cut of 12 or more would read the body here,
		// and a cut of 11 would take the else path below.
		if (VERSION_stReqReportAntiDataPara <= cutVer)
		{
			// In gated branches lazy creation sits inside the gate. A new instance is therefore
			// allocated only on the path that actually reads from srcBuf.
			if (this.stReqReportAntiDataPara == null)
			{
					this.stReqReportAntiDataPara = new CSReqReportAntiDataPara();
			}			
			iRet = this.stReqReportAntiDataPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			// When the body is newer than cutVer, nothing is consumed from srcBuf; the member is
			// reset to its defaults instead. There is no lazy creation here: CSMsg.unpack has
			// already created the member through construct(selector).
			iRet = this.stReqReportAntiDataPara.construct();
			// construct() reports through the same error type as unpack, and a failure is passed
			// back unchanged. On success the branch ends, and the method reports TDR_NO_ERROR even
			// though no bytes were read for this selector.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==58){

		// Selector 58 uses the same gate shape with its own constant. Gates are tested per
		// selector, so one cut can admit the member for 57 while resetting the one for 58, or the
		// other way round.
		if (VERSION_stResReportAntiDataPara <= cutVer)
		{
			if (this.stResReportAntiDataPara == null)
			{
					this.stResReportAntiDataPara = new CSResReportAntiDataPara();
			}			
			iRet = this.stResReportAntiDataPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			// construct() receives neither cutVer nor srcBuf. The reset it performs is the same no
			// matter how far the cut falls below the member's version, whether one version short
			// or many.
			iRet = this.stResReportAntiDataPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==59){

		// A selector that is recognised here but gated out is not an error. The caller gets
		// TDR_NO_ERROR and a member holding whatever construct() set, with no separate signal that
		// the body was skipped.
		if (VERSION_stNtyItemOverduePara <= cutVer)
		{
			if (this.stNtyItemOverduePara == null)
			{
					this.stNtyItemOverduePara = new CSNtyItemOverduePara();
			}			
			iRet = this.stNtyItemOverduePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stNtyItemOverduePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==61){

		// 59 is followed by 61. Selector 60 has no branch at all, which differs from a gated-out
		// selector: no field is touched, not even reset.
		if (VERSION_stReqGetGameModeInfoPara <= cutVer)
		{
			if (this.stReqGetGameModeInfoPara == null)
			{
					this.stReqGetGameModeInfoPara = new CSReqGetGameModeInfoPara();
			}			
			iRet = this.stReqGetGameModeInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetGameModeInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==62){

		// Both paths of a gate act on the same field. When the cut is below
		// VERSION_stResGetGameModeInfoPara, construct() runs on whatever instance an earlier call
		// left there. Values an earlier read put into it last only as far as construct() leaves
		// them.
		if (VERSION_stResGetGameModeInfoPara <= cutVer)
		{
			if (this.stResGetGameModeInfoPara == null)
			{
					this.stResGetGameModeInfoPara = new CSResGetGameModeInfoPara();
			}			
			iRet = this.stResGetGameModeInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetGameModeInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==63){

		// Selector 63 is followed by 65 and then by 67; 64 and 66 have no branches.
		if (VERSION_stReqSendZippedMsgPara <= cutVer)
		{
			if (this.stReqSendZippedMsgPara == null)
			{
					this.stReqSendZippedMsgPara = new CSReqSendZippedMsgPara();
			}			
			iRet = this.stReqSendZippedMsgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqSendZippedMsgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==65){

		if (VERSION_stNtyRecvZippedMsgPara <= cutVer)
		{
			if (this.stNtyRecvZippedMsgPara == null)
			{
					this.stNtyRecvZippedMsgPara = new CSNtyRecvZippedMsgPara();
			}			
			iRet = this.stNtyRecvZippedMsgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stNtyRecvZippedMsgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==67){

		// Trace for selector 67 with a cut at or above VERSION_stReqRechargeEnergyPara: the field
		// is created if null, unpack reads with the same cut that passed the gate, and success
		// ends the chain. With a lower cut only construct() runs, and the result code is the same
		// TDR_NO_ERROR if it succeeds.
		if (VERSION_stReqRechargeEnergyPara <= cutVer)
		{
			if (this.stReqRechargeEnergyPara == null)
			{
					this.stReqRechargeEnergyPara = new CSReqRechargeEnergyPara();
			}			
			iRet = this.stReqRechargeEnergyPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqRechargeEnergyPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==68){

		if (VERSION_stResRechargeEnergyPara <= cutVer)
		{
			if (this.stResRechargeEnergyPara == null)
			{
					this.stResRechargeEnergyPara = new CSResRechargeEnergyPara();
			}			
			iRet = this.stResRechargeEnergyPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResRechargeEnergyPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==69){

		// From 67 to 83 every selector has a gated branch. Each gate constant is named after the
		// field it guards rather than after the field's type.
		if (VERSION_stReqGetWareHouseInfoPara <= cutVer)
		{
			if (this.stReqGetWareHouseInfoPara == null)
			{
					this.stReqGetWareHouseInfoPara = new CSReqGetWareHouseInfoPara();
			}			
			iRet = this.stReqGetWareHouseInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetWareHouseInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==70){

		if (VERSION_stResGetWareHouseInfoPara <= cutVer)
		{
			if (this.stResGetWareHouseInfoPara == null)
			{
					this.stResGetWareHouseInfoPara = new CSResGetWareHouseInfoPara();
			}			
			iRet = this.stResGetWareHouseInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetWareHouseInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==71){

		// The gate and unpack use the same cut variable. A member that passes its gate therefore
		// reads with a version no lower than its own VERSION_ constant and no higher than
		// CURRVERSION.
		if (VERSION_stReqGetJewelAttriPriceCfgPara <= cutVer)
		{
			if (this.stReqGetJewelAttriPriceCfgPara == null)
			{
					this.stReqGetJewelAttriPriceCfgPara = new CSReqGetJewelAttriPriceCfgPara();
			}			
			iRet = this.stReqGetJewelAttriPriceCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetJewelAttriPriceCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==72){

		if (VERSION_stResGetJewelAttriPriceCfgPara <= cutVer)
		{
			if (this.stResGetJewelAttriPriceCfgPara == null)
			{
					this.stResGetJewelAttriPriceCfgPara = new CSResGetJewelAttriPriceCfgPara();
			}			
			iRet = this.stResGetJewelAttriPriceCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetJewelAttriPriceCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==73){

		// Trace for selector 73 with a cut below VERSION_stReqGetRelayModeCfgPara: the if fails,
		// construct() runs, and if it returns TDR_NO_ERROR the method returns that code. To the
		// caller the result looks the same as a successful read.
		if (VERSION_stReqGetRelayModeCfgPara <= cutVer)
		{
			if (this.stReqGetRelayModeCfgPara == null)
			{
					this.stReqGetRelayModeCfgPara = new CSReqGetRelayModeCfgPara();
			}			
			iRet = this.stReqGetRelayModeCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetRelayModeCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==74){

		if (VERSION_stResGetRelayModeCfgPara <= cutVer)
		{
			if (this.stResGetRelayModeCfgPara == null)
			{
					this.stResGetRelayModeCfgPara = new CSResGetRelayModeCfgPara();
			}			
			iRet = this.stResGetRelayModeCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetRelayModeCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==75){

		// Fields whose names begin with stCS, like this one, hold a type named by the rest of the
		// field name, CSReqGetNobleCfgPara here. Fields like stReqHelloPara hold a type that adds
		// CS to the name. The branch logic is identical for both naming styles.
		if (VERSION_stCSReqGetNobleCfgPara <= cutVer)
		{
			if (this.stCSReqGetNobleCfgPara == null)
			{
					this.stCSReqGetNobleCfgPara = new CSReqGetNobleCfgPara();
			}			
			iRet = this.stCSReqGetNobleCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetNobleCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==76){

		if (VERSION_stCSResGetNobleCfgPara <= cutVer)
		{
			if (this.stCSResGetNobleCfgPara == null)
			{
					this.stCSResGetNobleCfgPara = new CSResGetNobleCfgPara();
			}			
			iRet = this.stCSResGetNobleCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetNobleCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==77){

		// Selectors 75 through 82 come as consecutive Req and Res fields, each with its own
		// constant. Nothing here forces the two fields of a pair to be gated at the same version.
		if (VERSION_stCSReqNobleRefreshStationCDPara <= cutVer)
		{
			if (this.stCSReqNobleRefreshStationCDPara == null)
			{
					this.stCSReqNobleRefreshStationCDPara = new CSReqNobleRefreshStationCDPara();
			}			
			iRet = this.stCSReqNobleRefreshStationCDPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqNobleRefreshStationCDPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==78){

		if (VERSION_stCSResNobleRefreshStationCDPara <= cutVer)
		{
			if (this.stCSResNobleRefreshStationCDPara == null)
			{
					this.stCSResNobleRefreshStationCDPara = new CSResNobleRefreshStationCDPara();
			}			
			iRet = this.stCSResNobleRefreshStationCDPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResNobleRefreshStationCDPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==79){

		if (VERSION_stCSReqGetGlobalCfgPara <= cutVer)
		{
			if (this.stCSReqGetGlobalCfgPara == null)
			{
					this.stCSReqGetGlobalCfgPara = new CSReqGetGlobalCfgPara();
			}			
			iRet = this.stCSReqGetGlobalCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetGlobalCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==80){

		if (VERSION_stCSResGetGlobalCfgPara <= cutVer)
		{
			if (this.stCSResGetGlobalCfgPara == null)
			{
					this.stCSResGetGlobalCfgPara = new CSResGetGlobalCfgPara();
			}			
			iRet = this.stCSResGetGlobalCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetGlobalCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==81){

		// Gates are evaluated on every call, not once per object. The same CSMsgPara unpacked with
		// selector 81 under two different cuts may take the read path once and the construct()
		// path the next time.
		if (VERSION_stCSReqGetSweepTicketCfgPara <= cutVer)
		{
			if (this.stCSReqGetSweepTicketCfgPara == null)
			{
					this.stCSReqGetSweepTicketCfgPara = new CSReqGetSweepTicketCfgPara();
			}			
			iRet = this.stCSReqGetSweepTicketCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetSweepTicketCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==82){

		if (VERSION_stCSResGetSweepTicketCfgPara <= cutVer)
		{
			if (this.stCSResGetSweepTicketCfgPara == null)
			{
					this.stCSResGetSweepTicketCfgPara = new CSResGetSweepTicketCfgPara();
			}			
			iRet = this.stCSResGetSweepTicketCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetSweepTicketCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==83){

		// Selector 83 is followed by 85, so 84 has no branch and returns success untouched.
		if (VERSION_stNtySweepTicketUpdatedPara <= cutVer)
		{
			if (this.stNtySweepTicketUpdatedPara == null)
			{
					this.stNtySweepTicketUpdatedPara = new CSNtySweepTicketUpdatedPara();
			}			
			iRet = this.stNtySweepTicketUpdatedPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stNtySweepTicketUpdatedPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==85){

		if (VERSION_stReqGetAnniversaryGameInfoPara <= cutVer)
		{
			if (this.stReqGetAnniversaryGameInfoPara == null)
			{
					this.stReqGetAnniversaryGameInfoPara = new CSReqGetAnniversaryGameInfoPara();
			}			
			iRet = this.stReqGetAnniversaryGameInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetAnniversaryGameInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==86){

		if (VERSION_stResGetAnniversaryGameInfoPara <= cutVer)
		{
			if (this.stResGetAnniversaryGameInfoPara == null)
			{
					this.stResGetAnniversaryGameInfoPara = new CSResGetAnniversaryGameInfoPara();
			}			
			iRet = this.stResGetAnniversaryGameInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetAnniversaryGameInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==87){

		// A failing unpack in a gated branch is handled like an ungated one. The instance just
		// stored stays in the field, and the error is returned without falling back to
		// construct().
		if (VERSION_stReqGetAnniversaryGameAwardPara <= cutVer)
		{
			if (this.stReqGetAnniversaryGameAwardPara == null)
			{
					this.stReqGetAnniversaryGameAwardPara = new CSReqGetAnniversaryGameAwardPara();
			}			
			iRet = this.stReqGetAnniversaryGameAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetAnniversaryGameAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==88){

		if (VERSION_stResGetAnniversaryGameAwardPara <= cutVer)
		{
			if (this.stResGetAnniversaryGameAwardPara == null)
			{
					this.stResGetAnniversaryGameAwardPara = new CSResGetAnniversaryGameAwardPara();
			}			
			iRet = this.stResGetAnniversaryGameAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetAnniversaryGameAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==89){

		if (VERSION_stCSReqQueryHaveAccountPara <= cutVer)
		{
			if (this.stCSReqQueryHaveAccountPara == null)
			{
					this.stCSReqQueryHaveAccountPara = new CSReqQueryHaveAccountPara();
			}			
			iRet = this.stCSReqQueryHaveAccountPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqQueryHaveAccountPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==90){

		if (VERSION_stCSResQueryHaveAccountPara <= cutVer)
		{
			if (this.stCSResQueryHaveAccountPara == null)
			{
					this.stCSResQueryHaveAccountPara = new CSResQueryHaveAccountPara();
			}			
			iRet = this.stCSResQueryHaveAccountPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResQueryHaveAccountPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==91){

		if (VERSION_stCSReqQueryBindAccountPara <= cutVer)
		{
			if (this.stCSReqQueryBindAccountPara == null)
			{
					this.stCSReqQueryBindAccountPara = new CSReqQueryBindAccountPara();
			}			
			iRet = this.stCSReqQueryBindAccountPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			// If construct() fails, the member's state is whatever construct() left, and the error
			// goes straight back. This method neither retries nor tries to read the body instead.
			iRet = this.stCSReqQueryBindAccountPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==92){

		if (VERSION_stCSResQueryBindAccountPara <= cutVer)
		{
			if (this.stCSResQueryBindAccountPara == null)
			{
					this.stCSResQueryBindAccountPara = new CSResQueryBindAccountPara();
			}			
			iRet = this.stCSResQueryBindAccountPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResQueryBindAccountPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==95){

		// After 92 the chain skips 93 and 94, so selector 95 is the next gated branch.
		if (VERSION_stNtyTCarPartBuyNumUpdatedPara <= cutVer)
		{
			if (this.stNtyTCarPartBuyNumUpdatedPara == null)
			{
					this.stNtyTCarPartBuyNumUpdatedPara = new CSNtyTCarPartBuyNumUpdatedPara();
			}			
			iRet = this.stNtyTCarPartBuyNumUpdatedPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stNtyTCarPartBuyNumUpdatedPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==97){

		// Selector 97 follows 95 with 96 unmapped, and 98 is unmapped after it.
		if (VERSION_stCSNtyTriggerGetFireInfoPara <= cutVer)
		{
			if (this.stCSNtyTriggerGetFireInfoPara == null)
			{
					this.stCSNtyTriggerGetFireInfoPara = new CSNtyTriggerGetFireInfoPara();
			}			
			iRet = this.stCSNtyTriggerGetFireInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSNtyTriggerGetFireInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==99){

		// Selectors 99 and 100 are the last gated pair before the chain returns to ungated
		// branches at 101.
		if (VERSION_stCSReqRechargePhysicalPointPara <= cutVer)
		{
			if (this.stCSReqRechargePhysicalPointPara == null)
			{
					this.stCSReqRechargePhysicalPointPara = new CSReqRechargePhysicalPointPara();
			}			
			iRet = this.stCSReqRechargePhysicalPointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqRechargePhysicalPointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==100){

		if (VERSION_stCSResRechargePhysicalPointPara <= cutVer)
		{
			if (this.stCSResRechargePhysicalPointPara == null)
			{
					this.stCSResRechargePhysicalPointPara = new CSResRechargePhysicalPointPara();
			}			
			iRet = this.stCSResRechargePhysicalPointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResRechargePhysicalPointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==101){

			// From 101 to 112 the branches drop the VERSION_ test again. These members are read
			// for any cut that passed the BASEVERSION check, however low, and are never reset by
			// construct() here.
			if (this.stReqPlayerInfoPara == null)
			{
					this.stReqPlayerInfoPara = new CSReqPlayerInfoPara();
			}			
			iRet = this.stReqPlayerInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==102){

			if (this.stResPlayerInfoPara == null)
			{
					this.stResPlayerInfoPara = new CSResPlayerInfoPara();
			}			
			iRet = this.stResPlayerInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==103){

			if (this.stReqGetBalancePara == null)
			{
					this.stReqGetBalancePara = new CSReqGetBalancePara();
			}			
			iRet = this.stReqGetBalancePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==104){

			if (this.stResGetBalancePara == null)
			{
					this.stResGetBalancePara = new CSResGetBalancePara();
			}			
			iRet = this.stResGetBalancePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==105){

			if (this.stReqSetPrivacyFlagPara == null)
			{
					this.stReqSetPrivacyFlagPara = new CSReqSetPrivacyFlagPara();
			}			
			iRet = this.stReqSetPrivacyFlagPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==106){

			if (this.stResSetPrivacyFlagPara == null)
			{
					this.stResSetPrivacyFlagPara = new CSResSetPrivacyFlagPara();
			}			
			iRet = this.stResSetPrivacyFlagPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==107){

			// Like every ungated branch, selector 107 never calls construct(). The member here is
			// either freshly created or reused, and this method never resets it.
			if (this.stReqSetOptionFlagPara == null)
			{
					this.stReqSetOptionFlagPara = new CSReqSetOptionFlagPara();
			}			
			iRet = this.stReqSetOptionFlagPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==108){

			if (this.stResSetOptionFlagPara == null)
			{
					this.stResSetOptionFlagPara = new CSResSetOptionFlagPara();
			}			
			iRet = this.stResSetOptionFlagPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==109){

			if (this.stReqGetPlayerVisibleInfoPara == null)
			{
					this.stReqGetPlayerVisibleInfoPara = new CSReqGetPlayerVisibleInfoPara();
			}			
			iRet = this.stReqGetPlayerVisibleInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==110){

			if (this.stResGetPlayerVisibleInfoPara == null)
			{
					this.stResGetPlayerVisibleInfoPara = new CSResGetPlayerVisibleInfoPara();
			}			
			iRet = this.stResGetPlayerVisibleInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==111){

			if (this.stReqGetAchievementInfoPara == null)
			{
					this.stReqGetAchievementInfoPara = new CSReqGetAchievementInfoPara();
			}			
			iRet = this.stReqGetAchievementInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==112){

			if (this.stResGetAchievementInfoPara == null)
			{
					this.stResGetAchievementInfoPara = new CSResGetAchievementInfoPara();
			}			
			iRet = this.stResGetAchievementInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==113){

		// The field stReqGetRacerDFSkillPara holds a CSReqGetDFModeRacerSkillPara, so the field
		// name and type name differ here. The gate constant follows the field name:
		// VERSION_stReqGetRacerDFSkillPara.
		if (VERSION_stReqGetRacerDFSkillPara <= cutVer)
		{
			if (this.stReqGetRacerDFSkillPara == null)
			{
					this.stReqGetRacerDFSkillPara = new CSReqGetDFModeRacerSkillPara();
			}			
			iRet = this.stReqGetRacerDFSkillPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetRacerDFSkillPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==114){

		// Selector 114 mirrors 113. The field stResGetRacerDFSkillPara is filled with a
		// CSResGetDFModeRacerSkillPara under the constant named after the field.
		if (VERSION_stResGetRacerDFSkillPara <= cutVer)
		{
			if (this.stResGetRacerDFSkillPara == null)
			{
					this.stResGetRacerDFSkillPara = new CSResGetDFModeRacerSkillPara();
			}			
			iRet = this.stResGetRacerDFSkillPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetRacerDFSkillPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==115){

		if (VERSION_stCSReqEnlargeWarehousePara <= cutVer)
		{
			if (this.stCSReqEnlargeWarehousePara == null)
			{
					this.stCSReqEnlargeWarehousePara = new CSReqEnlargeWarehousePara();
			}			
			iRet = this.stCSReqEnlargeWarehousePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqEnlargeWarehousePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==116){

		if (VERSION_stCSResEnlargeWarehousePara <= cutVer)
		{
			if (this.stCSResEnlargeWarehousePara == null)
			{
					this.stCSResEnlargeWarehousePara = new CSResEnlargeWarehousePara();
			}			
			iRet = this.stCSResEnlargeWarehousePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResEnlargeWarehousePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==117){

		// Selector 117 is followed by 119, so 118 has no branch.
		if (VERSION_stCSNtyTriggerGetJewelInfoPara <= cutVer)
		{
			if (this.stCSNtyTriggerGetJewelInfoPara == null)
			{
					this.stCSNtyTriggerGetJewelInfoPara = new CSNtyTriggerGetJewelInfoPara();
			}			
			iRet = this.stCSNtyTriggerGetJewelInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSNtyTriggerGetJewelInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==119){

		// Fields and types for selectors 119 to 122 carry no Para suffix. The branch shape is
		// unaffected, since it only names the field, its type and the field's VERSION_ constant.
		if (VERSION_stCSReqGetInstanceJewelInfo <= cutVer)
		{
			if (this.stCSReqGetInstanceJewelInfo == null)
			{
					this.stCSReqGetInstanceJewelInfo = new CSReqGetInstanceJewelInfo();
			}			
			iRet = this.stCSReqGetInstanceJewelInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetInstanceJewelInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==120){

		if (VERSION_stCSResGetInstanceJewelInfo <= cutVer)
		{
			if (this.stCSResGetInstanceJewelInfo == null)
			{
					this.stCSResGetInstanceJewelInfo = new CSResGetInstanceJewelInfo();
			}			
			iRet = this.stCSResGetInstanceJewelInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetInstanceJewelInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==121){

		if (VERSION_stCSReqGetVehicleCombatInfo <= cutVer)
		{
			if (this.stCSReqGetVehicleCombatInfo == null)
			{
					this.stCSReqGetVehicleCombatInfo = new CSReqGetVehicleCombatInfo();
			}			
			iRet = this.stCSReqGetVehicleCombatInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetVehicleCombatInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==122){

		if (VERSION_stCSResGetVehicleCombatInfo <= cutVer)
		{
			if (this.stCSResGetVehicleCombatInfo == null)
			{
					this.stCSResGetVehicleCombatInfo = new CSResGetVehicleCombatInfo();
			}			
			iRet = this.stCSResGetVehicleCombatInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetVehicleCombatInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==123){

		if (VERSION_stCSReqGetNobleLevelInfoPara <= cutVer)
		{
			if (this.stCSReqGetNobleLevelInfoPara == null)
			{
					this.stCSReqGetNobleLevelInfoPara = new CSReqGetNobleLevelInfoPara();
			}			
			iRet = this.stCSReqGetNobleLevelInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetNobleLevelInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==124){

		if (VERSION_stCSResGetNobleLevelInfoPara <= cutVer)
		{
			if (this.stCSResGetNobleLevelInfoPara == null)
			{
					this.stCSResGetNobleLevelInfoPara = new CSResGetNobleLevelInfoPara();
			}			
			iRet = this.stCSResGetNobleLevelInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetNobleLevelInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==125){

		// The clamp maps a cutVer of 0 to CURRVERSION. A caller passing 0 therefore takes the read
		// path for selector 125 whenever VERSION_stCSReqRefreshPVPNum is at most CURRVERSION,
		// exactly as if CURRVERSION had been passed.
		if (VERSION_stCSReqRefreshPVPNum <= cutVer)
		{
			if (this.stCSReqRefreshPVPNum == null)
			{
					this.stCSReqRefreshPVPNum = new CSReqRefreshPVPNum();
			}			
			iRet = this.stCSReqRefreshPVPNum.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqRefreshPVPNum.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==126){

		if (VERSION_stCSResRefreshPVPNum <= cutVer)
		{
			if (this.stCSResRefreshPVPNum == null)
			{
					this.stCSResRefreshPVPNum = new CSResRefreshPVPNum();
			}			
			iRet = this.stCSResRefreshPVPNum.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResRefreshPVPNum.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==127){

		if (VERSION_stCSReqInstallPVPSkill <= cutVer)
		{
			if (this.stCSReqInstallPVPSkill == null)
			{
					this.stCSReqInstallPVPSkill = new CSReqInstallPVPSkill();
			}			
			iRet = this.stCSReqInstallPVPSkill.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqInstallPVPSkill.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==128){

		if (VERSION_stCSResInstallPVPSkill <= cutVer)
		{
			if (this.stCSResInstallPVPSkill == null)
			{
					this.stCSResInstallPVPSkill = new CSResInstallPVPSkill();
			}			
			iRet = this.stCSResInstallPVPSkill.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResInstallPVPSkill.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==129){

		if (VERSION_stCSReqUpgradePVPSkill <= cutVer)
		{
			if (this.stCSReqUpgradePVPSkill == null)
			{
					this.stCSReqUpgradePVPSkill = new CSReqUpgradePVPSkill();
			}			
			iRet = this.stCSReqUpgradePVPSkill.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqUpgradePVPSkill.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==130){

		if (VERSION_stCSResUpgradePVPSkill <= cutVer)
		{
			if (this.stCSResUpgradePVPSkill == null)
			{
					this.stCSResUpgradePVPSkill = new CSResUpgradePVPSkill();
			}			
			iRet = this.stCSResUpgradePVPSkill.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResUpgradePVPSkill.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==131){

		if (VERSION_stCSReqComposePVPSkill <= cutVer)
		{
			if (this.stCSReqComposePVPSkill == null)
			{
					this.stCSReqComposePVPSkill = new CSReqComposePVPSkill();
			}			
			iRet = this.stCSReqComposePVPSkill.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqComposePVPSkill.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==132){

		if (VERSION_stCSResComposePVPSkill <= cutVer)
		{
			if (this.stCSResComposePVPSkill == null)
			{
					this.stCSResComposePVPSkill = new CSResComposePVPSkill();
			}			
			iRet = this.stCSResComposePVPSkill.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResComposePVPSkill.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==133){

		// The method never records which selector it handled last. A caller that later inspects
		// this object must keep the selector it passed, because several fields can be non-null at
		// once.
		if (VERSION_stCSReqRefreshPVPShop <= cutVer)
		{
			if (this.stCSReqRefreshPVPShop == null)
			{
					this.stCSReqRefreshPVPShop = new CSReqRefreshPVPShop();
			}			
			iRet = this.stCSReqRefreshPVPShop.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqRefreshPVPShop.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==134){

		if (VERSION_stCSResRefreshPVPShop <= cutVer)
		{
			if (this.stCSResRefreshPVPShop == null)
			{
					this.stCSResRefreshPVPShop = new CSResRefreshPVPShop();
			}			
			iRet = this.stCSResRefreshPVPShop.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResRefreshPVPShop.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==135){

		if (VERSION_stCSReqBuyPVPShopItem <= cutVer)
		{
			if (this.stCSReqBuyPVPShopItem == null)
			{
					this.stCSReqBuyPVPShopItem = new CSReqBuyPVPShopItem();
			}			
			iRet = this.stCSReqBuyPVPShopItem.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqBuyPVPShopItem.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==136){

		if (VERSION_stCSResBuyPVPShopItem <= cutVer)
		{
			if (this.stCSResBuyPVPShopItem == null)
			{
					this.stCSResBuyPVPShopItem = new CSResBuyPVPShopItem();
			}			
			iRet = this.stCSResBuyPVPShopItem.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResBuyPVPShopItem.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==137){

		if (VERSION_stCSReqUninstallPVPSkill <= cutVer)
		{
			if (this.stCSReqUninstallPVPSkill == null)
			{
					this.stCSReqUninstallPVPSkill = new CSReqUninstallPVPSkill();
			}			
			iRet = this.stCSReqUninstallPVPSkill.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqUninstallPVPSkill.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==138){

		if (VERSION_stCSResUninstallPVPSkill <= cutVer)
		{
			if (this.stCSResUninstallPVPSkill == null)
			{
					this.stCSResUninstallPVPSkill = new CSResUninstallPVPSkill();
			}			
			iRet = this.stCSResUninstallPVPSkill.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResUninstallPVPSkill.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==139){

		if (VERSION_stCSReqGetMultiPVPInfo <= cutVer)
		{
			if (this.stCSReqGetMultiPVPInfo == null)
			{
					this.stCSReqGetMultiPVPInfo = new CSReqGetMultiPVPInfo();
			}			
			iRet = this.stCSReqGetMultiPVPInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetMultiPVPInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==140){

		if (VERSION_stCSResGetMultiPVPInfo <= cutVer)
		{
			if (this.stCSResGetMultiPVPInfo == null)
			{
					this.stCSResGetMultiPVPInfo = new CSResGetMultiPVPInfo();
			}			
			iRet = this.stCSResGetMultiPVPInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetMultiPVPInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==141){

		// A gated-out call still leaves the field as it was before, null or not, because the
		// construct() path never assigns the field; only the read path stores a new instance.
		if (VERSION_stCSReqUnlockPVPShopItem <= cutVer)
		{
			if (this.stCSReqUnlockPVPShopItem == null)
			{
					this.stCSReqUnlockPVPShopItem = new CSReqUnlockPVPShopItem();
			}			
			iRet = this.stCSReqUnlockPVPShopItem.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqUnlockPVPShopItem.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==142){

		if (VERSION_stCSResUnlockPVPShopItem <= cutVer)
		{
			if (this.stCSResUnlockPVPShopItem == null)
			{
					this.stCSResUnlockPVPShopItem = new CSResUnlockPVPShopItem();
			}			
			iRet = this.stCSResUnlockPVPShopItem.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResUnlockPVPShopItem.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==143){

		if (VERSION_stReqResetVehicleFragPara <= cutVer)
		{
			if (this.stReqResetVehicleFragPara == null)
			{
					this.stReqResetVehicleFragPara = new CSReqResetVehicleFragPara();
			}			
			iRet = this.stReqResetVehicleFragPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqResetVehicleFragPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==144){

		if (VERSION_stResResetVehicleFragPara <= cutVer)
		{
			if (this.stResResetVehicleFragPara == null)
			{
					this.stResResetVehicleFragPara = new CSResResetVehicleFragPara();
			}			
			iRet = this.stResResetVehicleFragPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResResetVehicleFragPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==145){

		// Only one field is examined per call. The work done is one chain of comparisons plus a
		// single member's unpack or construct(), however many fields the class declares.
		if (VERSION_stCSReqGetFireInfoPara <= cutVer)
		{
			if (this.stCSReqGetFireInfoPara == null)
			{
					this.stCSReqGetFireInfoPara = new CSReqGetFireInfoPara();
			}			
			iRet = this.stCSReqGetFireInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetFireInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==146){

		if (VERSION_stCSResGetFireInfoPara <= cutVer)
		{
			if (this.stCSResGetFireInfoPara == null)
			{
					this.stCSResGetFireInfoPara = new CSResGetFireInfoPara();
			}			
			iRet = this.stCSResGetFireInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetFireInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==147){

		if (VERSION_stCSReqOpenFireBoxPara <= cutVer)
		{
			if (this.stCSReqOpenFireBoxPara == null)
			{
					this.stCSReqOpenFireBoxPara = new CSReqOpenFireBoxPara();
			}			
			iRet = this.stCSReqOpenFireBoxPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqOpenFireBoxPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==148){

		if (VERSION_stCSResOpenFireBoxPara <= cutVer)
		{
			if (this.stCSResOpenFireBoxPara == null)
			{
					this.stCSResOpenFireBoxPara = new CSResOpenFireBoxPara();
			}			
			iRet = this.stCSResOpenFireBoxPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResOpenFireBoxPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==149){

		// Selector 149 is followed by 151, so 150 has no branch.
		if (VERSION_stCSNtyTriggerGetDriftCarInfoPara <= cutVer)
		{
			if (this.stCSNtyTriggerGetDriftCarInfoPara == null)
			{
					this.stCSNtyTriggerGetDriftCarInfoPara = new CSNtyTriggerGetDriftCarInfoPara();
			}			
			iRet = this.stCSNtyTriggerGetDriftCarInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSNtyTriggerGetDriftCarInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==151){

		if (VERSION_stCSReqGetDriftCarInfoPara <= cutVer)
		{
			if (this.stCSReqGetDriftCarInfoPara == null)
			{
					this.stCSReqGetDriftCarInfoPara = new CSReqGetDriftCarInfoPara();
			}			
			iRet = this.stCSReqGetDriftCarInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetDriftCarInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==152){

		if (VERSION_stCSResGetDriftCarInfoPara <= cutVer)
		{
			if (this.stCSResGetDriftCarInfoPara == null)
			{
					this.stCSResGetDriftCarInfoPara = new CSResGetDriftCarInfoPara();
			}			
			iRet = this.stCSResGetDriftCarInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetDriftCarInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==153){

		if (VERSION_stCSReqGetPlayerCombatInfoPara <= cutVer)
		{
			if (this.stCSReqGetPlayerCombatInfoPara == null)
			{
					this.stCSReqGetPlayerCombatInfoPara = new CSReqGetPlayerCombatInfoPara();
			}			
			iRet = this.stCSReqGetPlayerCombatInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetPlayerCombatInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==154){

		if (VERSION_stCSResGetPlayerCombatInfoPara <= cutVer)
		{
			if (this.stCSResGetPlayerCombatInfoPara == null)
			{
					this.stCSResGetPlayerCombatInfoPara = new CSResGetPlayerCombatInfoPara();
			}			
			iRet = this.stCSResGetPlayerCombatInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetPlayerCombatInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==155){

			// Selectors 155 and 156 are ungated even though the branches on either side are gated.
			// For these two the cut matters only inside the members' own unpack.
			if (this.stReqSwitchCountryPara == null)
			{
					this.stReqSwitchCountryPara = new CSReqSwitchCountryPara();
			}			
			iRet = this.stReqSwitchCountryPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==156){

			if (this.stResSwitchCountryPara == null)
			{
					this.stResSwitchCountryPara = new CSResSwitchCountryPara();
			}			
			iRet = this.stResSwitchCountryPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==157){

		// Gating resumes at 157, right after the two ungated branches, with the same
		// unpack-or-construct() split keyed on the field's own constant.
		if (VERSION_stReqCheckReportProfileAwardPara <= cutVer)
		{
			if (this.stReqCheckReportProfileAwardPara == null)
			{
					this.stReqCheckReportProfileAwardPara = new CSReqCheckReportProfileAwardPara();
			}			
			iRet = this.stReqCheckReportProfileAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqCheckReportProfileAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==158){

		if (VERSION_stResCheckReportProfileAwardPara <= cutVer)
		{
			if (this.stResCheckReportProfileAwardPara == null)
			{
					this.stResCheckReportProfileAwardPara = new CSResCheckReportProfileAwardPara();
			}			
			iRet = this.stResCheckReportProfileAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResCheckReportProfileAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==159){

		if (VERSION_stReqGetReportProfileAwardPara <= cutVer)
		{
			if (this.stReqGetReportProfileAwardPara == null)
			{
					this.stReqGetReportProfileAwardPara = new CSReqGetReportProfileAwardPara();
			}			
			iRet = this.stReqGetReportProfileAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetReportProfileAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==160){

		if (VERSION_stResGetReportProfileAwardPara <= cutVer)
		{
			if (this.stResGetReportProfileAwardPara == null)
			{
					this.stResGetReportProfileAwardPara = new CSResGetReportProfileAwardPara();
			}			
			iRet = this.stResGetReportProfileAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetReportProfileAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==161){

		if (VERSION_stReqSNSShareAwardPara <= cutVer)
		{
			if (this.stReqSNSShareAwardPara == null)
			{
					this.stReqSNSShareAwardPara = new CSReqSNSShareAwardPara();
			}			
			iRet = this.stReqSNSShareAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqSNSShareAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==162){

		// Selector 162 ends this block. Every value from 163 to 200 is unmapped and yields success
		// with nothing read.
		if (VERSION_stResSNSShareAwardPara <= cutVer)
		{
			if (this.stResSNSShareAwardPara == null)
			{
					this.stResSNSShareAwardPara = new CSResSNSShareAwardPara();
			}			
			iRet = this.stResSNSShareAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResSNSShareAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==201){

			// A body for selector 201 is matched only after every smaller listed selector has been
			// compared. The chain is searched from the top on every call, so later selectors take
			// more comparisons than earlier ones.
			if (this.stReqStartGamePara == null)
			{
					this.stReqStartGamePara = new CSReqStartGamePara();
			}			
			iRet = this.stReqStartGamePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==202){

			if (this.stResStartGamePara == null)
			{
					this.stResStartGamePara = new CSResStartGamePara();
			}			
			iRet = this.stResStartGamePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==203){

			if (this.stReqEndGamePara == null)
			{
					this.stReqEndGamePara = new CSReqEndGamePara();
			}			
			iRet = this.stReqEndGamePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==204){

			if (this.stResEndGamePara == null)
			{
					this.stResEndGamePara = new CSResEndGamePara();
			}			
			iRet = this.stResEndGamePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==205){

			if (this.stReqBuyEmergencyGasPara == null)
			{
					this.stReqBuyEmergencyGasPara = new CSReqBuyEmergencyGasPara();
			}			
			iRet = this.stReqBuyEmergencyGasPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==206){

			if (this.stResBuyEmergencyGasPara == null)
			{
					this.stResBuyEmergencyGasPara = new CSResBuyEmergencyGasPara();
			}			
			iRet = this.stResBuyEmergencyGasPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==207){

			// Selectors 201 to 208 are ungated, and the gated run resumes at 209.
			if (this.stReqUseEmergencyGasPara == null)
			{
					this.stReqUseEmergencyGasPara = new CSReqUseEmergencyGasPara();
			}			
			iRet = this.stReqUseEmergencyGasPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==208){

			if (this.stResUseEmergencyGasPara == null)
			{
					this.stResUseEmergencyGasPara = new CSResUseEmergencyGasPara();
			}			
			iRet = this.stResUseEmergencyGasPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==209){

		// Selector 209 starts a long gated run that lasts up to 238, with gaps at 224 and 228.
		if (VERSION_stReqGetMatchInfoPara <= cutVer)
		{
			if (this.stReqGetMatchInfoPara == null)
			{
					this.stReqGetMatchInfoPara = new CSReqGetMatchInfoPara();
			}			
			iRet = this.stReqGetMatchInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetMatchInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==210){

		if (VERSION_stResGetMatchInfoPara <= cutVer)
		{
			if (this.stResGetMatchInfoPara == null)
			{
					this.stResGetMatchInfoPara = new CSResGetMatchInfoPara();
			}			
			iRet = this.stResGetMatchInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetMatchInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==211){

		if (VERSION_stReqJoinMatchPara <= cutVer)
		{
			if (this.stReqJoinMatchPara == null)
			{
					this.stReqJoinMatchPara = new CSReqJoinMatchPara();
			}			
			iRet = this.stReqJoinMatchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqJoinMatchPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==212){

		if (VERSION_stResJoinMatchPara <= cutVer)
		{
			if (this.stResJoinMatchPara == null)
			{
					this.stResJoinMatchPara = new CSResJoinMatchPara();
			}			
			iRet = this.stResJoinMatchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResJoinMatchPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==213){

		if (VERSION_stReqTakeMatchAwardPara <= cutVer)
		{
			if (this.stReqTakeMatchAwardPara == null)
			{
					this.stReqTakeMatchAwardPara = new CSReqTakeMatchAwardPara();
			}			
			iRet = this.stReqTakeMatchAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqTakeMatchAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==214){

		if (VERSION_stResTakeMatchAwardPara <= cutVer)
		{
			if (this.stResTakeMatchAwardPara == null)
			{
					this.stResTakeMatchAwardPara = new CSResTakeMatchAwardPara();
			}			
			iRet = this.stResTakeMatchAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResTakeMatchAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==215){

		// With VERSION_stReqReportMatchCheatPara at, say, 7, a caller passing cutVer 9 reads the
		// body, cutVer 7 reads it too, and cutVer 6 resets the member. A cutVer of 0 is first
		// turned into CURRVERSION and then tested.
		if (VERSION_stReqReportMatchCheatPara <= cutVer)
		{
			if (this.stReqReportMatchCheatPara == null)
			{
					this.stReqReportMatchCheatPara = new CSReqReportMatchCheatPara();
			}			
			iRet = this.stReqReportMatchCheatPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqReportMatchCheatPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==216){

		if (VERSION_stResReportMatchCheatPara <= cutVer)
		{
			if (this.stResReportMatchCheatPara == null)
			{
					this.stResReportMatchCheatPara = new CSResReportMatchCheatPara();
			}			
			iRet = this.stResReportMatchCheatPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResReportMatchCheatPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==217){

		if (VERSION_stReqGetPVPMatchInfoPara <= cutVer)
		{
			if (this.stReqGetPVPMatchInfoPara == null)
			{
					this.stReqGetPVPMatchInfoPara = new CSReqGetPVPMatchInfoPara();
			}			
			iRet = this.stReqGetPVPMatchInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetPVPMatchInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==218){

		if (VERSION_stResGetPVPMatchInfoPara <= cutVer)
		{
			if (this.stResGetPVPMatchInfoPara == null)
			{
					this.stResGetPVPMatchInfoPara = new CSResGetPVPMatchInfoPara();
			}			
			iRet = this.stResGetPVPMatchInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetPVPMatchInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==219){

		if (VERSION_stReqJoinPVPMatchPara <= cutVer)
		{
			if (this.stReqJoinPVPMatchPara == null)
			{
					this.stReqJoinPVPMatchPara = new CSReqJoinPVPMatchPara();
			}			
			iRet = this.stReqJoinPVPMatchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqJoinPVPMatchPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==220){

		if (VERSION_stResJoinPVPMatchPara <= cutVer)
		{
			if (this.stResJoinPVPMatchPara == null)
			{
					this.stResJoinPVPMatchPara = new CSResJoinPVPMatchPara();
			}			
			iRet = this.stResJoinPVPMatchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResJoinPVPMatchPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==221){

		if (VERSION_stReqCancelJoinPVPMatchPara <= cutVer)
		{
			if (this.stReqCancelJoinPVPMatchPara == null)
			{
					this.stReqCancelJoinPVPMatchPara = new CSReqCancelJoinPVPMatchPara();
			}			
			iRet = this.stReqCancelJoinPVPMatchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqCancelJoinPVPMatchPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==222){

		if (VERSION_stResCancelJoinPVPMatchPara <= cutVer)
		{
			if (this.stResCancelJoinPVPMatchPara == null)
			{
					this.stResCancelJoinPVPMatchPara = new CSResCancelJoinPVPMatchPara();
			}			
			iRet = this.stResCancelJoinPVPMatchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResCancelJoinPVPMatchPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==223){

		if (VERSION_stNtyPVPMatchReadyPara <= cutVer)
		{
			if (this.stNtyPVPMatchReadyPara == null)
			{
					this.stNtyPVPMatchReadyPara = new CSNtyPVPMatchReadyPara();
			}			
			iRet = this.stNtyPVPMatchReadyPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stNtyPVPMatchReadyPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==225){

		// Selector 223 is followed by 225, so 224 has no branch.
		if (VERSION_stReqGetPVPMatchRivalInfoPara <= cutVer)
		{
			if (this.stReqGetPVPMatchRivalInfoPara == null)
			{
					this.stReqGetPVPMatchRivalInfoPara = new CSReqGetPVPMatchRivalInfoPara();
			}			
			iRet = this.stReqGetPVPMatchRivalInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetPVPMatchRivalInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==226){

		if (VERSION_stResGetPVPMatchRivalInfoPara <= cutVer)
		{
			if (this.stResGetPVPMatchRivalInfoPara == null)
			{
					this.stResGetPVPMatchRivalInfoPara = new CSResGetPVPMatchRivalInfoPara();
			}			
			iRet = this.stResGetPVPMatchRivalInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetPVPMatchRivalInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==227){

		if (VERSION_stNtyPVPMatchingTimeoutPara <= cutVer)
		{
			if (this.stNtyPVPMatchingTimeoutPara == null)
			{
					this.stNtyPVPMatchingTimeoutPara = new CSNtyPVPMatchingTimeoutPara();
			}			
			iRet = this.stNtyPVPMatchingTimeoutPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stNtyPVPMatchingTimeoutPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==229){

		// Selector 227 is followed by 229, so 228 has no branch.
		if (VERSION_stReqGetMatchPlayerNumInfoPara <= cutVer)
		{
			if (this.stReqGetMatchPlayerNumInfoPara == null)
			{
					this.stReqGetMatchPlayerNumInfoPara = new CSReqGetMatchPlayerNumInfoPara();
			}			
			iRet = this.stReqGetMatchPlayerNumInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetMatchPlayerNumInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==230){

		if (VERSION_stResGetMatchPlayerNumInfoPara <= cutVer)
		{
			if (this.stResGetMatchPlayerNumInfoPara == null)
			{
					this.stResGetMatchPlayerNumInfoPara = new CSResGetMatchPlayerNumInfoPara();
			}			
			iRet = this.stResGetMatchPlayerNumInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetMatchPlayerNumInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==231){

		if (VERSION_stReqGetStationInfo <= cutVer)
		{
			if (this.stReqGetStationInfo == null)
			{
					this.stReqGetStationInfo = new CSReqGetStationInfo();
			}			
			iRet = this.stReqGetStationInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetStationInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==232){

		if (VERSION_stResGetStationInfo <= cutVer)
		{
			if (this.stResGetStationInfo == null)
			{
					this.stResGetStationInfo = new CSResGetStationInfo();
			}			
			iRet = this.stResGetStationInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetStationInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==233){

		if (VERSION_stReqUnlockStation <= cutVer)
		{
			if (this.stReqUnlockStation == null)
			{
					this.stReqUnlockStation = new CSReqUnlockStation();
			}			
			iRet = this.stReqUnlockStation.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqUnlockStation.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==234){

		if (VERSION_stResUnlockStation <= cutVer)
		{
			if (this.stResUnlockStation == null)
			{
					this.stResUnlockStation = new CSResUnlockStation();
			}			
			iRet = this.stResUnlockStation.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResUnlockStation.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==235){

		if (VERSION_stReqGetStationCfg <= cutVer)
		{
			if (this.stReqGetStationCfg == null)
			{
					this.stReqGetStationCfg = new CSReqGetStationCfg();
			}			
			iRet = this.stReqGetStationCfg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetStationCfg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==236){

		if (VERSION_stResGetStationCfg <= cutVer)
		{
			if (this.stResGetStationCfg == null)
			{
					this.stResGetStationCfg = new CSResGetStationCfg();
			}			
			iRet = this.stResGetStationCfg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetStationCfg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==237){

		if (VERSION_stReqGetStarModeCfg <= cutVer)
		{
			if (this.stReqGetStarModeCfg == null)
			{
					this.stReqGetStarModeCfg = new CSReqGetStarModeCfg();
			}			
			iRet = this.stReqGetStarModeCfg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetStarModeCfg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==238){

		// Selector 238 closes this run; 239 through 264 are unmapped.
		if (VERSION_stResGetStarModeCfg <= cutVer)
		{
			if (this.stResGetStarModeCfg == null)
			{
					this.stResGetStarModeCfg = new CSResGetStarModeCfg();
			}			
			iRet = this.stResGetStarModeCfg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetStarModeCfg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==265){

		// Selector 265 opens the next gated run, which ends at 276 with gaps at 270 and 274.
		if (VERSION_stCSReqMulMatchingPara <= cutVer)
		{
			if (this.stCSReqMulMatchingPara == null)
			{
					this.stCSReqMulMatchingPara = new CSReqMulMatchingPara();
			}			
			iRet = this.stCSReqMulMatchingPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqMulMatchingPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==266){

		if (VERSION_stCSResMulMatchingPara <= cutVer)
		{
			if (this.stCSResMulMatchingPara == null)
			{
					this.stCSResMulMatchingPara = new CSResMulMatchingPara();
			}			
			iRet = this.stCSResMulMatchingPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResMulMatchingPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==267){

		if (VERSION_stCSReqGetMulMatchingResultPara <= cutVer)
		{
			if (this.stCSReqGetMulMatchingResultPara == null)
			{
					this.stCSReqGetMulMatchingResultPara = new CSReqGetMulMatchingResultPara();
			}			
			iRet = this.stCSReqGetMulMatchingResultPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetMulMatchingResultPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==268){

		if (VERSION_stCSResGetMulMatchingResultPara <= cutVer)
		{
			if (this.stCSResGetMulMatchingResultPara == null)
			{
					this.stCSResGetMulMatchingResultPara = new CSResGetMulMatchingResultPara();
			}			
			iRet = this.stCSResGetMulMatchingResultPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetMulMatchingResultPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==269){

		if (VERSION_stCSNtyMulMatchingReadyPara <= cutVer)
		{
			if (this.stCSNtyMulMatchingReadyPara == null)
			{
					this.stCSNtyMulMatchingReadyPara = new CSNtyMulMatchingReadyPara();
			}			
			iRet = this.stCSNtyMulMatchingReadyPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSNtyMulMatchingReadyPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==271){

		// Selector 269 is followed by 271, so 270 has no branch.
		if (VERSION_stReqSweepStationPara <= cutVer)
		{
			if (this.stReqSweepStationPara == null)
			{
					this.stReqSweepStationPara = new CSReqSweepStationPara();
			}			
			iRet = this.stReqSweepStationPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqSweepStationPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==272){

		if (VERSION_stResSweepStationPara <= cutVer)
		{
			if (this.stResSweepStationPara == null)
			{
					this.stResSweepStationPara = new CSResSweepStationPara();
			}			
			iRet = this.stResSweepStationPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResSweepStationPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==273){

		if (VERSION_stCSNtyMulMatchingTimeoutPara <= cutVer)
		{
			if (this.stCSNtyMulMatchingTimeoutPara == null)
			{
					this.stCSNtyMulMatchingTimeoutPara = new CSNtyMulMatchingTimeoutPara();
			}			
			iRet = this.stCSNtyMulMatchingTimeoutPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSNtyMulMatchingTimeoutPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==275){

		// Selector 273 is followed by 275, so 274 has no branch.
		if (VERSION_stCSReqMulCancleMatchingPara <= cutVer)
		{
			if (this.stCSReqMulCancleMatchingPara == null)
			{
					this.stCSReqMulCancleMatchingPara = new CSReqMulCancleMatchingPara();
			}			
			iRet = this.stCSReqMulCancleMatchingPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqMulCancleMatchingPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==276){

		if (VERSION_stCSResMulCancleMatchingPara <= cutVer)
		{
			if (this.stCSResMulCancleMatchingPara == null)
			{
					this.stCSResMulCancleMatchingPara = new CSResMulCancleMatchingPara();
			}			
			iRet = this.stCSResMulCancleMatchingPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResMulCancleMatchingPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==301){

			// After 276 the chain skips 277 to 300. Selectors 301 to 304 are ungated, so any cut
			// that passed the BASEVERSION check reads them.
			if (this.stReqBuyCommodityPara == null)
			{
					this.stReqBuyCommodityPara = new CSReqBuyCommodityPara();
			}			
			iRet = this.stReqBuyCommodityPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==302){

			if (this.stResBuyCommodityPara == null)
			{
					this.stResBuyCommodityPara = new CSResBuyCommodityPara();
			}			
			iRet = this.stResBuyCommodityPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==303){

			if (this.stReqIapRechargePara == null)
			{
					this.stReqIapRechargePara = new CSReqIapRechargePara();
			}			
			iRet = this.stReqIapRechargePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==304){

			if (this.stResIapRechargePara == null)
			{
					this.stResIapRechargePara = new CSResIapRechargePara();
			}			
			iRet = this.stResIapRechargePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==305){

		// Gating returns at 305 and covers 305 to 308. The chain then skips to 351.
		if (VERSION_stReqBuyGiftPackagePara <= cutVer)
		{
			if (this.stReqBuyGiftPackagePara == null)
			{
					this.stReqBuyGiftPackagePara = new CSReqBuyGiftPackagePara();
			}			
			iRet = this.stReqBuyGiftPackagePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqBuyGiftPackagePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==306){

		if (VERSION_stResBuyGiftPackagePara <= cutVer)
		{
			if (this.stResBuyGiftPackagePara == null)
			{
					this.stResBuyGiftPackagePara = new CSResBuyGiftPackagePara();
			}			
			iRet = this.stResBuyGiftPackagePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResBuyGiftPackagePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==307){

		if (VERSION_stReqVehicleExchangePara <= cutVer)
		{
			if (this.stReqVehicleExchangePara == null)
			{
					this.stReqVehicleExchangePara = new CSReqVehicleExchangePara();
			}			
			iRet = this.stReqVehicleExchangePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqVehicleExchangePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==308){

		if (VERSION_stResVehicleExchangePara <= cutVer)
		{
			if (this.stResVehicleExchangePara == null)
			{
					this.stResVehicleExchangePara = new CSResVehicleExchangePara();
			}			
			iRet = this.stResVehicleExchangePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResVehicleExchangePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==351){

			// Selectors 351 and 352 are ungated. 353 starts a gated run that lasts without gaps up
			// to 384.
			if (this.stReqUseItemPara == null)
			{
					this.stReqUseItemPara = new CSReqUseItemPara();
			}			
			iRet = this.stReqUseItemPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==352){

			if (this.stResUseItemPara == null)
			{
					this.stResUseItemPara = new CSResUseItemPara();
			}			
			iRet = this.stResUseItemPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==353){

		if (VERSION_stReqUpgradeWeaponPara <= cutVer)
		{
			if (this.stReqUpgradeWeaponPara == null)
			{
					this.stReqUpgradeWeaponPara = new CSReqUpgradeWeaponPara();
			}			
			iRet = this.stReqUpgradeWeaponPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			// On this path srcBuf is never passed on, so a member reset here cannot fail for lack
			// of data. Any error comes from construct() itself.
			iRet = this.stReqUpgradeWeaponPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==354){

		if (VERSION_stResUpgradeWeaponPara <= cutVer)
		{
			if (this.stResUpgradeWeaponPara == null)
			{
					this.stResUpgradeWeaponPara = new CSResUpgradeWeaponPara();
			}			
			iRet = this.stResUpgradeWeaponPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResUpgradeWeaponPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==355){

		if (VERSION_stCSReqUpgradeJewelPara <= cutVer)
		{
			if (this.stCSReqUpgradeJewelPara == null)
			{
					this.stCSReqUpgradeJewelPara = new CSReqUpgradeJewelPara();
			}			
			iRet = this.stCSReqUpgradeJewelPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqUpgradeJewelPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==356){

		if (VERSION_stCSResUpgradeJewelPara <= cutVer)
		{
			if (this.stCSResUpgradeJewelPara == null)
			{
					this.stCSResUpgradeJewelPara = new CSResUpgradeJewelPara();
			}			
			iRet = this.stCSResUpgradeJewelPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResUpgradeJewelPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==357){

		// No exception handling surrounds these calls. An exception from a member's unpack or
		// construct() propagates to the caller, and this method returns no error code in that
		// case.
		if (VERSION_stCSReqAdvanceJewelPara <= cutVer)
		{
			if (this.stCSReqAdvanceJewelPara == null)
			{
					this.stCSReqAdvanceJewelPara = new CSReqAdvanceJewelPara();
			}			
			iRet = this.stCSReqAdvanceJewelPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqAdvanceJewelPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==358){

		if (VERSION_stCSResAdvanceJewelPara <= cutVer)
		{
			if (this.stCSResAdvanceJewelPara == null)
			{
					this.stCSResAdvanceJewelPara = new CSResAdvanceJewelPara();
			}			
			iRet = this.stCSResAdvanceJewelPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResAdvanceJewelPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==359){

		if (VERSION_stCSReqMountJewelPara <= cutVer)
		{
			if (this.stCSReqMountJewelPara == null)
			{
					this.stCSReqMountJewelPara = new CSReqMountJewelPara();
			}			
			iRet = this.stCSReqMountJewelPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqMountJewelPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==360){

		if (VERSION_stCSResMountJewelPara <= cutVer)
		{
			if (this.stCSResMountJewelPara == null)
			{
					this.stCSResMountJewelPara = new CSResMountJewelPara();
			}			
			iRet = this.stCSResMountJewelPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResMountJewelPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==361){

		if (VERSION_stCSReqTakeOffJewelPara <= cutVer)
		{
			if (this.stCSReqTakeOffJewelPara == null)
			{
					this.stCSReqTakeOffJewelPara = new CSReqTakeOffJewelPara();
			}			
			iRet = this.stCSReqTakeOffJewelPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqTakeOffJewelPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==362){

		if (VERSION_stCSResTakeOffJewelPara <= cutVer)
		{
			if (this.stCSResTakeOffJewelPara == null)
			{
					this.stCSResTakeOffJewelPara = new CSResTakeOffJewelPara();
			}			
			iRet = this.stCSResTakeOffJewelPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResTakeOffJewelPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==363){

		if (VERSION_stCSReqPunchPara <= cutVer)
		{
			if (this.stCSReqPunchPara == null)
			{
					this.stCSReqPunchPara = new CSReqPunchPara();
			}			
			iRet = this.stCSReqPunchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqPunchPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==364){

		if (VERSION_stCSResPunchPara <= cutVer)
		{
			if (this.stCSResPunchPara == null)
			{
					this.stCSResPunchPara = new CSResPunchPara();
			}			
			iRet = this.stCSResPunchPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResPunchPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==365){

		// Whether a branch exists does not depend on the cut. Selector 365 is always recognised,
		// and the cut only decides between reading the member and resetting it.
		if (VERSION_stCSReqResetAndLockJewelAttriPara <= cutVer)
		{
			if (this.stCSReqResetAndLockJewelAttriPara == null)
			{
					this.stCSReqResetAndLockJewelAttriPara = new CSReqResetAndLockJewelAttriPara();
			}			
			iRet = this.stCSReqResetAndLockJewelAttriPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqResetAndLockJewelAttriPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==366){

		if (VERSION_stCSResResetAndLockJewelAttriPara <= cutVer)
		{
			if (this.stCSResResetAndLockJewelAttriPara == null)
			{
					this.stCSResResetAndLockJewelAttriPara = new CSResResetAndLockJewelAttriPara();
			}			
			iRet = this.stCSResResetAndLockJewelAttriPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResResetAndLockJewelAttriPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==367){

		if (VERSION_stCSReqGetJewelMaterialPriceCfgPara <= cutVer)
		{
			if (this.stCSReqGetJewelMaterialPriceCfgPara == null)
			{
					this.stCSReqGetJewelMaterialPriceCfgPara = new CSReqGetJewelMaterialPriceCfgPara();
			}			
			iRet = this.stCSReqGetJewelMaterialPriceCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetJewelMaterialPriceCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==368){

		if (VERSION_stCSResGetJewelMaterialPriceCfgPara <= cutVer)
		{
			if (this.stCSResGetJewelMaterialPriceCfgPara == null)
			{
					this.stCSResGetJewelMaterialPriceCfgPara = new CSResGetJewelMaterialPriceCfgPara();
			}			
			iRet = this.stCSResGetJewelMaterialPriceCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetJewelMaterialPriceCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==369){

		if (VERSION_stCSReqSellJewelMaterialPara <= cutVer)
		{
			if (this.stCSReqSellJewelMaterialPara == null)
			{
					this.stCSReqSellJewelMaterialPara = new CSReqSellJewelMaterialPara();
			}			
			iRet = this.stCSReqSellJewelMaterialPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqSellJewelMaterialPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==370){

		if (VERSION_stCSResSellJewelMaterialPara <= cutVer)
		{
			if (this.stCSResSellJewelMaterialPara == null)
			{
					this.stCSResSellJewelMaterialPara = new CSResSellJewelMaterialPara();
			}			
			iRet = this.stCSResSellJewelMaterialPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResSellJewelMaterialPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==371){

		// When the gate passes, nothing between the null test and the unpack call can fail, so on
		// this path unpack always runs on a non-null field.
		if (VERSION_stCSReqUpGradeFirePara <= cutVer)
		{
			if (this.stCSReqUpGradeFirePara == null)
			{
					this.stCSReqUpGradeFirePara = new CSReqUpGradeFirePara();
			}			
			iRet = this.stCSReqUpGradeFirePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqUpGradeFirePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==372){

		if (VERSION_stCSResUpGradeFirePara <= cutVer)
		{
			if (this.stCSResUpGradeFirePara == null)
			{
					this.stCSResUpGradeFirePara = new CSResUpGradeFirePara();
			}			
			iRet = this.stCSResUpGradeFirePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResUpGradeFirePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==373){

		if (VERSION_stCSReqGetFireExplorePointPara <= cutVer)
		{
			if (this.stCSReqGetFireExplorePointPara == null)
			{
					this.stCSReqGetFireExplorePointPara = new CSReqGetFireExplorePointPara();
			}			
			iRet = this.stCSReqGetFireExplorePointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetFireExplorePointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==374){

		if (VERSION_stCSResGetFireExplorePointPara <= cutVer)
		{
			if (this.stCSResGetFireExplorePointPara == null)
			{
					this.stCSResGetFireExplorePointPara = new CSResGetFireExplorePointPara();
			}			
			iRet = this.stCSResGetFireExplorePointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetFireExplorePointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==375){

		if (VERSION_stCSReqExploreFireFragPara <= cutVer)
		{
			if (this.stCSReqExploreFireFragPara == null)
			{
					this.stCSReqExploreFireFragPara = new CSReqExploreFireFragPara();
			}			
			iRet = this.stCSReqExploreFireFragPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqExploreFireFragPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==376){

		if (VERSION_stCSResExploreFireFragPara <= cutVer)
		{
			if (this.stCSResExploreFireFragPara == null)
			{
					this.stCSResExploreFireFragPara = new CSResExploreFireFragPara();
			}			
			iRet = this.stCSResExploreFireFragPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResExploreFireFragPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==377){

		// Every value from 353 to 384 has a branch, so within this range a selector cannot fall
		// through to the unmatched-success return.
		if (VERSION_stCSReqBuyTCarPartPara <= cutVer)
		{
			if (this.stCSReqBuyTCarPartPara == null)
			{
					this.stCSReqBuyTCarPartPara = new CSReqBuyTCarPartPara();
			}			
			iRet = this.stCSReqBuyTCarPartPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqBuyTCarPartPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==378){

		if (VERSION_stCSResBuyTCarPartPara <= cutVer)
		{
			if (this.stCSResBuyTCarPartPara == null)
			{
					this.stCSResBuyTCarPartPara = new CSResBuyTCarPartPara();
			}			
			iRet = this.stCSResBuyTCarPartPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResBuyTCarPartPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==379){

		if (VERSION_stCSReqSellDriftCarPara <= cutVer)
		{
			if (this.stCSReqSellDriftCarPara == null)
			{
					this.stCSReqSellDriftCarPara = new CSReqSellDriftCarPara();
			}			
			iRet = this.stCSReqSellDriftCarPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqSellDriftCarPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==380){

		if (VERSION_stCSResSellDriftCarPara <= cutVer)
		{
			if (this.stCSResSellDriftCarPara == null)
			{
					this.stCSResSellDriftCarPara = new CSResSellDriftCarPara();
			}			
			iRet = this.stCSResSellDriftCarPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResSellDriftCarPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==381){

		if (VERSION_stCSReqGetDriftCarDeposePara <= cutVer)
		{
			if (this.stCSReqGetDriftCarDeposePara == null)
			{
					this.stCSReqGetDriftCarDeposePara = new CSReqGetDriftCarDeposePara();
			}			
			iRet = this.stCSReqGetDriftCarDeposePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetDriftCarDeposePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==382){

		if (VERSION_stCSResGetDriftCarDeposePara <= cutVer)
		{
			if (this.stCSResGetDriftCarDeposePara == null)
			{
					this.stCSResGetDriftCarDeposePara = new CSResGetDriftCarDeposePara();
			}			
			iRet = this.stCSResGetDriftCarDeposePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetDriftCarDeposePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==383){

		if (VERSION_stCSReqDriftConsumePara <= cutVer)
		{
			if (this.stCSReqDriftConsumePara == null)
			{
					this.stCSReqDriftConsumePara = new CSReqDriftConsumePara();
			}			
			iRet = this.stCSReqDriftConsumePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqDriftConsumePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==384){

		// Selector 384 ends this run; 385 to 400 are unmapped.
		if (VERSION_stCSResDriftConsumePara <= cutVer)
		{
			if (this.stCSResDriftConsumePara == null)
			{
					this.stCSResDriftConsumePara = new CSResDriftConsumePara();
			}			
			iRet = this.stCSResDriftConsumePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResDriftConsumePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==401){

			// Selectors 401 to 414 are ungated and run without gaps.
			if (this.stReqGetFriendListPara == null)
			{
					this.stReqGetFriendListPara = new CSReqGetFriendListPara();
			}			
			iRet = this.stReqGetFriendListPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==402){

			if (this.stResGetFriendListPara == null)
			{
					this.stResGetFriendListPara = new CSResGetFriendListPara();
			}			
			iRet = this.stResGetFriendListPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==403){

			if (this.stReqGetFriendChallengeInfoPara == null)
			{
					this.stReqGetFriendChallengeInfoPara = new CSReqGetFriendChallengeInfoPara();
			}			
			iRet = this.stReqGetFriendChallengeInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==404){

			if (this.stResGetFriendChallengeInfoPara == null)
			{
					this.stResGetFriendChallengeInfoPara = new CSResGetFriendChallengeInfoPara();
			}			
			iRet = this.stResGetFriendChallengeInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==405){

			if (this.stReqSendFriendTireGiftPara == null)
			{
					this.stReqSendFriendTireGiftPara = new CSReqSendFriendTireGiftPara();
			}			
			iRet = this.stReqSendFriendTireGiftPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==406){

			if (this.stResSendFriendTireGiftPara == null)
			{
					this.stResSendFriendTireGiftPara = new CSResSendFriendTireGiftPara();
			}			
			iRet = this.stResSendFriendTireGiftPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==407){

			if (this.stReqFriendGetInvitationInfoPara == null)
			{
					this.stReqFriendGetInvitationInfoPara = new CSReqFriendGetInvitationInfoPara();
			}			
			iRet = this.stReqFriendGetInvitationInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==408){

			if (this.stResFriendGetInvitationInfoPara == null)
			{
					this.stResFriendGetInvitationInfoPara = new CSResFriendGetInvitationInfoPara();
			}			
			iRet = this.stResFriendGetInvitationInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==409){

			if (this.stReqFriendGetInvitationAwardPara == null)
			{
					this.stReqFriendGetInvitationAwardPara = new CSReqFriendGetInvitationAwardPara();
			}			
			iRet = this.stReqFriendGetInvitationAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==410){

			if (this.stResFriendGetInvitationAwardPara == null)
			{
					this.stResFriendGetInvitationAwardPara = new CSResFriendGetInvitationAwardPara();
			}			
			iRet = this.stResFriendGetInvitationAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==411){

			if (this.stReqFriendClearLastWeekRankPara == null)
			{
					this.stReqFriendClearLastWeekRankPara = new CSReqFriendClearLastWeekRankPara();
			}			
			iRet = this.stReqFriendClearLastWeekRankPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==412){

			if (this.stResFriendClearLastWeekRankPara == null)
			{
					this.stResFriendClearLastWeekRankPara = new CSResFriendClearLastWeekRankPara();
			}			
			iRet = this.stResFriendClearLastWeekRankPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==413){

			if (this.stReqFriendGetFundPara == null)
			{
					this.stReqFriendGetFundPara = new CSReqFriendGetFundPara();
			}			
			iRet = this.stReqFriendGetFundPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==414){

			if (this.stResFriendGetFundPara == null)
			{
					this.stResFriendGetFundPara = new CSResFriendGetFundPara();
			}			
			iRet = this.stResFriendGetFundPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==415){

		// Gating resumes at 415 and continues up to 428. The chain then skips 429 to 450.
		if (VERSION_stReqFriendRelayBindPara <= cutVer)
		{
			if (this.stReqFriendRelayBindPara == null)
			{
					this.stReqFriendRelayBindPara = new CSReqFriendRelayBindPara();
			}			
			iRet = this.stReqFriendRelayBindPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqFriendRelayBindPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==416){

		if (VERSION_stResFriendRelayBindPara <= cutVer)
		{
			if (this.stResFriendRelayBindPara == null)
			{
					this.stResFriendRelayBindPara = new CSResFriendRelayBindPara();
			}			
			iRet = this.stResFriendRelayBindPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResFriendRelayBindPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==417){

		if (VERSION_stReqGetFriendRelayInfoPara <= cutVer)
		{
			if (this.stReqGetFriendRelayInfoPara == null)
			{
					this.stReqGetFriendRelayInfoPara = new CSReqGetFriendRelayInfoPara();
			}			
			iRet = this.stReqGetFriendRelayInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetFriendRelayInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==418){

		if (VERSION_stResGetFriendRelayInfoPara <= cutVer)
		{
			if (this.stResGetFriendRelayInfoPara == null)
			{
					this.stResGetFriendRelayInfoPara = new CSResGetFriendRelayInfoPara();
			}			
			iRet = this.stResGetFriendRelayInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetFriendRelayInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==419){

		if (VERSION_stCSReqAddInGameFriendPara <= cutVer)
		{
			if (this.stCSReqAddInGameFriendPara == null)
			{
					this.stCSReqAddInGameFriendPara = new CSReqAddInGameFriendPara();
			}			
			iRet = this.stCSReqAddInGameFriendPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqAddInGameFriendPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==420){

		if (VERSION_stCSResAddInGameFriendPara <= cutVer)
		{
			if (this.stCSResAddInGameFriendPara == null)
			{
					this.stCSResAddInGameFriendPara = new CSResAddInGameFriendPara();
			}			
			iRet = this.stCSResAddInGameFriendPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResAddInGameFriendPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==421){

		if (VERSION_stCSReqFeedBackAddInGameFriendPara <= cutVer)
		{
			if (this.stCSReqFeedBackAddInGameFriendPara == null)
			{
					this.stCSReqFeedBackAddInGameFriendPara = new CSReqFeedBackAddInGameFriendPara();
			}			
			iRet = this.stCSReqFeedBackAddInGameFriendPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqFeedBackAddInGameFriendPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==422){

		if (VERSION_stCSResFeedBackAddInGameFriendPara <= cutVer)
		{
			if (this.stCSResFeedBackAddInGameFriendPara == null)
			{
					this.stCSResFeedBackAddInGameFriendPara = new CSResFeedBackAddInGameFriendPara();
			}			
			iRet = this.stCSResFeedBackAddInGameFriendPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResFeedBackAddInGameFriendPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==423){

		if (VERSION_stCSReqDeleteInGameFriendPara <= cutVer)
		{
			if (this.stCSReqDeleteInGameFriendPara == null)
			{
					this.stCSReqDeleteInGameFriendPara = new CSReqDeleteInGameFriendPara();
			}			
			iRet = this.stCSReqDeleteInGameFriendPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqDeleteInGameFriendPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==424){

		if (VERSION_stCSResDeleteInGameFriendPara <= cutVer)
		{
			if (this.stCSResDeleteInGameFriendPara == null)
			{
					this.stCSResDeleteInGameFriendPara = new CSResDeleteInGameFriendPara();
			}			
			iRet = this.stCSResDeleteInGameFriendPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResDeleteInGameFriendPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==425){

		// Selectors 425 and 426 use fields without a Para suffix. As elsewhere, only the field,
		// its type and its VERSION_ constant differ between branches.
		if (VERSION_stCSReqGetFriendState <= cutVer)
		{
			if (this.stCSReqGetFriendState == null)
			{
					this.stCSReqGetFriendState = new CSReqGetFriendState();
			}			
			iRet = this.stCSReqGetFriendState.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetFriendState.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==426){

		if (VERSION_stCSResGetFriendState <= cutVer)
		{
			if (this.stCSResGetFriendState == null)
			{
					this.stCSResGetFriendState = new CSResGetFriendState();
			}			
			iRet = this.stCSResGetFriendState.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetFriendState.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==427){

		if (VERSION_stCSReqGetRecommendFriendsPara <= cutVer)
		{
			if (this.stCSReqGetRecommendFriendsPara == null)
			{
					this.stCSReqGetRecommendFriendsPara = new CSReqGetRecommendFriendsPara();
			}			
			iRet = this.stCSReqGetRecommendFriendsPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetRecommendFriendsPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==428){

		if (VERSION_stCSResGetRecommendFriendsPara <= cutVer)
		{
			if (this.stCSResGetRecommendFriendsPara == null)
			{
					this.stCSResGetRecommendFriendsPara = new CSResGetRecommendFriendsPara();
			}			
			iRet = this.stCSResGetRecommendFriendsPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetRecommendFriendsPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==451){

			// Selectors 451 to 454 are ungated. From 455 to 484 every branch is gated.
			if (this.stReqRefitVehiclePara == null)
			{
					this.stReqRefitVehiclePara = new CSReqRefitVehiclePara();
			}			
			iRet = this.stReqRefitVehiclePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==452){

			if (this.stResRefitVehiclePara == null)
			{
					this.stResRefitVehiclePara = new CSResRefitVehiclePara();
			}			
			iRet = this.stResRefitVehiclePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==453){

			if (this.stReqUpgradeVehiclePara == null)
			{
					this.stReqUpgradeVehiclePara = new CSReqUpgradeVehiclePara();
			}			
			iRet = this.stReqUpgradeVehiclePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==454){

			if (this.stResUpgradeVehiclePara == null)
			{
					this.stResUpgradeVehiclePara = new CSResUpgradeVehiclePara();
			}			
			iRet = this.stResUpgradeVehiclePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==455){

		if (VERSION_stReqGetVehicleActivityInfoPara <= cutVer)
		{
			if (this.stReqGetVehicleActivityInfoPara == null)
			{
					this.stReqGetVehicleActivityInfoPara = new CSReqGetVehicleActivityInfoPara();
			}			
			iRet = this.stReqGetVehicleActivityInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetVehicleActivityInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==456){

		if (VERSION_stResGetVehicleActivityInfoPara <= cutVer)
		{
			if (this.stResGetVehicleActivityInfoPara == null)
			{
					this.stResGetVehicleActivityInfoPara = new CSResGetVehicleActivityInfoPara();
			}			
			iRet = this.stResGetVehicleActivityInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetVehicleActivityInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==457){

		if (VERSION_stCSReqGetVehicleDefSkillInfoPara <= cutVer)
		{
			if (this.stCSReqGetVehicleDefSkillInfoPara == null)
			{
					this.stCSReqGetVehicleDefSkillInfoPara = new CSReqGetVehicleDefSkillInfoPara();
			}			
			iRet = this.stCSReqGetVehicleDefSkillInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetVehicleDefSkillInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==458){

		if (VERSION_stCSResGetVehicleDefSkillInfoPara <= cutVer)
		{
			if (this.stCSResGetVehicleDefSkillInfoPara == null)
			{
					this.stCSResGetVehicleDefSkillInfoPara = new CSResGetVehicleDefSkillInfoPara();
			}			
			iRet = this.stCSResGetVehicleDefSkillInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetVehicleDefSkillInfoPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==459){

		if (VERSION_stCSReqGetVehicleChangePowerCfgPara <= cutVer)
		{
			if (this.stCSReqGetVehicleChangePowerCfgPara == null)
			{
					this.stCSReqGetVehicleChangePowerCfgPara = new CSReqGetVehicleChangePowerCfgPara();
			}			
			iRet = this.stCSReqGetVehicleChangePowerCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetVehicleChangePowerCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==460){

		if (VERSION_stCSResGetVehicleChangePowerCfgPara <= cutVer)
		{
			if (this.stCSResGetVehicleChangePowerCfgPara == null)
			{
					this.stCSResGetVehicleChangePowerCfgPara = new CSResGetVehicleChangePowerCfgPara();
			}			
			iRet = this.stCSResGetVehicleChangePowerCfgPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetVehicleChangePowerCfgPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==461){

		// The read path and the reset path return the same success code. A caller cannot tell from
		// the result for selector 461 whether the body was read or the member was reset; only
		// comparing the cut with VERSION_stCSReqChangePowerPara tells them apart.
		if (VERSION_stCSReqChangePowerPara <= cutVer)
		{
			if (this.stCSReqChangePowerPara == null)
			{
					this.stCSReqChangePowerPara = new CSReqChangePowerPara();
			}			
			iRet = this.stCSReqChangePowerPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqChangePowerPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==462){

		if (VERSION_stCSResChangePowerPara <= cutVer)
		{
			if (this.stCSResChangePowerPara == null)
			{
					this.stCSResChangePowerPara = new CSResChangePowerPara();
			}			
			iRet = this.stCSResChangePowerPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResChangePowerPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==463){

		if (VERSION_stCSReqSpecialCarRefitPara <= cutVer)
		{
			if (this.stCSReqSpecialCarRefitPara == null)
			{
					this.stCSReqSpecialCarRefitPara = new CSReqSpecialCarRefitPara();
			}			
			iRet = this.stCSReqSpecialCarRefitPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqSpecialCarRefitPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==464){

		if (VERSION_stCSResSpecialCarRefitPara <= cutVer)
		{
			if (this.stCSResSpecialCarRefitPara == null)
			{
					this.stCSResSpecialCarRefitPara = new CSResSpecialCarRefitPara();
			}			
			iRet = this.stCSResSpecialCarRefitPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResSpecialCarRefitPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==465){

		if (VERSION_stCSReqTCarRefitPara <= cutVer)
		{
			if (this.stCSReqTCarRefitPara == null)
			{
					this.stCSReqTCarRefitPara = new CSReqTCarRefitPara();
			}			
			iRet = this.stCSReqTCarRefitPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqTCarRefitPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==466){

		if (VERSION_stCSResTCarRefitPara <= cutVer)
		{
			if (this.stCSResTCarRefitPara == null)
			{
					this.stCSResTCarRefitPara = new CSResTCarRefitPara();
			}			
			iRet = this.stCSResTCarRefitPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResTCarRefitPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==467){

		if (VERSION_stCSReqTCarSkillUpgradePara <= cutVer)
		{
			if (this.stCSReqTCarSkillUpgradePara == null)
			{
					this.stCSReqTCarSkillUpgradePara = new CSReqTCarSkillUpgradePara();
			}			
			iRet = this.stCSReqTCarSkillUpgradePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqTCarSkillUpgradePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==468){

		if (VERSION_stCSResTCarSkillUpgradePara <= cutVer)
		{
			if (this.stCSResTCarSkillUpgradePara == null)
			{
					this.stCSResTCarSkillUpgradePara = new CSResTCarSkillUpgradePara();
			}			
			iRet = this.stCSResTCarSkillUpgradePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResTCarSkillUpgradePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==469){

		if (VERSION_stCSReqTCarActivePara <= cutVer)
		{
			if (this.stCSReqTCarActivePara == null)
			{
					this.stCSReqTCarActivePara = new CSReqTCarActivePara();
			}			
			iRet = this.stCSReqTCarActivePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqTCarActivePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==470){

		if (VERSION_stCSResTCarActivePara <= cutVer)
		{
			if (this.stCSResTCarActivePara == null)
			{
					this.stCSResTCarActivePara = new CSResTCarActivePara();
			}			
			iRet = this.stCSResTCarActivePara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResTCarActivePara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==471){

		if (VERSION_stCSReqExchangeDriftCarPara <= cutVer)
		{
			if (this.stCSReqExchangeDriftCarPara == null)
			{
					this.stCSReqExchangeDriftCarPara = new CSReqExchangeDriftCarPara();
			}			
			iRet = this.stCSReqExchangeDriftCarPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqExchangeDriftCarPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==472){

		if (VERSION_stCSResExchangeDriftCarPara <= cutVer)
		{
			if (this.stCSResExchangeDriftCarPara == null)
			{
					this.stCSResExchangeDriftCarPara = new CSResExchangeDriftCarPara();
			}			
			iRet = this.stCSResExchangeDriftCarPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResExchangeDriftCarPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==473){

		if (VERSION_stCSReqUpgradeDriftCarPartsPara <= cutVer)
		{
			if (this.stCSReqUpgradeDriftCarPartsPara == null)
			{
					this.stCSReqUpgradeDriftCarPartsPara = new CSReqUpgradeDriftCarPartsPara();
			}			
			iRet = this.stCSReqUpgradeDriftCarPartsPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqUpgradeDriftCarPartsPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==474){

		if (VERSION_stCSResUpgradeDriftCarPartsPara <= cutVer)
		{
			if (this.stCSResUpgradeDriftCarPartsPara == null)
			{
					this.stCSResUpgradeDriftCarPartsPara = new CSResUpgradeDriftCarPartsPara();
			}			
			iRet = this.stCSResUpgradeDriftCarPartsPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResUpgradeDriftCarPartsPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==475){

		if (VERSION_stCSReqAdvancedDriftCarPartsPara <= cutVer)
		{
			if (this.stCSReqAdvancedDriftCarPartsPara == null)
			{
					this.stCSReqAdvancedDriftCarPartsPara = new CSReqAdvancedDriftCarPartsPara();
			}			
			iRet = this.stCSReqAdvancedDriftCarPartsPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqAdvancedDriftCarPartsPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==476){

		if (VERSION_stCSResAdvancedDriftCarPartsPara <= cutVer)
		{
			if (this.stCSResAdvancedDriftCarPartsPara == null)
			{
					this.stCSResAdvancedDriftCarPartsPara = new CSResAdvancedDriftCarPartsPara();
			}			
			iRet = this.stCSResAdvancedDriftCarPartsPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResAdvancedDriftCarPartsPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==477){

		if (VERSION_stCSReqUpgradeDriftCarPara <= cutVer)
		{
			if (this.stCSReqUpgradeDriftCarPara == null)
			{
					this.stCSReqUpgradeDriftCarPara = new CSReqUpgradeDriftCarPara();
			}			
			iRet = this.stCSReqUpgradeDriftCarPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqUpgradeDriftCarPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==478){

		if (VERSION_stCSResUpgradeDriftCarPara <= cutVer)
		{
			if (this.stCSResUpgradeDriftCarPara == null)
			{
					this.stCSResUpgradeDriftCarPara = new CSResUpgradeDriftCarPara();
			}			
			iRet = this.stCSResUpgradeDriftCarPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResUpgradeDriftCarPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==479){

		if (VERSION_stCSReqAdvancedDriftCarPara <= cutVer)
		{
			if (this.stCSReqAdvancedDriftCarPara == null)
			{
					this.stCSReqAdvancedDriftCarPara = new CSReqAdvancedDriftCarPara();
			}			
			iRet = this.stCSReqAdvancedDriftCarPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqAdvancedDriftCarPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==480){

		if (VERSION_stCSResAdvancedDriftCarPara <= cutVer)
		{
			if (this.stCSResAdvancedDriftCarPara == null)
			{
					this.stCSResAdvancedDriftCarPara = new CSResAdvancedDriftCarPara();
			}			
			iRet = this.stCSResAdvancedDriftCarPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResAdvancedDriftCarPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==481){

		if (VERSION_stCSReqCombineReformMaterialPara <= cutVer)
		{
			if (this.stCSReqCombineReformMaterialPara == null)
			{
					this.stCSReqCombineReformMaterialPara = new CSReqCombineReformMaterialPara();
			}			
			iRet = this.stCSReqCombineReformMaterialPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqCombineReformMaterialPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==482){

		if (VERSION_stCSResCombineReformMaterialPara <= cutVer)
		{
			if (this.stCSResCombineReformMaterialPara == null)
			{
					this.stCSResCombineReformMaterialPara = new CSResCombineReformMaterialPara();
			}			
			iRet = this.stCSResCombineReformMaterialPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResCombineReformMaterialPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==483){

		if (VERSION_stCSReqUpgradeDriftCarSkillPara <= cutVer)
		{
			if (this.stCSReqUpgradeDriftCarSkillPara == null)
			{
					this.stCSReqUpgradeDriftCarSkillPara = new CSReqUpgradeDriftCarSkillPara();
			}			
			iRet = this.stCSReqUpgradeDriftCarSkillPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqUpgradeDriftCarSkillPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==484){

		// Selector 484 ends the gated run; 485 to 500 are unmapped.
		if (VERSION_stCSResUpgradeDriftCarSkillPara <= cutVer)
		{
			if (this.stCSResUpgradeDriftCarSkillPara == null)
			{
					this.stCSResUpgradeDriftCarSkillPara = new CSResUpgradeDriftCarSkillPara();
			}			
			iRet = this.stCSResUpgradeDriftCarSkillPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResUpgradeDriftCarSkillPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==501){

			// Selectors 501 to 506 are ungated, and 507 to 550 are unmapped.
			if (this.stReqSetPlayerPositionPara == null)
			{
					this.stReqSetPlayerPositionPara = new CSReqSetPlayerPositionPara();
			}			
			iRet = this.stReqSetPlayerPositionPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==502){

			if (this.stResSetPlayerPositionPara == null)
			{
					this.stResSetPlayerPositionPara = new CSResSetPlayerPositionPara();
			}			
			iRet = this.stResSetPlayerPositionPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==503){

			if (this.stReqDelPlayerPositionPara == null)
			{
					this.stReqDelPlayerPositionPara = new CSReqDelPlayerPositionPara();
			}			
			iRet = this.stReqDelPlayerPositionPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==504){

			if (this.stResDelPlayerPositionPara == null)
			{
					this.stResDelPlayerPositionPara = new CSResDelPlayerPositionPara();
			}			
			iRet = this.stResDelPlayerPositionPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==505){

			if (this.stReqGetNearPlayerListPara == null)
			{
					this.stReqGetNearPlayerListPara = new CSReqGetNearPlayerListPara();
			}			
			iRet = this.stReqGetNearPlayerListPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==506){

			if (this.stResGetNearPlayerListPara == null)
			{
					this.stResGetNearPlayerListPara = new CSResGetNearPlayerListPara();
			}			
			iRet = this.stResGetNearPlayerListPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==551){

			// Selectors 551 to 556 are ungated. Gating resumes at 557 and lasts to 564.
			if (this.stReqGetTaskListPara == null)
			{
					this.stReqGetTaskListPara = new CSReqGetTaskListPara();
			}			
			iRet = this.stReqGetTaskListPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==552){

			if (this.stResGetTaskListPara == null)
			{
					this.stResGetTaskListPara = new CSResGetTaskListPara();
			}			
			iRet = this.stResGetTaskListPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==553){

			if (this.stReqGetTaskAwardPara == null)
			{
					this.stReqGetTaskAwardPara = new CSReqGetTaskAwardPara();
			}			
			iRet = this.stReqGetTaskAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==554){

			if (this.stResGetTaskAwardPara == null)
			{
					this.stResGetTaskAwardPara = new CSResGetTaskAwardPara();
			}			
			iRet = this.stResGetTaskAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==555){

			if (this.stReqGetAccLoginTaskInfoPara == null)
			{
					this.stReqGetAccLoginTaskInfoPara = new CSReqGetAccLoginTaskInfoPara();
			}			
			iRet = this.stReqGetAccLoginTaskInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==556){

			if (this.stResGetAccLoginTaskInfoPara == null)
			{
					this.stResGetAccLoginTaskInfoPara = new CSResGetAccLoginTaskInfoPara();
			}			
			iRet = this.stResGetAccLoginTaskInfoPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==557){

		if (VERSION_stReqGetContinuedLoginAwardPara <= cutVer)
		{
			if (this.stReqGetContinuedLoginAwardPara == null)
			{
					this.stReqGetContinuedLoginAwardPara = new CSReqGetContinuedLoginAwardPara();
			}			
			iRet = this.stReqGetContinuedLoginAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetContinuedLoginAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==558){

		if (VERSION_stResGetContinuedLoginAwardPara <= cutVer)
		{
			if (this.stResGetContinuedLoginAwardPara == null)
			{
					this.stResGetContinuedLoginAwardPara = new CSResGetContinuedLoginAwardPara();
			}			
			iRet = this.stResGetContinuedLoginAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetContinuedLoginAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==559){

		// The field stReqGetContinuedLoginAwardImplPara holds a CSReqGetConLoginAwardImplPara. Its
		// constant, VERSION_stReqGetContinuedLoginAwardImplPara, follows the field name, not the
		// shorter type name.
		if (VERSION_stReqGetContinuedLoginAwardImplPara <= cutVer)
		{
			if (this.stReqGetContinuedLoginAwardImplPara == null)
			{
					this.stReqGetContinuedLoginAwardImplPara = new CSReqGetConLoginAwardImplPara();
			}			
			iRet = this.stReqGetContinuedLoginAwardImplPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetContinuedLoginAwardImplPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==560){

		// Selector 560 repeats that pairing: the field stResGetContinuedLoginAwardImplPara holds a
		// CSResGetConLoginAwardImplPara.
		if (VERSION_stResGetContinuedLoginAwardImplPara <= cutVer)
		{
			if (this.stResGetContinuedLoginAwardImplPara == null)
			{
					this.stResGetContinuedLoginAwardImplPara = new CSResGetConLoginAwardImplPara();
			}			
			iRet = this.stResGetContinuedLoginAwardImplPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetContinuedLoginAwardImplPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==561){

		if (VERSION_stReqGetMonAccLoginAwardImplPara <= cutVer)
		{
			if (this.stReqGetMonAccLoginAwardImplPara == null)
			{
					this.stReqGetMonAccLoginAwardImplPara = new CSReqGetMonAccLoginAwardImplPara();
			}			
			iRet = this.stReqGetMonAccLoginAwardImplPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetMonAccLoginAwardImplPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==562){

		if (VERSION_stResGetMonAccLoginAwardImplPara <= cutVer)
		{
			if (this.stResGetMonAccLoginAwardImplPara == null)
			{
					this.stResGetMonAccLoginAwardImplPara = new CSResGetMonAccLoginAwardImplPara();
			}			
			iRet = this.stResGetMonAccLoginAwardImplPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetMonAccLoginAwardImplPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==563){

		if (VERSION_stCSReqTrigglerTaskProcessPara <= cutVer)
		{
			if (this.stCSReqTrigglerTaskProcessPara == null)
			{
					this.stCSReqTrigglerTaskProcessPara = new CSReqTrigglerTaskProcessPara();
			}			
			iRet = this.stCSReqTrigglerTaskProcessPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqTrigglerTaskProcessPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==564){

		// Selector 564 is the last branch before the gap from 565 to 620.
		if (VERSION_stCSResTrigglerTaskProcessPara <= cutVer)
		{
			if (this.stCSResTrigglerTaskProcessPara == null)
			{
					this.stCSResTrigglerTaskProcessPara = new CSResTrigglerTaskProcessPara();
			}			
			iRet = this.stCSResTrigglerTaskProcessPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResTrigglerTaskProcessPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==621){

		// Selector 621 stands alone: 565 to 620 before it and 622 to 700 after it have no
		// branches. Its member, CSMulMsgHolderPara, gets the same gate and reset as any other.
		if (VERSION_stCSMulMsgHolderPara <= cutVer)
		{
			if (this.stCSMulMsgHolderPara == null)
			{
					this.stCSMulMsgHolderPara = new CSMulMsgHolderPara();
			}			
			iRet = this.stCSMulMsgHolderPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSMulMsgHolderPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==701){

		// From 701 to 780 every branch is gated. The unmapped values in this range are 708, 735 to
		// 750, 764 and 778.
		if (VERSION_stReqGetMyGuildInfo <= cutVer)
		{
			if (this.stReqGetMyGuildInfo == null)
			{
					this.stReqGetMyGuildInfo = new CSReqGetMyGuildInfo();
			}			
			iRet = this.stReqGetMyGuildInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetMyGuildInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==702){

		if (VERSION_stResGetMyGuildInfo <= cutVer)
		{
			if (this.stResGetMyGuildInfo == null)
			{
					this.stResGetMyGuildInfo = new CSResGetMyGuildInfo();
			}			
			iRet = this.stResGetMyGuildInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetMyGuildInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==703){

		if (VERSION_stReqEnableMsgPush <= cutVer)
		{
			if (this.stReqEnableMsgPush == null)
			{
					this.stReqEnableMsgPush = new CSReqEnableMsgPush();
			}			
			iRet = this.stReqEnableMsgPush.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqEnableMsgPush.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==704){

		if (VERSION_stResEnableMsgPush <= cutVer)
		{
			if (this.stResEnableMsgPush == null)
			{
					this.stResEnableMsgPush = new CSResEnableMsgPush();
			}			
			iRet = this.stResEnableMsgPush.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResEnableMsgPush.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==705){

		if (VERSION_stReqDisableMsgPush <= cutVer)
		{
			if (this.stReqDisableMsgPush == null)
			{
					this.stReqDisableMsgPush = new CSReqDisableMsgPush();
			}			
			iRet = this.stReqDisableMsgPush.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqDisableMsgPush.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==706){

		if (VERSION_stResDisableMsgPush <= cutVer)
		{
			if (this.stResDisableMsgPush == null)
			{
					this.stResDisableMsgPush = new CSResDisableMsgPush();
			}			
			iRet = this.stResDisableMsgPush.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResDisableMsgPush.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==707){

		if (VERSION_stNtyGuildMsg <= cutVer)
		{
			if (this.stNtyGuildMsg == null)
			{
					this.stNtyGuildMsg = new CSNtyGuildMsg();
			}			
			iRet = this.stNtyGuildMsg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stNtyGuildMsg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==709){

		// Selector 707 is followed by 709, so 708 has no branch.
		if (VERSION_stReqGetChatMsg <= cutVer)
		{
			if (this.stReqGetChatMsg == null)
			{
					this.stReqGetChatMsg = new CSReqGetChatMsg();
			}			
			iRet = this.stReqGetChatMsg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetChatMsg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==710){

		if (VERSION_stResGetChatMsg <= cutVer)
		{
			if (this.stResGetChatMsg == null)
			{
					this.stResGetChatMsg = new CSResGetChatMsg();
			}			
			iRet = this.stResGetChatMsg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetChatMsg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==711){

		if (VERSION_stReqGetGuildList <= cutVer)
		{
			if (this.stReqGetGuildList == null)
			{
					this.stReqGetGuildList = new CSReqGetGuildList();
			}			
			iRet = this.stReqGetGuildList.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetGuildList.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==712){

		if (VERSION_stResGetGuildList <= cutVer)
		{
			if (this.stResGetGuildList == null)
			{
					this.stResGetGuildList = new CSResGetGuildList();
			}			
			iRet = this.stResGetGuildList.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetGuildList.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==713){

		if (VERSION_stReqCreateGuild <= cutVer)
		{
			if (this.stReqCreateGuild == null)
			{
					this.stReqCreateGuild = new CSReqCreateGuild();
			}			
			iRet = this.stReqCreateGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqCreateGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==714){

		if (VERSION_stResCreateGuild <= cutVer)
		{
			if (this.stResCreateGuild == null)
			{
					this.stResCreateGuild = new CSResCreateGuild();
			}			
			iRet = this.stResCreateGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResCreateGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==715){

		if (VERSION_stReqFindGuild <= cutVer)
		{
			if (this.stReqFindGuild == null)
			{
					this.stReqFindGuild = new CSReqFindGuild();
			}			
			iRet = this.stReqFindGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqFindGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==716){

		if (VERSION_stResFindGuild <= cutVer)
		{
			if (this.stResFindGuild == null)
			{
					this.stResFindGuild = new CSResFindGuild();
			}			
			iRet = this.stResFindGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResFindGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==717){

		// Each field is independent. Unpacking selector 717 does not create the field for 718 or
		// any other member, so a caller reading a field other than the selector's may find null.
		if (VERSION_stReqJoinGuild <= cutVer)
		{
			if (this.stReqJoinGuild == null)
			{
					this.stReqJoinGuild = new CSReqJoinGuild();
			}			
			iRet = this.stReqJoinGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqJoinGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==718){

		if (VERSION_stResJoinGuild <= cutVer)
		{
			if (this.stResJoinGuild == null)
			{
					this.stResJoinGuild = new CSResJoinGuild();
			}			
			iRet = this.stResJoinGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResJoinGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==719){

		if (VERSION_stReqAgreeJoinGuild <= cutVer)
		{
			if (this.stReqAgreeJoinGuild == null)
			{
					this.stReqAgreeJoinGuild = new CSReqAgreeJoinGuild();
			}			
			iRet = this.stReqAgreeJoinGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqAgreeJoinGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==720){

		if (VERSION_stResAgreeJoinGuild <= cutVer)
		{
			if (this.stResAgreeJoinGuild == null)
			{
					this.stResAgreeJoinGuild = new CSResAgreeJoinGuild();
			}			
			iRet = this.stResAgreeJoinGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResAgreeJoinGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==721){

		if (VERSION_stReqMemberAppoint <= cutVer)
		{
			if (this.stReqMemberAppoint == null)
			{
					this.stReqMemberAppoint = new CSReqMemberAppoint();
			}			
			iRet = this.stReqMemberAppoint.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqMemberAppoint.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==722){

		if (VERSION_stResMemberAppoint <= cutVer)
		{
			if (this.stResMemberAppoint == null)
			{
					this.stResMemberAppoint = new CSResMemberAppoint();
			}			
			iRet = this.stResMemberAppoint.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResMemberAppoint.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==723){

		if (VERSION_stReqQuitGuild <= cutVer)
		{
			if (this.stReqQuitGuild == null)
			{
					this.stReqQuitGuild = new CSReqQuitGuild();
			}			
			iRet = this.stReqQuitGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqQuitGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==724){

		if (VERSION_stResQuitGuild <= cutVer)
		{
			if (this.stResQuitGuild == null)
			{
					this.stResQuitGuild = new CSResQuitGuild();
			}			
			iRet = this.stResQuitGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResQuitGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==725){

		// Trace for selector 725 where the gate passes but the member's unpack fails: the field
		// now holds an instance, iRet holds the failure code, and the method returns it without
		// reaching construct() or any other branch.
		if (VERSION_stReqSetGuildInfo <= cutVer)
		{
			if (this.stReqSetGuildInfo == null)
			{
					this.stReqSetGuildInfo = new CSReqSetGuildInfo();
			}			
			iRet = this.stReqSetGuildInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqSetGuildInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==726){

		if (VERSION_stResSetGuildInfo <= cutVer)
		{
			if (this.stResSetGuildInfo == null)
			{
					this.stResSetGuildInfo = new CSResSetGuildInfo();
			}			
			iRet = this.stResSetGuildInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResSetGuildInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==727){

		if (VERSION_stReqSendChatMsg <= cutVer)
		{
			if (this.stReqSendChatMsg == null)
			{
					this.stReqSendChatMsg = new CSReqSendChatMsg();
			}			
			iRet = this.stReqSendChatMsg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqSendChatMsg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==728){

		if (VERSION_stResSendChatMsg <= cutVer)
		{
			if (this.stResSendChatMsg == null)
			{
					this.stResSendChatMsg = new CSResSendChatMsg();
			}			
			iRet = this.stResSendChatMsg.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResSendChatMsg.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==729){

		if (VERSION_stReqGetBatchNamePortrait <= cutVer)
		{
			if (this.stReqGetBatchNamePortrait == null)
			{
					this.stReqGetBatchNamePortrait = new CSReqGetBatchNamePortrait();
			}			
			iRet = this.stReqGetBatchNamePortrait.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqGetBatchNamePortrait.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==730){

		if (VERSION_stResGetBatchNamePortrait <= cutVer)
		{
			if (this.stResGetBatchNamePortrait == null)
			{
					this.stResGetBatchNamePortrait = new CSResGetBatchNamePortrait();
			}			
			iRet = this.stResGetBatchNamePortrait.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResGetBatchNamePortrait.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==731){

		if (VERSION_stCSReqInviteJoinGuild <= cutVer)
		{
			if (this.stCSReqInviteJoinGuild == null)
			{
					this.stCSReqInviteJoinGuild = new CSReqInviteJoinGuild();
			}			
			iRet = this.stCSReqInviteJoinGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqInviteJoinGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==732){

		if (VERSION_stCSResInviteJoinGuild <= cutVer)
		{
			if (this.stCSResInviteJoinGuild == null)
			{
					this.stCSResInviteJoinGuild = new CSResInviteJoinGuild();
			}			
			iRet = this.stCSResInviteJoinGuild.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResInviteJoinGuild.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==733){

		if (VERSION_stCSReqGetGuildAward <= cutVer)
		{
			if (this.stCSReqGetGuildAward == null)
			{
					this.stCSReqGetGuildAward = new CSReqGetGuildAward();
			}			
			iRet = this.stCSReqGetGuildAward.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetGuildAward.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==734){

		// Selector 734 ends this block; 735 to 750 are unmapped.
		if (VERSION_stCSResGetGuildAward <= cutVer)
		{
			if (this.stCSResGetGuildAward == null)
			{
					this.stCSResGetGuildAward = new CSResGetGuildAward();
			}			
			iRet = this.stCSResGetGuildAward.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetGuildAward.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==751){

		// Selectors 751 to 763 follow without gaps. 764 is unmapped, and the run continues from
		// 765.
		if (VERSION_stCSReqBuyDriftChallNum <= cutVer)
		{
			if (this.stCSReqBuyDriftChallNum == null)
			{
					this.stCSReqBuyDriftChallNum = new CSReqBuyDriftChallNum();
			}			
			iRet = this.stCSReqBuyDriftChallNum.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqBuyDriftChallNum.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==752){

		if (VERSION_stCSResBuyDriftChallNum <= cutVer)
		{
			if (this.stCSResBuyDriftChallNum == null)
			{
					this.stCSResBuyDriftChallNum = new CSResBuyDriftChallNum();
			}			
			iRet = this.stCSResBuyDriftChallNum.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResBuyDriftChallNum.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==753){

		if (VERSION_stCSReqTutorialDone <= cutVer)
		{
			if (this.stCSReqTutorialDone == null)
			{
					this.stCSReqTutorialDone = new CSReqTutorialDone();
			}			
			iRet = this.stCSReqTutorialDone.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqTutorialDone.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==754){

		if (VERSION_stCSResTutorialDone <= cutVer)
		{
			if (this.stCSResTutorialDone == null)
			{
					this.stCSResTutorialDone = new CSResTutorialDone();
			}			
			iRet = this.stCSResTutorialDone.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResTutorialDone.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==755){

		if (VERSION_stCSReqDriftStartRound <= cutVer)
		{
			if (this.stCSReqDriftStartRound == null)
			{
					this.stCSReqDriftStartRound = new CSReqDriftStartRound();
			}			
			iRet = this.stCSReqDriftStartRound.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqDriftStartRound.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==756){

		if (VERSION_stCSResDriftStartRound <= cutVer)
		{
			if (this.stCSResDriftStartRound == null)
			{
					this.stCSResDriftStartRound = new CSResDriftStartRound();
			}			
			iRet = this.stCSResDriftStartRound.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResDriftStartRound.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==757){

		if (VERSION_stCSReqDriftEndRound <= cutVer)
		{
			if (this.stCSReqDriftEndRound == null)
			{
					this.stCSReqDriftEndRound = new CSReqDriftEndRound();
			}			
			iRet = this.stCSReqDriftEndRound.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqDriftEndRound.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==758){

		if (VERSION_stCSResDriftEndRound <= cutVer)
		{
			if (this.stCSResDriftEndRound == null)
			{
					this.stCSResDriftEndRound = new CSResDriftEndRound();
			}			
			iRet = this.stCSResDriftEndRound.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResDriftEndRound.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==759){

		if (VERSION_stCSReqDriftSweep <= cutVer)
		{
			if (this.stCSReqDriftSweep == null)
			{
					this.stCSReqDriftSweep = new CSReqDriftSweep();
			}			
			iRet = this.stCSReqDriftSweep.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqDriftSweep.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==760){

		if (VERSION_stCSResDriftSweep <= cutVer)
		{
			if (this.stCSResDriftSweep == null)
			{
					this.stCSResDriftSweep = new CSResDriftSweep();
			}			
			iRet = this.stCSResDriftSweep.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResDriftSweep.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==761){

		if (VERSION_stCSReqBuyPhysicalPointPara <= cutVer)
		{
			if (this.stCSReqBuyPhysicalPointPara == null)
			{
					this.stCSReqBuyPhysicalPointPara = new CSReqBuyPhysicalPointPara();
			}			
			iRet = this.stCSReqBuyPhysicalPointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqBuyPhysicalPointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==762){

		if (VERSION_stCSResBuyPhysicalPointPara <= cutVer)
		{
			if (this.stCSResBuyPhysicalPointPara == null)
			{
					this.stCSResBuyPhysicalPointPara = new CSResBuyPhysicalPointPara();
			}			
			iRet = this.stCSResBuyPhysicalPointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResBuyPhysicalPointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==763){

		if (VERSION_stCSNtyDriftLevelUpPara <= cutVer)
		{
			if (this.stCSNtyDriftLevelUpPara == null)
			{
					this.stCSNtyDriftLevelUpPara = new CSNtyDriftLevelUpPara();
			}			
			iRet = this.stCSNtyDriftLevelUpPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSNtyDriftLevelUpPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==765){

		// Selector 763 is followed by 765, so 764 has no branch.
		if (VERSION_stCSReqRechargeTechnologyPointPara <= cutVer)
		{
			if (this.stCSReqRechargeTechnologyPointPara == null)
			{
					this.stCSReqRechargeTechnologyPointPara = new CSReqRechargeTechnologyPointPara();
			}			
			iRet = this.stCSReqRechargeTechnologyPointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqRechargeTechnologyPointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==766){

		if (VERSION_stCSResRechargeTechnologyPointPara <= cutVer)
		{
			if (this.stCSResRechargeTechnologyPointPara == null)
			{
					this.stCSResRechargeTechnologyPointPara = new CSResRechargeTechnologyPointPara();
			}			
			iRet = this.stCSResRechargeTechnologyPointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResRechargeTechnologyPointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==767){

		if (VERSION_stCSReqBuyTechnologyPointPara <= cutVer)
		{
			if (this.stCSReqBuyTechnologyPointPara == null)
			{
					this.stCSReqBuyTechnologyPointPara = new CSReqBuyTechnologyPointPara();
			}			
			iRet = this.stCSReqBuyTechnologyPointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqBuyTechnologyPointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==768){

		if (VERSION_stCSResBuyTechnologyPointPara <= cutVer)
		{
			if (this.stCSResBuyTechnologyPointPara == null)
			{
					this.stCSResBuyTechnologyPointPara = new CSResBuyTechnologyPointPara();
			}			
			iRet = this.stCSResBuyTechnologyPointPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResBuyTechnologyPointPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==769){

		if (VERSION_stCSReqBuyDriftSweepTicket <= cutVer)
		{
			if (this.stCSReqBuyDriftSweepTicket == null)
			{
					this.stCSReqBuyDriftSweepTicket = new CSReqBuyDriftSweepTicket();
			}			
			iRet = this.stCSReqBuyDriftSweepTicket.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqBuyDriftSweepTicket.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==770){

		if (VERSION_stCSResBuyDriftSweepTicket <= cutVer)
		{
			if (this.stCSResBuyDriftSweepTicket == null)
			{
					this.stCSResBuyDriftSweepTicket = new CSResBuyDriftSweepTicket();
			}			
			iRet = this.stCSResBuyDriftSweepTicket.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResBuyDriftSweepTicket.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==771){

		if (VERSION_stCSReqExchangeSilverCoinPara <= cutVer)
		{
			if (this.stCSReqExchangeSilverCoinPara == null)
			{
					this.stCSReqExchangeSilverCoinPara = new CSReqExchangeSilverCoinPara();
			}			
			iRet = this.stCSReqExchangeSilverCoinPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqExchangeSilverCoinPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==772){

		if (VERSION_stCSResExchangeSilverCoinPara <= cutVer)
		{
			if (this.stCSResExchangeSilverCoinPara == null)
			{
					this.stCSResExchangeSilverCoinPara = new CSResExchangeSilverCoinPara();
			}			
			iRet = this.stCSResExchangeSilverCoinPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResExchangeSilverCoinPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==773){

		if (VERSION_stCSReqGetGiftCar <= cutVer)
		{
			if (this.stCSReqGetGiftCar == null)
			{
					this.stCSReqGetGiftCar = new CSReqGetGiftCar();
			}			
			iRet = this.stCSReqGetGiftCar.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqGetGiftCar.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==774){

		if (VERSION_stCSResGetGiftCar <= cutVer)
		{
			if (this.stCSResGetGiftCar == null)
			{
					this.stCSResGetGiftCar = new CSResGetGiftCar();
			}			
			iRet = this.stCSResGetGiftCar.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResGetGiftCar.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==775){

		if (VERSION_stCSReqSendChatInfo <= cutVer)
		{
			if (this.stCSReqSendChatInfo == null)
			{
					this.stCSReqSendChatInfo = new CSReqSendChatInfo();
			}			
			iRet = this.stCSReqSendChatInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqSendChatInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==776){

		if (VERSION_stCSResSendChatInfo <= cutVer)
		{
			if (this.stCSResSendChatInfo == null)
			{
					this.stCSResSendChatInfo = new CSResSendChatInfo();
			}			
			iRet = this.stCSResSendChatInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResSendChatInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==777){

		if (VERSION_stCSNtyChatInfo <= cutVer)
		{
			if (this.stCSNtyChatInfo == null)
			{
					this.stCSNtyChatInfo = new CSNtyChatInfo();
			}			
			iRet = this.stCSNtyChatInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSNtyChatInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==779){

		// Selector 777 is followed by 779, so 778 has no branch.
		if (VERSION_stCSReqReportInfo <= cutVer)
		{
			if (this.stCSReqReportInfo == null)
			{
					this.stCSReqReportInfo = new CSReqReportInfo();
			}			
			iRet = this.stCSReqReportInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSReqReportInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==780){

		// Selector 780 closes the gated run; 781 to 820 are unmapped.
		if (VERSION_stCSResReportInfo <= cutVer)
		{
			if (this.stCSResReportInfo == null)
			{
					this.stCSResReportInfo = new CSResReportInfo();
			}			
			iRet = this.stCSResReportInfo.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stCSResReportInfo.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==821){

			// Selectors 821 to 824 are the last ungated branches. They read for any cut that
			// passed the BASEVERSION check.
			if (this.stReqMatchWorldRankingPara == null)
			{
					this.stReqMatchWorldRankingPara = new CSReqMatchWorldRankingPara();
			}			
			iRet = this.stReqMatchWorldRankingPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==822){

			if (this.stResMatchWorldRankingPara == null)
			{
					this.stResMatchWorldRankingPara = new CSResMatchWorldRankingPara();
			}			
			iRet = this.stResMatchWorldRankingPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==823){

			if (this.stReqMatchFriendLastWorldRankPara == null)
			{
					this.stReqMatchFriendLastWorldRankPara = new CSReqMatchFriendLastWorldRankPara();
			}			
			iRet = this.stReqMatchFriendLastWorldRankPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==824){

			if (this.stResMatchFriendLastWorldRankPara == null)
			{
					this.stResMatchFriendLastWorldRankPara = new CSResMatchFriendLastWorldRankPara();
			}			
			iRet = this.stResMatchFriendLastWorldRankPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else if(selector==831){

		// After 825 to 830, which have no branches, selectors 831 to 834 form the final gated
		// group.
		if (VERSION_stReqInviteFriendsAwardPara <= cutVer)
		{
			if (this.stReqInviteFriendsAwardPara == null)
			{
					this.stReqInviteFriendsAwardPara = new CSReqInviteFriendsAwardPara();
			}			
			iRet = this.stReqInviteFriendsAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqInviteFriendsAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==832){

		if (VERSION_stResInviteFriendsAwardPara <= cutVer)
		{
			if (this.stResInviteFriendsAwardPara == null)
			{
					this.stResInviteFriendsAwardPara = new CSResInviteFriendsAwardPara();
			}			
			iRet = this.stResInviteFriendsAwardPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResInviteFriendsAwardPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==833){

		if (VERSION_stReqInviteFriendsAwardDescPara <= cutVer)
		{
			if (this.stReqInviteFriendsAwardDescPara == null)
			{
					this.stReqInviteFriendsAwardDescPara = new CSReqInviteFriendsAwardDescPara();
			}			
			iRet = this.stReqInviteFriendsAwardDescPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stReqInviteFriendsAwardDescPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}
		else if(selector==834){

		// Selector 834 is the last value in the chain. Any selector above it, or any unlisted
		// value below it, leaves this method having compared against every literal and matched
		// none.
		if (VERSION_stResInviteFriendsAwardDescPara <= cutVer)
		{
			if (this.stResInviteFriendsAwardDescPara == null)
			{
					this.stResInviteFriendsAwardDescPara = new CSResInviteFriendsAwardDescPara();
			}			
			iRet = this.stResInviteFriendsAwardDescPara.unpack(ref  srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;

		}
		else
		{
			iRet = this.stResInviteFriendsAwardDescPara.construct();
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
				return iRet;
		}

		}

		// Reached after any branch that did not fail, or when no branch matched. Every failure
		// returned earlier, so the value here is always TDR_NO_ERROR, and a caller cannot tell
		// from the result alone whether the selector was recognised.
		return iRet;
        }

    }
}
