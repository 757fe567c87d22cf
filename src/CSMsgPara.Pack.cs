/*
 * Serializes at most one member of CSMsgPara into a TDR write buffer, chosen by a numeric
 * selector, so the class acts like a tagged union. pack first settles the effective cut version.
 * It then walks an if/else chain in which each known selector packs its own member, either
 * directly or, for many branches, only when that member's version constant is at or below the
 * effective cut version. A null chosen member yields TDR_ERR_ARG_IS_NULL, and a member's own pack
 * error is returned unchanged. An unknown selector or a closed version gate writes nothing and
 * still reports TDR_NO_ERROR. The selector value itself is never written by this method.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
public partial class CSMsgPara
{
	/// <summary>
	/// Writes the member picked by selector into destBuf, encoded for version cutVer. Returns
	/// TDR_NO_ERROR, TDR_ERR_CUTVER_TOO_SMALL, TDR_ERR_ARG_IS_NULL, or whatever error the chosen
	/// member's pack reports. destBuf is passed by ref so every member's pack works on the caller's
	/// own buffer variable rather than a local one.
	/// </summary>
	public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf, UInt32 cutVer) 
	{
		// A cutVer of 0 means the newest layout, and any request above CURRVERSION is capped to
		// it, so after this step cutVer is never above CURRVERSION. Example: passing 0 makes every
		// version gate below compare against CURRVERSION.
		if (	0 == cutVer 
		||	CURRVERSION < cutVer ) 
		{
			// This clamp runs before the BASEVERSION test, so a request of 0 is judged by
			// CURRVERSION and not by 0.
			cutVer = CURRVERSION;
		}
		// A nonzero request below BASEVERSION is refused outright, before the selector is even
		// looked at.
		if (BASEVERSION > cutVer) 
		{
			// Nothing has been written to destBuf at this point, so the caller's buffer is left
			// exactly as it came in.
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	//default value
		
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	
		// ret starts as TDR_NO_ERROR and only a failing member pack replaces it, which is why
		// every path that reaches the end of the chain reports success. Selector 0 sends
		// stDummyResPara with no version gate.
		if (0 == selector) 
		{
		
			// The null test comes before the member's pack call, so an unset member becomes an
			// error code instead of an exception; every branch repeats this guard.
			if (stDummyResPara == null) 
			{
				// Returned before the member's pack runs, so this call has written nothing for the
				// chosen member.
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			// The clamped cutVer is forwarded, so the nested structure is written with the same
			// effective version that was validated above.
			ret = stDummyResPara.pack(ref destBuf, cutVer);
			// The first failure goes straight back to the caller; because the chain is else-if, no
			// other member can be packed in the same call anyway.
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (1 == selector) 
		{
		
			// Selector 1: an unset stReqHelloPara fails with TDR_ERR_ARG_IS_NULL rather than
			// producing an empty record.
			if (stReqHelloPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqHelloPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (2 == selector) 
		{
		
			// Selector 2 writes only stResHelloPara, even if other members of this object are also
			// populated.
			if (stResHelloPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResHelloPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (3 == selector) 
		{
		
			// Selector 3: members belonging to other selectors are ignored here even when
			// non-null, so they cost nothing in the output.
			if (stReqLoginPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqLoginPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (4 == selector) 
		{
		
			// Selector 4 packs stResLoginPara with the caller's clamped cutVer and has no version
			// check of its own.
			if (stResLoginPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResLoginPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (5 == selector) 
		{
		
			// Selector 5 sits just before a gap. Selector 6 has no branch, so it falls to the end,
			// writes nothing and returns TDR_NO_ERROR.
			if (stNtySvrKickOffPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtySvrKickOffPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (7 == selector) 
		{
		
			// Selector 7 resumes after the unmatched 6; stReqDebugMsgPara must be set or the call
			// ends with TDR_ERR_ARG_IS_NULL.
			if (stReqDebugMsgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqDebugMsgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (8 == selector) 
		{
		
			// Selector 8: any error from stResDebugMsgPara.pack becomes the return value of this
			// whole call.
			if (stResDebugMsgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResDebugMsgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (9 == selector) 
		{
		
			// Selector 9 writes stReqLogoutPara; branches in this early block carry no per-member
			// version gate.
			if (stReqLogoutPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqLogoutPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (10 == selector) 
		{
		
			// Selector 10: like the other ungated branches, it writes its member for any cutVer
			// that survived the BASEVERSION test.
			if (stResLogoutPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResLogoutPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (11 == selector) 
		{
		
			// Selector 11 packs stReqRefillTirePara directly; a null value here is always an
			// error, whatever the version.
			if (stReqRefillTirePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqRefillTirePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (12 == selector) 
		{
		
			// Selector 12: stResRefillTirePara is the only member consulted, and its null check
			// precedes any writing.
			if (stResRefillTirePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResRefillTirePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (13 == selector) 
		{
		
			// Selector 13 writes stReqGetMailPara; the effective cutVer passed down is never above
			// CURRVERSION.
			if (stReqGetMailPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetMailPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (14 == selector) 
		{
		
			// Selector 14: a failure inside stResGetMailPara.pack is returned unchanged, not
			// translated into another code.
			if (stResGetMailPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetMailPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (15 == selector) 
		{
		
			// Selector 15 packs stReqDeleteMailPara, unconditionally with respect to version.
			if (stReqDeleteMailPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqDeleteMailPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (16 == selector) 
		{
		
			// Selector 16 writes stResDeleteMailPara; success leaves ret at TDR_NO_ERROR for the
			// final return.
			if (stResDeleteMailPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResDeleteMailPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (17 == selector) 
		{
		
			// Selector 17 is followed by a gap: 18 has no branch and so returns TDR_NO_ERROR with
			// nothing written.
			if (stNtyRefreshTokenPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyRefreshTokenPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (19 == selector) 
		{
		
			// Selector 19 picks up after the unmatched 18 and requires stReqSwitchLanguagePara to
			// be non-null.
			if (stReqSwitchLanguagePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSwitchLanguagePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (20 == selector) 
		{
		
			// Selector 20 packs stResSwitchLanguagePara with the shared clamped cutVer.
			if (stResSwitchLanguagePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSwitchLanguagePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (21 == selector) 
		{
		
			// Selector 21: stReqGetFloatingLayerADPara is written in full by its own pack; this
			// method adds no framing around it.
			if (stReqGetFloatingLayerADPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetFloatingLayerADPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (22 == selector) 
		{
		
			// Selector 22 writes stResGetFloatingLayerADPara; its error, if any, ends the call.
			if (stResGetFloatingLayerADPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetFloatingLayerADPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (23 == selector) 
		{
		
			// Selector 23 is followed by an unmatched 24, which reaches the final return with
			// TDR_NO_ERROR and an untouched buffer.
			if (stNtySystemBroadcastPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtySystemBroadcastPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (25 == selector) 
		{
		
			// Selector 25 comes after the unmatched 24; the next value, 26, is also unmatched.
			if (stNtyTriggerUpdateTrophyPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyTriggerUpdateTrophyPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (27 == selector) 
		{
		
			// Selector 27 packs stReqSendMsgToStrangerPara; a null member fails before anything
			// for it is written.
			if (stReqSendMsgToStrangerPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSendMsgToStrangerPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (28 == selector) 
		{
		
			// Selector 28 writes stResSendMsgToStrangerPara with no version condition.
			if (stResSendMsgToStrangerPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSendMsgToStrangerPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (29 == selector) 
		{
		
			// Selector 29 precedes another gap: 30 matches nothing and reports success with no
			// output.
			if (stNtyAchievementUpdatedPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyAchievementUpdatedPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (31 == selector) 
		{
		
			// Selector 31 resumes the chain; stReqSendOpenPlatTipsPara must be set.
			if (stReqSendOpenPlatTipsPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSendOpenPlatTipsPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (32 == selector) 
		{
		
			// Selector 32: the result of stResSendOpenPlatTipsPara.pack is checked and passed up
			// on failure.
			if (stResSendOpenPlatTipsPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSendOpenPlatTipsPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (33 == selector) 
		{
		
			// Selector 33 is followed by an unmatched 34, which writes nothing.
			if (stNtyLevelUpPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyLevelUpPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (35 == selector) 
		{
		
			// Selector 35 packs stNtyTaskUpdatedPara; 36, right after it, has no branch.
			if (stNtyTaskUpdatedPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyTaskUpdatedPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (37 == selector) 
		{
		
			// Selector 37 writes stReqDeleteMailBatchPara, ungated like every branch below 57.
			if (stReqDeleteMailBatchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqDeleteMailBatchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (38 == selector) 
		{
		
			// Selector 38: a null stResDeleteMailBatchPara returns TDR_ERR_ARG_IS_NULL.
			if (stResDeleteMailBatchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResDeleteMailBatchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (39 == selector) 
		{
		
			// Selector 39 precedes the unmatched 40, which falls through to a TDR_NO_ERROR return.
			if (stNtyMailUpdatedPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyMailUpdatedPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (41 == selector) 
		{
		
			// Selector 41 resumes after 40 and packs stReqGetRookieAwardPara.
			if (stReqGetRookieAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetRookieAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (42 == selector) 
		{
		
			// Selector 42 writes stResGetRookieAwardPara at the clamped cutVer.
			if (stResGetRookieAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetRookieAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (43 == selector) 
		{
		
			// Selector 43: stReqUpgradeRacerSkillPara is required; its pack failure is returned as
			// is.
			if (stReqUpgradeRacerSkillPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqUpgradeRacerSkillPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (44 == selector) 
		{
		
			// Selector 44 packs stResUpgradeRacerSkillPara with no gate.
			if (stResUpgradeRacerSkillPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResUpgradeRacerSkillPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (45 == selector) 
		{
		
			// Selector 45 writes stReqGetLotteryInfoPara; other set members are skipped.
			if (stReqGetLotteryInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetLotteryInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (46 == selector) 
		{
		
			// Selector 46: a null stResGetLotteryInfoPara stops the call before any write.
			if (stResGetLotteryInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetLotteryInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (47 == selector) 
		{
		
			// Selector 47 packs stReqDrawLotteryPara at the effective version.
			if (stReqDrawLotteryPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqDrawLotteryPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (48 == selector) 
		{
		
			// Selector 48 writes stResDrawLotteryPara; a nonzero error from it is the method's
			// result.
			if (stResDrawLotteryPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResDrawLotteryPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (49 == selector) 
		{
		
			// Selector 49 packs stReqGetRandomItemPara unconditionally.
			if (stReqGetRandomItemPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetRandomItemPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (50 == selector) 
		{
		
			// Selector 50 writes stResGetRandomItemPara; selectors in this range are contiguous up
			// to 51.
			if (stResGetRandomItemPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetRandomItemPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (51 == selector) 
		{
		
			// Selector 51 is the last before 52, 53 and 54, none of which has a branch, so each
			// returns TDR_NO_ERROR with nothing written.
			if (stNtyMsgSegmentPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyMsgSegmentPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (55 == selector) 
		{
		
			// Selector 55 packs stNtyMsgUnpackFailedPara; 56 after it is unmatched, and this is
			// the last ungated branch before the gated block.
			if (stNtyMsgUnpackFailedPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyMsgUnpackFailedPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (57 == selector) 
		{
		
		// From selector 57 on, most branches are version-gated. When
		// VERSION_stReqReportAntiDataPara is above cutVer the whole block is skipped, nothing is
		// written, and ret stays TDR_NO_ERROR, so an older target version silently gets no
		// payload. With cutVer 0 the gate compares against CURRVERSION.
		if(VERSION_stReqReportAntiDataPara <= cutVer)
		{

			// Inside a gate the null check runs only once the gate is open, so a null member is
			// accepted without error when the target version predates it.
			if (stReqReportAntiDataPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			// The same clamped cutVer that opened the gate is handed to the member, which may
			// apply its own version rules to its fields.
			ret = stReqReportAntiDataPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (58 == selector) 
		{
		
		// Selector 58: with the gate closed, a null stResReportAntiDataPara is not an error and
		// the output is empty.
		if(VERSION_stResReportAntiDataPara <= cutVer)
		{

			if (stResReportAntiDataPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResReportAntiDataPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (59 == selector) 
		{
		
		// Selector 59 is gated on VERSION_stNtyItemOverduePara; 60 after it has no branch at all.
		if(VERSION_stNtyItemOverduePara <= cutVer)
		{

			if (stNtyItemOverduePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyItemOverduePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (61 == selector) 
		{
		
		// Selector 61 resumes after the unmatched 60 and is written only if its version constant
		// is no greater than cutVer.
		if(VERSION_stReqGetGameModeInfoPara <= cutVer)
		{

			if (stReqGetGameModeInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetGameModeInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (62 == selector) 
		{
		
		// Selector 62: an open gate plus a null stResGetGameModeInfoPara returns
		// TDR_ERR_ARG_IS_NULL.
		if(VERSION_stResGetGameModeInfoPara <= cutVer)
		{

			if (stResGetGameModeInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetGameModeInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (63 == selector) 
		{
		
		// Selector 63 is gated by VERSION_stReqSendZippedMsgPara; selector 64 is unmatched.
		if(VERSION_stReqSendZippedMsgPara <= cutVer)
		{

			if (stReqSendZippedMsgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSendZippedMsgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (65 == selector) 
		{
		
		// Selector 65 follows the unmatched 64 and precedes the unmatched 66; it packs only when
		// its gate is open.
		if(VERSION_stNtyRecvZippedMsgPara <= cutVer)
		{

			if (stNtyRecvZippedMsgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyRecvZippedMsgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (67 == selector) 
		{
		
		// Selector 67: a cutVer lower than VERSION_stReqRechargeEnergyPara skips the member and
		// reports success.
		if(VERSION_stReqRechargeEnergyPara <= cutVer)
		{

			if (stReqRechargeEnergyPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqRechargeEnergyPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (68 == selector) 
		{
		
		// Selector 68 writes stResRechargeEnergyPara only for target versions at or past its
		// constant.
		if(VERSION_stResRechargeEnergyPara <= cutVer)
		{

			if (stResRechargeEnergyPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResRechargeEnergyPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (69 == selector) 
		{
		
		// Selector 69 gates stReqGetWareHouseInfoPara on its version constant before touching it.
		if(VERSION_stReqGetWareHouseInfoPara <= cutVer)
		{

			if (stReqGetWareHouseInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetWareHouseInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (70 == selector) 
		{
		
		// Selector 70: when the gate is open, a pack error from stResGetWareHouseInfoPara is
		// returned unchanged.
		if(VERSION_stResGetWareHouseInfoPara <= cutVer)
		{

			if (stResGetWareHouseInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetWareHouseInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (71 == selector) 
		{
		
		// Selector 71 checks VERSION_stReqGetJewelAttriPriceCfgPara against the clamped cutVer,
		// not the raw argument.
		if(VERSION_stReqGetJewelAttriPriceCfgPara <= cutVer)
		{

			if (stReqGetJewelAttriPriceCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetJewelAttriPriceCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (72 == selector) 
		{
		
		// Selector 72: a closed gate leaves destBuf unchanged for this call.
		if(VERSION_stResGetJewelAttriPriceCfgPara <= cutVer)
		{

			if (stResGetJewelAttriPriceCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetJewelAttriPriceCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (73 == selector) 
		{
		
		// Selector 73 writes stReqGetRelayModeCfgPara only when its version constant is no greater
		// than cutVer.
		if(VERSION_stReqGetRelayModeCfgPara <= cutVer)
		{

			if (stReqGetRelayModeCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetRelayModeCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (74 == selector) 
		{
		
		// Selector 74 is gated; when open, a null member is an error.
		if(VERSION_stResGetRelayModeCfgPara <= cutVer)
		{

			if (stResGetRelayModeCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetRelayModeCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (75 == selector) 
		{
		
		// Selector 75 gates stCSReqGetNobleCfgPara on its own version constant.
		if(VERSION_stCSReqGetNobleCfgPara <= cutVer)
		{

			if (stCSReqGetNobleCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetNobleCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (76 == selector) 
		{
		
		// Selector 76: the caller gets TDR_NO_ERROR both when this member is written and when its
		// gate is closed.
		if(VERSION_stCSResGetNobleCfgPara <= cutVer)
		{

			if (stCSResGetNobleCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetNobleCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (77 == selector) 
		{
		
		// Selector 77 packs stCSReqNobleRefreshStationCDPara once its version is reached.
		if(VERSION_stCSReqNobleRefreshStationCDPara <= cutVer)
		{

			if (stCSReqNobleRefreshStationCDPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqNobleRefreshStationCDPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (78 == selector) 
		{
		
		// Selector 78 follows the same gate, null check and error pass-through as its neighbours.
		if(VERSION_stCSResNobleRefreshStationCDPara <= cutVer)
		{

			if (stCSResNobleRefreshStationCDPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResNobleRefreshStationCDPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (79 == selector) 
		{
		
		// Selector 79 requires cutVer at or above VERSION_stCSReqGetGlobalCfgPara before anything
		// is written.
		if(VERSION_stCSReqGetGlobalCfgPara <= cutVer)
		{

			if (stCSReqGetGlobalCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetGlobalCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (80 == selector) 
		{
		
		// Selector 80: with cutVer 0 the gate uses CURRVERSION, so the member is written whenever
		// its constant does not exceed it.
		if(VERSION_stCSResGetGlobalCfgPara <= cutVer)
		{

			if (stCSResGetGlobalCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetGlobalCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (81 == selector) 
		{
		
		// Selector 81 gates stCSReqGetSweepTicketCfgPara; a null member matters only when the gate
		// is open.
		if(VERSION_stCSReqGetSweepTicketCfgPara <= cutVer)
		{

			if (stCSReqGetSweepTicketCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetSweepTicketCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (82 == selector) 
		{
		
		// Selector 82 writes stCSResGetSweepTicketCfgPara for sufficiently new target versions.
		if(VERSION_stCSResGetSweepTicketCfgPara <= cutVer)
		{

			if (stCSResGetSweepTicketCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetSweepTicketCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (83 == selector) 
		{
		
		// Selector 83 is gated; selector 84 right after it has no branch and returns TDR_NO_ERROR.
		if(VERSION_stNtySweepTicketUpdatedPara <= cutVer)
		{

			if (stNtySweepTicketUpdatedPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtySweepTicketUpdatedPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (85 == selector) 
		{
		
		// Selector 85 resumes after the unmatched 84 and depends on
		// VERSION_stReqGetAnniversaryGameInfoPara.
		if(VERSION_stReqGetAnniversaryGameInfoPara <= cutVer)
		{

			if (stReqGetAnniversaryGameInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetAnniversaryGameInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (86 == selector) 
		{
		
		// Selector 86: the member's pack receives the clamped cutVer that also opened this gate.
		if(VERSION_stResGetAnniversaryGameInfoPara <= cutVer)
		{

			if (stResGetAnniversaryGameInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetAnniversaryGameInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (87 == selector) 
		{
		
		// Selector 87 gates stReqGetAnniversaryGameAwardPara; when closed, nothing is emitted and
		// no error is raised.
		if(VERSION_stReqGetAnniversaryGameAwardPara <= cutVer)
		{

			if (stReqGetAnniversaryGameAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetAnniversaryGameAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (88 == selector) 
		{
		
		// Selector 88 writes its member only for target versions at or past its constant.
		if(VERSION_stResGetAnniversaryGameAwardPara <= cutVer)
		{

			if (stResGetAnniversaryGameAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetAnniversaryGameAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (89 == selector) 
		{
		
		// Selector 89 checks VERSION_stCSReqQueryHaveAccountPara before requiring the member to be
		// set.
		if(VERSION_stCSReqQueryHaveAccountPara <= cutVer)
		{

			if (stCSReqQueryHaveAccountPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqQueryHaveAccountPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (90 == selector) 
		{
		
		// Selector 90: an open gate and a failing member pack end the call with that member's
		// error.
		if(VERSION_stCSResQueryHaveAccountPara <= cutVer)
		{

			if (stCSResQueryHaveAccountPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResQueryHaveAccountPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (91 == selector) 
		{
		
		// Selector 91 packs stCSReqQueryBindAccountPara once the target version allows it.
		if(VERSION_stCSReqQueryBindAccountPara <= cutVer)
		{

			if (stCSReqQueryBindAccountPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqQueryBindAccountPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (92 == selector) 
		{
		
		// Selector 92 is gated; 93 and 94 after it are unmatched and write nothing.
		if(VERSION_stCSResQueryBindAccountPara <= cutVer)
		{

			if (stCSResQueryBindAccountPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResQueryBindAccountPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (95 == selector) 
		{
		
		// Selector 95 follows the unmatched 93 and 94; selector 96 is also unmatched.
		if(VERSION_stNtyTCarPartBuyNumUpdatedPara <= cutVer)
		{

			if (stNtyTCarPartBuyNumUpdatedPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyTCarPartBuyNumUpdatedPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (97 == selector) 
		{
		
		// Selector 97 is gated on VERSION_stCSNtyTriggerGetFireInfoPara; 98 has no branch.
		if(VERSION_stCSNtyTriggerGetFireInfoPara <= cutVer)
		{

			if (stCSNtyTriggerGetFireInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSNtyTriggerGetFireInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (99 == selector) 
		{
		
		// Selector 99 resumes after 98 and writes only when its version constant is no greater
		// than cutVer.
		if(VERSION_stCSReqRechargePhysicalPointPara <= cutVer)
		{

			if (stCSReqRechargePhysicalPointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqRechargePhysicalPointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (100 == selector) 
		{
		
		// Selector 100 is the last gated branch before the ungated run that starts at 101.
		if(VERSION_stCSResRechargePhysicalPointPara <= cutVer)
		{

			if (stCSResRechargePhysicalPointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResRechargePhysicalPointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (101 == selector) 
		{
		
			// Selector 101 is not version-gated, so stReqPlayerInfoPara must be set at every
			// accepted cutVer.
			if (stReqPlayerInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqPlayerInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (102 == selector) 
		{
		
			// Selector 102 packs stResPlayerInfoPara unconditionally; a null member is always an
			// error.
			if (stResPlayerInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResPlayerInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (103 == selector) 
		{
		
			// Selector 103 writes stReqGetBalancePara with the clamped cutVer.
			if (stReqGetBalancePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetBalancePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (104 == selector) 
		{
		
			// Selector 104: stResGetBalancePara's pack error, if any, becomes the return value.
			if (stResGetBalancePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetBalancePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (105 == selector) 
		{
		
			// Selector 105 packs stReqSetPrivacyFlagPara without a gate.
			if (stReqSetPrivacyFlagPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSetPrivacyFlagPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (106 == selector) 
		{
		
			// Selector 106 writes stResSetPrivacyFlagPara; only this member is written.
			if (stResSetPrivacyFlagPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSetPrivacyFlagPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (107 == selector) 
		{
		
			// Selector 107 requires stReqSetOptionFlagPara at every version.
			if (stReqSetOptionFlagPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSetOptionFlagPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (108 == selector) 
		{
		
			// Selector 108 writes stResSetOptionFlagPara; its success leaves ret at TDR_NO_ERROR.
			if (stResSetOptionFlagPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSetOptionFlagPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (109 == selector) 
		{
		
			// Selector 109 packs stReqGetPlayerVisibleInfoPara, ungated.
			if (stReqGetPlayerVisibleInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetPlayerVisibleInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (110 == selector) 
		{
		
			// Selector 110: a null stResGetPlayerVisibleInfoPara is rejected before any write.
			if (stResGetPlayerVisibleInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetPlayerVisibleInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (111 == selector) 
		{
		
			// Selector 111 writes stReqGetAchievementInfoPara at the effective version.
			if (stReqGetAchievementInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetAchievementInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (112 == selector) 
		{
		
			// Selector 112 is the last ungated branch of this run; 113 onward are gated again.
			if (stResGetAchievementInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetAchievementInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (113 == selector) 
		{
		
		// Selector 113 checks VERSION_stReqGetRacerDFSkillPara; a lower cutVer skips it and
		// returns success.
		if(VERSION_stReqGetRacerDFSkillPara <= cutVer)
		{

			if (stReqGetRacerDFSkillPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetRacerDFSkillPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (114 == selector) 
		{
		
		// Selector 114: a closed gate means a null member is not an error here.
		if(VERSION_stResGetRacerDFSkillPara <= cutVer)
		{

			if (stResGetRacerDFSkillPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetRacerDFSkillPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (115 == selector) 
		{
		
		// Selector 115 gates stCSReqEnlargeWarehousePara on its own version constant.
		if(VERSION_stCSReqEnlargeWarehousePara <= cutVer)
		{

			if (stCSReqEnlargeWarehousePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqEnlargeWarehousePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (116 == selector) 
		{
		
		// Selector 116 writes its member only for target versions at or past that constant.
		if(VERSION_stCSResEnlargeWarehousePara <= cutVer)
		{

			if (stCSResEnlargeWarehousePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResEnlargeWarehousePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (117 == selector) 
		{
		
		// Selector 117 is gated; selector 118 after it has no branch.
		if(VERSION_stCSNtyTriggerGetJewelInfoPara <= cutVer)
		{

			if (stCSNtyTriggerGetJewelInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSNtyTriggerGetJewelInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (119 == selector) 
		{
		
		// Selector 119 resumes after the unmatched 118 and is written only when
		// VERSION_stCSReqGetInstanceJewelInfo does not exceed cutVer.
		if(VERSION_stCSReqGetInstanceJewelInfo <= cutVer)
		{

			if (stCSReqGetInstanceJewelInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetInstanceJewelInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (120 == selector) 
		{
		
		// Selector 120: when the gate is open, the member's pack error is passed up unchanged.
		if(VERSION_stCSResGetInstanceJewelInfo <= cutVer)
		{

			if (stCSResGetInstanceJewelInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetInstanceJewelInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (121 == selector) 
		{
		
		// Selector 121 gates stCSReqGetVehicleCombatInfo before the null check.
		if(VERSION_stCSReqGetVehicleCombatInfo <= cutVer)
		{

			if (stCSReqGetVehicleCombatInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetVehicleCombatInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (122 == selector) 
		{
		
		// Selector 122 writes stCSResGetVehicleCombatInfo for sufficiently new target versions.
		if(VERSION_stCSResGetVehicleCombatInfo <= cutVer)
		{

			if (stCSResGetVehicleCombatInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetVehicleCombatInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (123 == selector) 
		{
		
		// Selector 123 checks VERSION_stCSReqGetNobleLevelInfoPara against the clamped cutVer.
		if(VERSION_stCSReqGetNobleLevelInfoPara <= cutVer)
		{

			if (stCSReqGetNobleLevelInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetNobleLevelInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (124 == selector) 
		{
		
		// Selector 124: a cutVer below its constant yields empty output and TDR_NO_ERROR.
		if(VERSION_stCSResGetNobleLevelInfoPara <= cutVer)
		{

			if (stCSResGetNobleLevelInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetNobleLevelInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (125 == selector) 
		{
		
		// Selector 125 gates stCSReqRefreshPVPNum; a null member fails only once the gate is open.
		if(VERSION_stCSReqRefreshPVPNum <= cutVer)
		{

			if (stCSReqRefreshPVPNum == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqRefreshPVPNum.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (126 == selector) 
		{
		
		// Selector 126 writes its member with the same cutVer that opened the gate.
		if(VERSION_stCSResRefreshPVPNum <= cutVer)
		{

			if (stCSResRefreshPVPNum == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResRefreshPVPNum.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (127 == selector) 
		{
		
		// Selector 127 requires cutVer at or above VERSION_stCSReqInstallPVPSkill.
		if(VERSION_stCSReqInstallPVPSkill <= cutVer)
		{

			if (stCSReqInstallPVPSkill == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqInstallPVPSkill.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (128 == selector) 
		{
		
		// Selector 128: the gate, then the null check, then the pack, in that order.
		if(VERSION_stCSResInstallPVPSkill <= cutVer)
		{

			if (stCSResInstallPVPSkill == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResInstallPVPSkill.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (129 == selector) 
		{
		
		// Selector 129 packs stCSReqUpgradePVPSkill only for target versions that include it.
		if(VERSION_stCSReqUpgradePVPSkill <= cutVer)
		{

			if (stCSReqUpgradePVPSkill == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqUpgradePVPSkill.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (130 == selector) 
		{
		
		// Selector 130 is gated; a closed gate leaves destBuf untouched.
		if(VERSION_stCSResUpgradePVPSkill <= cutVer)
		{

			if (stCSResUpgradePVPSkill == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResUpgradePVPSkill.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (131 == selector) 
		{
		
		// Selector 131 checks VERSION_stCSReqComposePVPSkill before looking at the member.
		if(VERSION_stCSReqComposePVPSkill <= cutVer)
		{

			if (stCSReqComposePVPSkill == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqComposePVPSkill.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (132 == selector) 
		{
		
		// Selector 132 writes stCSResComposePVPSkill if its version is reached, otherwise nothing.
		if(VERSION_stCSResComposePVPSkill <= cutVer)
		{

			if (stCSResComposePVPSkill == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResComposePVPSkill.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (133 == selector) 
		{
		
		// Selector 133 gates stCSReqRefreshPVPShop; any pack error it reports is returned.
		if(VERSION_stCSReqRefreshPVPShop <= cutVer)
		{

			if (stCSReqRefreshPVPShop == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqRefreshPVPShop.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (134 == selector) 
		{
		
		// Selector 134 follows the same gate, null check and error pass-through pattern.
		if(VERSION_stCSResRefreshPVPShop <= cutVer)
		{

			if (stCSResRefreshPVPShop == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResRefreshPVPShop.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (135 == selector) 
		{
		
		// Selector 135 requires cutVer at or past VERSION_stCSReqBuyPVPShopItem before writing.
		if(VERSION_stCSReqBuyPVPShopItem <= cutVer)
		{

			if (stCSReqBuyPVPShopItem == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqBuyPVPShopItem.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (136 == selector) 
		{
		
		// Selector 136: with cutVer 0 the comparison is against CURRVERSION.
		if(VERSION_stCSResBuyPVPShopItem <= cutVer)
		{

			if (stCSResBuyPVPShopItem == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResBuyPVPShopItem.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (137 == selector) 
		{
		
		// Selector 137 gates stCSReqUninstallPVPSkill on its version constant.
		if(VERSION_stCSReqUninstallPVPSkill <= cutVer)
		{

			if (stCSReqUninstallPVPSkill == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqUninstallPVPSkill.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (138 == selector) 
		{
		
		// Selector 138: when the gate is closed, the caller still sees TDR_NO_ERROR.
		if(VERSION_stCSResUninstallPVPSkill <= cutVer)
		{

			if (stCSResUninstallPVPSkill == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResUninstallPVPSkill.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (139 == selector) 
		{
		
		// Selector 139 writes stCSReqGetMultiPVPInfo only for sufficiently new target versions.
		if(VERSION_stCSReqGetMultiPVPInfo <= cutVer)
		{

			if (stCSReqGetMultiPVPInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetMultiPVPInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (140 == selector) 
		{
		
		// Selector 140: an open gate with a null member returns TDR_ERR_ARG_IS_NULL.
		if(VERSION_stCSResGetMultiPVPInfo <= cutVer)
		{

			if (stCSResGetMultiPVPInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetMultiPVPInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (141 == selector) 
		{
		
		// Selector 141 checks VERSION_stCSReqUnlockPVPShopItem before requiring the member.
		if(VERSION_stCSReqUnlockPVPShopItem <= cutVer)
		{

			if (stCSReqUnlockPVPShopItem == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqUnlockPVPShopItem.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (142 == selector) 
		{
		
		// Selector 142 packs stCSResUnlockPVPShopItem at the clamped cutVer when allowed.
		if(VERSION_stCSResUnlockPVPShopItem <= cutVer)
		{

			if (stCSResUnlockPVPShopItem == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResUnlockPVPShopItem.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (143 == selector) 
		{
		
		// Selector 143 gates stReqResetVehicleFragPara; a closed gate emits nothing.
		if(VERSION_stReqResetVehicleFragPara <= cutVer)
		{

			if (stReqResetVehicleFragPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqResetVehicleFragPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (144 == selector) 
		{
		
		// Selector 144: its pack error, when the gate is open, ends the call.
		if(VERSION_stResResetVehicleFragPara <= cutVer)
		{

			if (stResResetVehicleFragPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResResetVehicleFragPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (145 == selector) 
		{
		
		// Selector 145 requires cutVer at or above VERSION_stCSReqGetFireInfoPara.
		if(VERSION_stCSReqGetFireInfoPara <= cutVer)
		{

			if (stCSReqGetFireInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetFireInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (146 == selector) 
		{
		
		// Selector 146 writes stCSResGetFireInfoPara only for target versions that include it.
		if(VERSION_stCSResGetFireInfoPara <= cutVer)
		{

			if (stCSResGetFireInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetFireInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (147 == selector) 
		{
		
		// Selector 147 gates stCSReqOpenFireBoxPara on its version constant.
		if(VERSION_stCSReqOpenFireBoxPara <= cutVer)
		{

			if (stCSReqOpenFireBoxPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqOpenFireBoxPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (148 == selector) 
		{
		
		// Selector 148: a closed gate accepts a null member without complaint.
		if(VERSION_stCSResOpenFireBoxPara <= cutVer)
		{

			if (stCSResOpenFireBoxPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResOpenFireBoxPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (149 == selector) 
		{
		
		// Selector 149 is gated; selector 150 has no branch and returns TDR_NO_ERROR with nothing
		// written.
		if(VERSION_stCSNtyTriggerGetDriftCarInfoPara <= cutVer)
		{

			if (stCSNtyTriggerGetDriftCarInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSNtyTriggerGetDriftCarInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (151 == selector) 
		{
		
		// Selector 151 resumes after the unmatched 150 and checks
		// VERSION_stCSReqGetDriftCarInfoPara first.
		if(VERSION_stCSReqGetDriftCarInfoPara <= cutVer)
		{

			if (stCSReqGetDriftCarInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetDriftCarInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (152 == selector) 
		{
		
		// Selector 152 writes stCSResGetDriftCarInfoPara when its gate is open.
		if(VERSION_stCSResGetDriftCarInfoPara <= cutVer)
		{

			if (stCSResGetDriftCarInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetDriftCarInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (153 == selector) 
		{
		
		// Selector 153 gates stCSReqGetPlayerCombatInfoPara before the null check.
		if(VERSION_stCSReqGetPlayerCombatInfoPara <= cutVer)
		{

			if (stCSReqGetPlayerCombatInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetPlayerCombatInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (154 == selector) 
		{
		
		// Selector 154 is the last gated branch before the ungated 155 and 156.
		if(VERSION_stCSResGetPlayerCombatInfoPara <= cutVer)
		{

			if (stCSResGetPlayerCombatInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetPlayerCombatInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (155 == selector) 
		{
		
			// Selector 155 has no version gate, so stReqSwitchCountryPara must be set at every
			// accepted cutVer.
			if (stReqSwitchCountryPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSwitchCountryPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (156 == selector) 
		{
		
			// Selector 156 packs stResSwitchCountryPara unconditionally; a null member is always
			// an error.
			if (stResSwitchCountryPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSwitchCountryPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (157 == selector) 
		{
		
		// Selector 157 is gated again, on VERSION_stReqCheckReportProfileAwardPara.
		if(VERSION_stReqCheckReportProfileAwardPara <= cutVer)
		{

			if (stReqCheckReportProfileAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqCheckReportProfileAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (158 == selector) 
		{
		
		// Selector 158: a cutVer below its constant skips the member and reports success.
		if(VERSION_stResCheckReportProfileAwardPara <= cutVer)
		{

			if (stResCheckReportProfileAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResCheckReportProfileAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (159 == selector) 
		{
		
		// Selector 159 writes stReqGetReportProfileAwardPara only for target versions at or past
		// its constant.
		if(VERSION_stReqGetReportProfileAwardPara <= cutVer)
		{

			if (stReqGetReportProfileAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetReportProfileAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (160 == selector) 
		{
		
		// Selector 160 follows the gate, null check and pass-through pattern.
		if(VERSION_stResGetReportProfileAwardPara <= cutVer)
		{

			if (stResGetReportProfileAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetReportProfileAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (161 == selector) 
		{
		
		// Selector 161 gates stReqSNSShareAwardPara on its version constant.
		if(VERSION_stReqSNSShareAwardPara <= cutVer)
		{

			if (stReqSNSShareAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSNSShareAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (162 == selector) 
		{
		
		// Selector 162 is followed by a wide gap: 163 through 200 have no branches and all return
		// TDR_NO_ERROR with nothing written.
		if(VERSION_stResSNSShareAwardPara <= cutVer)
		{

			if (stResSNSShareAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSNSShareAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (201 == selector) 
		{
		
			// Selector 201 starts an ungated run, so stReqStartGamePara must be set at every
			// accepted cutVer.
			if (stReqStartGamePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqStartGamePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (202 == selector) 
		{
		
			// Selector 202 packs stResStartGamePara with no version condition.
			if (stResStartGamePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResStartGamePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (203 == selector) 
		{
		
			// Selector 203 writes stReqEndGamePara; its pack error is returned unchanged.
			if (stReqEndGamePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqEndGamePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (204 == selector) 
		{
		
			// Selector 204: a null stResEndGamePara fails before any write.
			if (stResEndGamePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResEndGamePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (205 == selector) 
		{
		
			// Selector 205 packs stReqBuyEmergencyGasPara at the clamped cutVer.
			if (stReqBuyEmergencyGasPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqBuyEmergencyGasPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (206 == selector) 
		{
		
			// Selector 206 writes stResBuyEmergencyGasPara unconditionally.
			if (stResBuyEmergencyGasPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResBuyEmergencyGasPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (207 == selector) 
		{
		
			// Selector 207 requires stReqUseEmergencyGasPara at every version.
			if (stReqUseEmergencyGasPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqUseEmergencyGasPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (208 == selector) 
		{
		
			// Selector 208 is the last ungated branch of this run; 209 onward are gated.
			if (stResUseEmergencyGasPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResUseEmergencyGasPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (209 == selector) 
		{
		
		// Selector 209 checks VERSION_stReqGetMatchInfoPara; a lower cutVer skips the member
		// silently.
		if(VERSION_stReqGetMatchInfoPara <= cutVer)
		{

			if (stReqGetMatchInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetMatchInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (210 == selector) 
		{
		
		// Selector 210 writes stResGetMatchInfoPara only when its gate is open.
		if(VERSION_stResGetMatchInfoPara <= cutVer)
		{

			if (stResGetMatchInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetMatchInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (211 == selector) 
		{
		
		// Selector 211 gates stReqJoinMatchPara before the null check.
		if(VERSION_stReqJoinMatchPara <= cutVer)
		{

			if (stReqJoinMatchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqJoinMatchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (212 == selector) 
		{
		
		// Selector 212: a closed gate accepts a null member and writes nothing.
		if(VERSION_stResJoinMatchPara <= cutVer)
		{

			if (stResJoinMatchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResJoinMatchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (213 == selector) 
		{
		
		// Selector 213 requires cutVer at or past VERSION_stReqTakeMatchAwardPara.
		if(VERSION_stReqTakeMatchAwardPara <= cutVer)
		{

			if (stReqTakeMatchAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqTakeMatchAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (214 == selector) 
		{
		
		// Selector 214: when the gate is open, a pack error from the member is returned.
		if(VERSION_stResTakeMatchAwardPara <= cutVer)
		{

			if (stResTakeMatchAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResTakeMatchAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (215 == selector) 
		{
		
		// Selector 215 gates stReqReportMatchCheatPara on its version constant.
		if(VERSION_stReqReportMatchCheatPara <= cutVer)
		{

			if (stReqReportMatchCheatPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqReportMatchCheatPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (216 == selector) 
		{
		
		// Selector 216 writes its member only for sufficiently new target versions.
		if(VERSION_stResReportMatchCheatPara <= cutVer)
		{

			if (stResReportMatchCheatPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResReportMatchCheatPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (217 == selector) 
		{
		
		// Selector 217 checks VERSION_stReqGetPVPMatchInfoPara against the clamped cutVer.
		if(VERSION_stReqGetPVPMatchInfoPara <= cutVer)
		{

			if (stReqGetPVPMatchInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetPVPMatchInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (218 == selector) 
		{
		
		// Selector 218: with cutVer 0 the gate uses CURRVERSION.
		if(VERSION_stResGetPVPMatchInfoPara <= cutVer)
		{

			if (stResGetPVPMatchInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetPVPMatchInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (219 == selector) 
		{
		
		// Selector 219 gates stReqJoinPVPMatchPara; an open gate with a null member is an error.
		if(VERSION_stReqJoinPVPMatchPara <= cutVer)
		{

			if (stReqJoinPVPMatchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqJoinPVPMatchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (220 == selector) 
		{
		
		// Selector 220 packs stResJoinPVPMatchPara when its version is reached.
		if(VERSION_stResJoinPVPMatchPara <= cutVer)
		{

			if (stResJoinPVPMatchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResJoinPVPMatchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (221 == selector) 
		{
		
		// Selector 221 requires cutVer at or above VERSION_stReqCancelJoinPVPMatchPara.
		if(VERSION_stReqCancelJoinPVPMatchPara <= cutVer)
		{

			if (stReqCancelJoinPVPMatchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqCancelJoinPVPMatchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (222 == selector) 
		{
		
		// Selector 222 follows the gate, null check and pass-through pattern.
		if(VERSION_stResCancelJoinPVPMatchPara <= cutVer)
		{

			if (stResCancelJoinPVPMatchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResCancelJoinPVPMatchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (223 == selector) 
		{
		
		// Selector 223 is gated; selector 224 has no branch and returns TDR_NO_ERROR.
		if(VERSION_stNtyPVPMatchReadyPara <= cutVer)
		{

			if (stNtyPVPMatchReadyPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyPVPMatchReadyPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (225 == selector) 
		{
		
		// Selector 225 resumes after the unmatched 224 and checks
		// VERSION_stReqGetPVPMatchRivalInfoPara.
		if(VERSION_stReqGetPVPMatchRivalInfoPara <= cutVer)
		{

			if (stReqGetPVPMatchRivalInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetPVPMatchRivalInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (226 == selector) 
		{
		
		// Selector 226 writes stResGetPVPMatchRivalInfoPara only when its gate is open.
		if(VERSION_stResGetPVPMatchRivalInfoPara <= cutVer)
		{

			if (stResGetPVPMatchRivalInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetPVPMatchRivalInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (227 == selector) 
		{
		
		// Selector 227 is gated; 228 after it is unmatched.
		if(VERSION_stNtyPVPMatchingTimeoutPara <= cutVer)
		{

			if (stNtyPVPMatchingTimeoutPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyPVPMatchingTimeoutPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (229 == selector) 
		{
		
		// Selector 229 resumes after 228 and requires cutVer at or past its constant.
		if(VERSION_stReqGetMatchPlayerNumInfoPara <= cutVer)
		{

			if (stReqGetMatchPlayerNumInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetMatchPlayerNumInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (230 == selector) 
		{
		
		// Selector 230: a closed gate yields empty output with TDR_NO_ERROR.
		if(VERSION_stResGetMatchPlayerNumInfoPara <= cutVer)
		{

			if (stResGetMatchPlayerNumInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetMatchPlayerNumInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (231 == selector) 
		{
		
		// Selector 231 gates stReqGetStationInfo before the null check.
		if(VERSION_stReqGetStationInfo <= cutVer)
		{

			if (stReqGetStationInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetStationInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (232 == selector) 
		{
		
		// Selector 232 packs stResGetStationInfo for target versions that include it.
		if(VERSION_stResGetStationInfo <= cutVer)
		{

			if (stResGetStationInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetStationInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (233 == selector) 
		{
		
		// Selector 233 checks VERSION_stReqUnlockStation first.
		if(VERSION_stReqUnlockStation <= cutVer)
		{

			if (stReqUnlockStation == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqUnlockStation.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (234 == selector) 
		{
		
		// Selector 234: when open, a failure in stResUnlockStation.pack is returned unchanged.
		if(VERSION_stResUnlockStation <= cutVer)
		{

			if (stResUnlockStation == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResUnlockStation.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (235 == selector) 
		{
		
		// Selector 235 gates stReqGetStationCfg on its version constant.
		if(VERSION_stReqGetStationCfg <= cutVer)
		{

			if (stReqGetStationCfg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetStationCfg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (236 == selector) 
		{
		
		// Selector 236 writes stResGetStationCfg only when the version allows.
		if(VERSION_stResGetStationCfg <= cutVer)
		{

			if (stResGetStationCfg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetStationCfg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (237 == selector) 
		{
		
		// Selector 237 requires cutVer at or past VERSION_stReqGetStarModeCfg.
		if(VERSION_stReqGetStarModeCfg <= cutVer)
		{

			if (stReqGetStarModeCfg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetStarModeCfg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (238 == selector) 
		{
		
		// Selector 238 is followed by a gap: 239 through 264 have no branches and write nothing.
		if(VERSION_stResGetStarModeCfg <= cutVer)
		{

			if (stResGetStarModeCfg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetStarModeCfg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (265 == selector) 
		{
		
		// Selector 265 resumes after that gap and gates stCSReqMulMatchingPara on its version
		// constant.
		if(VERSION_stCSReqMulMatchingPara <= cutVer)
		{

			if (stCSReqMulMatchingPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqMulMatchingPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (266 == selector) 
		{
		
		// Selector 266: a closed gate accepts a null member and reports success.
		if(VERSION_stCSResMulMatchingPara <= cutVer)
		{

			if (stCSResMulMatchingPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResMulMatchingPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (267 == selector) 
		{
		
		// Selector 267 checks VERSION_stCSReqGetMulMatchingResultPara before the member is
		// required.
		if(VERSION_stCSReqGetMulMatchingResultPara <= cutVer)
		{

			if (stCSReqGetMulMatchingResultPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetMulMatchingResultPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (268 == selector) 
		{
		
		// Selector 268 writes its member at the clamped cutVer once the gate opens.
		if(VERSION_stCSResGetMulMatchingResultPara <= cutVer)
		{

			if (stCSResGetMulMatchingResultPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetMulMatchingResultPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (269 == selector) 
		{
		
		// Selector 269 is gated; selector 270 has no branch.
		if(VERSION_stCSNtyMulMatchingReadyPara <= cutVer)
		{

			if (stCSNtyMulMatchingReadyPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSNtyMulMatchingReadyPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (271 == selector) 
		{
		
		// Selector 271 resumes after the unmatched 270 and gates stReqSweepStationPara.
		if(VERSION_stReqSweepStationPara <= cutVer)
		{

			if (stReqSweepStationPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSweepStationPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (272 == selector) 
		{
		
		// Selector 272 writes stResSweepStationPara only for sufficiently new versions.
		if(VERSION_stResSweepStationPara <= cutVer)
		{

			if (stResSweepStationPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSweepStationPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (273 == selector) 
		{
		
		// Selector 273 is gated; selector 274 is unmatched and returns TDR_NO_ERROR.
		if(VERSION_stCSNtyMulMatchingTimeoutPara <= cutVer)
		{

			if (stCSNtyMulMatchingTimeoutPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSNtyMulMatchingTimeoutPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (275 == selector) 
		{
		
		// Selector 275 resumes after 274 and checks VERSION_stCSReqMulCancleMatchingPara.
		if(VERSION_stCSReqMulCancleMatchingPara <= cutVer)
		{

			if (stCSReqMulCancleMatchingPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqMulCancleMatchingPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (276 == selector) 
		{
		
		// Selector 276 is followed by a gap: 277 through 300 have no branches.
		if(VERSION_stCSResMulCancleMatchingPara <= cutVer)
		{

			if (stCSResMulCancleMatchingPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResMulCancleMatchingPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (301 == selector) 
		{
		
			// Selector 301 starts an ungated run, so stReqBuyCommodityPara is required at every
			// accepted cutVer.
			if (stReqBuyCommodityPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqBuyCommodityPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (302 == selector) 
		{
		
			// Selector 302 packs stResBuyCommodityPara unconditionally.
			if (stResBuyCommodityPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResBuyCommodityPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (303 == selector) 
		{
		
			// Selector 303 writes stReqIapRechargePara; its error, if any, ends the call.
			if (stReqIapRechargePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqIapRechargePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (304 == selector) 
		{
		
			// Selector 304 is the last ungated branch here; 305 to 308 are gated.
			if (stResIapRechargePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResIapRechargePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (305 == selector) 
		{
		
		// Selector 305 checks VERSION_stReqBuyGiftPackagePara; a lower cutVer emits nothing.
		if(VERSION_stReqBuyGiftPackagePara <= cutVer)
		{

			if (stReqBuyGiftPackagePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqBuyGiftPackagePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (306 == selector) 
		{
		
		// Selector 306 writes stResBuyGiftPackagePara only when its gate is open.
		if(VERSION_stResBuyGiftPackagePara <= cutVer)
		{

			if (stResBuyGiftPackagePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResBuyGiftPackagePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (307 == selector) 
		{
		
		// Selector 307 gates stReqVehicleExchangePara before the null check.
		if(VERSION_stReqVehicleExchangePara <= cutVer)
		{

			if (stReqVehicleExchangePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqVehicleExchangePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (308 == selector) 
		{
		
		// Selector 308 is followed by a gap: 309 through 350 have no branches.
		if(VERSION_stResVehicleExchangePara <= cutVer)
		{

			if (stResVehicleExchangePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResVehicleExchangePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (351 == selector) 
		{
		
			// Selector 351 is ungated, so stReqUseItemPara must be set at any accepted version.
			if (stReqUseItemPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqUseItemPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (352 == selector) 
		{
		
			// Selector 352 packs stResUseItemPara unconditionally; 353 onward are gated.
			if (stResUseItemPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResUseItemPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (353 == selector) 
		{
		
		// Selector 353 requires cutVer at or past VERSION_stReqUpgradeWeaponPara.
		if(VERSION_stReqUpgradeWeaponPara <= cutVer)
		{

			if (stReqUpgradeWeaponPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqUpgradeWeaponPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (354 == selector) 
		{
		
		// Selector 354: a closed gate accepts a null member and writes nothing.
		if(VERSION_stResUpgradeWeaponPara <= cutVer)
		{

			if (stResUpgradeWeaponPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResUpgradeWeaponPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (355 == selector) 
		{
		
		// Selector 355 gates stCSReqUpgradeJewelPara on its version constant.
		if(VERSION_stCSReqUpgradeJewelPara <= cutVer)
		{

			if (stCSReqUpgradeJewelPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqUpgradeJewelPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (356 == selector) 
		{
		
		// Selector 356 writes stCSResUpgradeJewelPara when its gate is open.
		if(VERSION_stCSResUpgradeJewelPara <= cutVer)
		{

			if (stCSResUpgradeJewelPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResUpgradeJewelPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (357 == selector) 
		{
		
		// Selector 357 checks VERSION_stCSReqAdvanceJewelPara against the clamped cutVer.
		if(VERSION_stCSReqAdvanceJewelPara <= cutVer)
		{

			if (stCSReqAdvanceJewelPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqAdvanceJewelPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (358 == selector) 
		{
		
		// Selector 358: when open, a failing member pack returns its own code.
		if(VERSION_stCSResAdvanceJewelPara <= cutVer)
		{

			if (stCSResAdvanceJewelPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResAdvanceJewelPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (359 == selector) 
		{
		
		// Selector 359 gates stCSReqMountJewelPara before requiring it.
		if(VERSION_stCSReqMountJewelPara <= cutVer)
		{

			if (stCSReqMountJewelPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqMountJewelPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (360 == selector) 
		{
		
		// Selector 360 writes its member only for target versions that include it.
		if(VERSION_stCSResMountJewelPara <= cutVer)
		{

			if (stCSResMountJewelPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResMountJewelPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (361 == selector) 
		{
		
		// Selector 361 requires cutVer at or above VERSION_stCSReqTakeOffJewelPara.
		if(VERSION_stCSReqTakeOffJewelPara <= cutVer)
		{

			if (stCSReqTakeOffJewelPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqTakeOffJewelPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (362 == selector) 
		{
		
		// Selector 362 follows the gate, null check and pass-through pattern.
		if(VERSION_stCSResTakeOffJewelPara <= cutVer)
		{

			if (stCSResTakeOffJewelPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResTakeOffJewelPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (363 == selector) 
		{
		
		// Selector 363 gates stCSReqPunchPara; with cutVer 0 the gate uses CURRVERSION.
		if(VERSION_stCSReqPunchPara <= cutVer)
		{

			if (stCSReqPunchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqPunchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (364 == selector) 
		{
		
		// Selector 364 writes stCSResPunchPara when its version is reached.
		if(VERSION_stCSResPunchPara <= cutVer)
		{

			if (stCSResPunchPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResPunchPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (365 == selector) 
		{
		
		// Selector 365 checks VERSION_stCSReqResetAndLockJewelAttriPara first.
		if(VERSION_stCSReqResetAndLockJewelAttriPara <= cutVer)
		{

			if (stCSReqResetAndLockJewelAttriPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqResetAndLockJewelAttriPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (366 == selector) 
		{
		
		// Selector 366: a closed gate leaves destBuf untouched and returns success.
		if(VERSION_stCSResResetAndLockJewelAttriPara <= cutVer)
		{

			if (stCSResResetAndLockJewelAttriPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResResetAndLockJewelAttriPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (367 == selector) 
		{
		
		// Selector 367 gates stCSReqGetJewelMaterialPriceCfgPara on its constant.
		if(VERSION_stCSReqGetJewelMaterialPriceCfgPara <= cutVer)
		{

			if (stCSReqGetJewelMaterialPriceCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetJewelMaterialPriceCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (368 == selector) 
		{
		
		// Selector 368 packs its member at the clamped cutVer once allowed.
		if(VERSION_stCSResGetJewelMaterialPriceCfgPara <= cutVer)
		{

			if (stCSResGetJewelMaterialPriceCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetJewelMaterialPriceCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (369 == selector) 
		{
		
		// Selector 369 requires cutVer at or past VERSION_stCSReqSellJewelMaterialPara.
		if(VERSION_stCSReqSellJewelMaterialPara <= cutVer)
		{

			if (stCSReqSellJewelMaterialPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqSellJewelMaterialPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (370 == selector) 
		{
		
		// Selector 370: an open gate with a null member returns TDR_ERR_ARG_IS_NULL.
		if(VERSION_stCSResSellJewelMaterialPara <= cutVer)
		{

			if (stCSResSellJewelMaterialPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResSellJewelMaterialPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (371 == selector) 
		{
		
		// Selector 371 gates stCSReqUpGradeFirePara before the null check.
		if(VERSION_stCSReqUpGradeFirePara <= cutVer)
		{

			if (stCSReqUpGradeFirePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqUpGradeFirePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (372 == selector) 
		{
		
		// Selector 372 writes stCSResUpGradeFirePara only for sufficiently new versions.
		if(VERSION_stCSResUpGradeFirePara <= cutVer)
		{

			if (stCSResUpGradeFirePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResUpGradeFirePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (373 == selector) 
		{
		
		// Selector 373 checks VERSION_stCSReqGetFireExplorePointPara against cutVer.
		if(VERSION_stCSReqGetFireExplorePointPara <= cutVer)
		{

			if (stCSReqGetFireExplorePointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetFireExplorePointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (374 == selector) 
		{
		
		// Selector 374: its pack error, when the gate is open, ends the call.
		if(VERSION_stCSResGetFireExplorePointPara <= cutVer)
		{

			if (stCSResGetFireExplorePointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetFireExplorePointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (375 == selector) 
		{
		
		// Selector 375 gates stCSReqExploreFireFragPara on its version constant.
		if(VERSION_stCSReqExploreFireFragPara <= cutVer)
		{

			if (stCSReqExploreFireFragPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqExploreFireFragPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (376 == selector) 
		{
		
		// Selector 376 writes its member when the target version allows.
		if(VERSION_stCSResExploreFireFragPara <= cutVer)
		{

			if (stCSResExploreFireFragPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResExploreFireFragPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (377 == selector) 
		{
		
		// Selector 377 requires cutVer at or above VERSION_stCSReqBuyTCarPartPara.
		if(VERSION_stCSReqBuyTCarPartPara <= cutVer)
		{

			if (stCSReqBuyTCarPartPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqBuyTCarPartPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (378 == selector) 
		{
		
		// Selector 378: a closed gate yields empty output with TDR_NO_ERROR.
		if(VERSION_stCSResBuyTCarPartPara <= cutVer)
		{

			if (stCSResBuyTCarPartPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResBuyTCarPartPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (379 == selector) 
		{
		
		// Selector 379 gates stCSReqSellDriftCarPara before requiring it.
		if(VERSION_stCSReqSellDriftCarPara <= cutVer)
		{

			if (stCSReqSellDriftCarPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqSellDriftCarPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (380 == selector) 
		{
		
		// Selector 380 writes stCSResSellDriftCarPara when its gate is open.
		if(VERSION_stCSResSellDriftCarPara <= cutVer)
		{

			if (stCSResSellDriftCarPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResSellDriftCarPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (381 == selector) 
		{
		
		// Selector 381 checks VERSION_stCSReqGetDriftCarDeposePara first.
		if(VERSION_stCSReqGetDriftCarDeposePara <= cutVer)
		{

			if (stCSReqGetDriftCarDeposePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetDriftCarDeposePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (382 == selector) 
		{
		
		// Selector 382 packs its member at the clamped cutVer once allowed.
		if(VERSION_stCSResGetDriftCarDeposePara <= cutVer)
		{

			if (stCSResGetDriftCarDeposePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetDriftCarDeposePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (383 == selector) 
		{
		
		// Selector 383 gates stCSReqDriftConsumePara on its version constant.
		if(VERSION_stCSReqDriftConsumePara <= cutVer)
		{

			if (stCSReqDriftConsumePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqDriftConsumePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (384 == selector) 
		{
		
		// Selector 384 is followed by a gap: 385 through 400 have no branches and return
		// TDR_NO_ERROR.
		if(VERSION_stCSResDriftConsumePara <= cutVer)
		{

			if (stCSResDriftConsumePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResDriftConsumePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (401 == selector) 
		{
		
			// Selector 401 starts an ungated run, so stReqGetFriendListPara must be set at every
			// accepted cutVer.
			if (stReqGetFriendListPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetFriendListPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (402 == selector) 
		{
		
			// Selector 402 packs stResGetFriendListPara unconditionally.
			if (stResGetFriendListPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetFriendListPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (403 == selector) 
		{
		
			// Selector 403 writes stReqGetFriendChallengeInfoPara; a null member is always an
			// error here.
			if (stReqGetFriendChallengeInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetFriendChallengeInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (404 == selector) 
		{
		
			// Selector 404: the member's pack error is returned unchanged.
			if (stResGetFriendChallengeInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetFriendChallengeInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (405 == selector) 
		{
		
			// Selector 405 packs stReqSendFriendTireGiftPara at the clamped cutVer.
			if (stReqSendFriendTireGiftPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSendFriendTireGiftPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (406 == selector) 
		{
		
			// Selector 406 writes stResSendFriendTireGiftPara with no version condition.
			if (stResSendFriendTireGiftPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSendFriendTireGiftPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (407 == selector) 
		{
		
			// Selector 407 requires stReqFriendGetInvitationInfoPara at every version.
			if (stReqFriendGetInvitationInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqFriendGetInvitationInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (408 == selector) 
		{
		
			// Selector 408 writes stResFriendGetInvitationInfoPara unconditionally.
			if (stResFriendGetInvitationInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResFriendGetInvitationInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (409 == selector) 
		{
		
			// Selector 409 packs stReqFriendGetInvitationAwardPara, ungated.
			if (stReqFriendGetInvitationAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqFriendGetInvitationAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (410 == selector) 
		{
		
			// Selector 410: a null stResFriendGetInvitationAwardPara fails before any write.
			if (stResFriendGetInvitationAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResFriendGetInvitationAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (411 == selector) 
		{
		
			// Selector 411 writes stReqFriendClearLastWeekRankPara at the effective version.
			if (stReqFriendClearLastWeekRankPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqFriendClearLastWeekRankPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (412 == selector) 
		{
		
			// Selector 412 packs stResFriendClearLastWeekRankPara unconditionally.
			if (stResFriendClearLastWeekRankPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResFriendClearLastWeekRankPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (413 == selector) 
		{
		
			// Selector 413 writes stReqFriendGetFundPara; its success leaves ret unchanged.
			if (stReqFriendGetFundPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqFriendGetFundPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (414 == selector) 
		{
		
			// Selector 414 is the last ungated branch of this run; 415 onward are gated.
			if (stResFriendGetFundPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResFriendGetFundPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (415 == selector) 
		{
		
		// Selector 415 checks VERSION_stReqFriendRelayBindPara; a lower cutVer skips it silently.
		if(VERSION_stReqFriendRelayBindPara <= cutVer)
		{

			if (stReqFriendRelayBindPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqFriendRelayBindPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (416 == selector) 
		{
		
		// Selector 416 writes stResFriendRelayBindPara only when its gate is open.
		if(VERSION_stResFriendRelayBindPara <= cutVer)
		{

			if (stResFriendRelayBindPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResFriendRelayBindPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (417 == selector) 
		{
		
		// Selector 417 gates stReqGetFriendRelayInfoPara before the null check.
		if(VERSION_stReqGetFriendRelayInfoPara <= cutVer)
		{

			if (stReqGetFriendRelayInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetFriendRelayInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (418 == selector) 
		{
		
		// Selector 418: a closed gate accepts a null member without error.
		if(VERSION_stResGetFriendRelayInfoPara <= cutVer)
		{

			if (stResGetFriendRelayInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetFriendRelayInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (419 == selector) 
		{
		
		// Selector 419 requires cutVer at or past VERSION_stCSReqAddInGameFriendPara.
		if(VERSION_stCSReqAddInGameFriendPara <= cutVer)
		{

			if (stCSReqAddInGameFriendPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqAddInGameFriendPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (420 == selector) 
		{
		
		// Selector 420 writes its member for target versions that include it.
		if(VERSION_stCSResAddInGameFriendPara <= cutVer)
		{

			if (stCSResAddInGameFriendPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResAddInGameFriendPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (421 == selector) 
		{
		
		// Selector 421 gates stCSReqFeedBackAddInGameFriendPara on its constant.
		if(VERSION_stCSReqFeedBackAddInGameFriendPara <= cutVer)
		{

			if (stCSReqFeedBackAddInGameFriendPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqFeedBackAddInGameFriendPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (422 == selector) 
		{
		
		// Selector 422: when open, a pack error is returned unchanged.
		if(VERSION_stCSResFeedBackAddInGameFriendPara <= cutVer)
		{

			if (stCSResFeedBackAddInGameFriendPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResFeedBackAddInGameFriendPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (423 == selector) 
		{
		
		// Selector 423 checks VERSION_stCSReqDeleteInGameFriendPara first.
		if(VERSION_stCSReqDeleteInGameFriendPara <= cutVer)
		{

			if (stCSReqDeleteInGameFriendPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqDeleteInGameFriendPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (424 == selector) 
		{
		
		// Selector 424 writes stCSResDeleteInGameFriendPara when allowed.
		if(VERSION_stCSResDeleteInGameFriendPara <= cutVer)
		{

			if (stCSResDeleteInGameFriendPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResDeleteInGameFriendPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (425 == selector) 
		{
		
		// Selector 425 gates stCSReqGetFriendState before requiring it.
		if(VERSION_stCSReqGetFriendState <= cutVer)
		{

			if (stCSReqGetFriendState == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetFriendState.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (426 == selector) 
		{
		
		// Selector 426: with cutVer 0 the gate compares against CURRVERSION.
		if(VERSION_stCSResGetFriendState <= cutVer)
		{

			if (stCSResGetFriendState == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetFriendState.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (427 == selector) 
		{
		
		// Selector 427 requires cutVer at or above VERSION_stCSReqGetRecommendFriendsPara.
		if(VERSION_stCSReqGetRecommendFriendsPara <= cutVer)
		{

			if (stCSReqGetRecommendFriendsPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetRecommendFriendsPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (428 == selector) 
		{
		
		// Selector 428 is followed by a gap: 429 through 450 have no branches.
		if(VERSION_stCSResGetRecommendFriendsPara <= cutVer)
		{

			if (stCSResGetRecommendFriendsPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetRecommendFriendsPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (451 == selector) 
		{
		
			// Selector 451 is ungated, so stReqRefitVehiclePara must be set at every accepted
			// cutVer.
			if (stReqRefitVehiclePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqRefitVehiclePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (452 == selector) 
		{
		
			// Selector 452 packs stResRefitVehiclePara unconditionally.
			if (stResRefitVehiclePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResRefitVehiclePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (453 == selector) 
		{
		
			// Selector 453 writes stReqUpgradeVehiclePara; its error ends the call.
			if (stReqUpgradeVehiclePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqUpgradeVehiclePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (454 == selector) 
		{
		
			// Selector 454 is the last ungated branch here; 455 onward are gated.
			if (stResUpgradeVehiclePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResUpgradeVehiclePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (455 == selector) 
		{
		
		// Selector 455 checks VERSION_stReqGetVehicleActivityInfoPara; a lower cutVer emits
		// nothing.
		if(VERSION_stReqGetVehicleActivityInfoPara <= cutVer)
		{

			if (stReqGetVehicleActivityInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetVehicleActivityInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (456 == selector) 
		{
		
		// Selector 456 writes its member only when its gate is open.
		if(VERSION_stResGetVehicleActivityInfoPara <= cutVer)
		{

			if (stResGetVehicleActivityInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetVehicleActivityInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (457 == selector) 
		{
		
		// Selector 457 gates stCSReqGetVehicleDefSkillInfoPara before the null check.
		if(VERSION_stCSReqGetVehicleDefSkillInfoPara <= cutVer)
		{

			if (stCSReqGetVehicleDefSkillInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetVehicleDefSkillInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (458 == selector) 
		{
		
		// Selector 458: a closed gate leaves the buffer untouched and returns success.
		if(VERSION_stCSResGetVehicleDefSkillInfoPara <= cutVer)
		{

			if (stCSResGetVehicleDefSkillInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetVehicleDefSkillInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (459 == selector) 
		{
		
		// Selector 459 requires cutVer at or past VERSION_stCSReqGetVehicleChangePowerCfgPara.
		if(VERSION_stCSReqGetVehicleChangePowerCfgPara <= cutVer)
		{

			if (stCSReqGetVehicleChangePowerCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetVehicleChangePowerCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (460 == selector) 
		{
		
		// Selector 460 packs its member at the clamped cutVer once allowed.
		if(VERSION_stCSResGetVehicleChangePowerCfgPara <= cutVer)
		{

			if (stCSResGetVehicleChangePowerCfgPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetVehicleChangePowerCfgPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (461 == selector) 
		{
		
		// Selector 461 gates stCSReqChangePowerPara on its version constant.
		if(VERSION_stCSReqChangePowerPara <= cutVer)
		{

			if (stCSReqChangePowerPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqChangePowerPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (462 == selector) 
		{
		
		// Selector 462: an open gate with a null member returns TDR_ERR_ARG_IS_NULL.
		if(VERSION_stCSResChangePowerPara <= cutVer)
		{

			if (stCSResChangePowerPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResChangePowerPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (463 == selector) 
		{
		
		// Selector 463 checks VERSION_stCSReqSpecialCarRefitPara first.
		if(VERSION_stCSReqSpecialCarRefitPara <= cutVer)
		{

			if (stCSReqSpecialCarRefitPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqSpecialCarRefitPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (464 == selector) 
		{
		
		// Selector 464 writes stCSResSpecialCarRefitPara when its version is reached.
		if(VERSION_stCSResSpecialCarRefitPara <= cutVer)
		{

			if (stCSResSpecialCarRefitPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResSpecialCarRefitPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (465 == selector) 
		{
		
		// Selector 465 gates stCSReqTCarRefitPara before requiring it.
		if(VERSION_stCSReqTCarRefitPara <= cutVer)
		{

			if (stCSReqTCarRefitPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqTCarRefitPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (466 == selector) 
		{
		
		// Selector 466: when open, the member's pack error is the result.
		if(VERSION_stCSResTCarRefitPara <= cutVer)
		{

			if (stCSResTCarRefitPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResTCarRefitPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (467 == selector) 
		{
		
		// Selector 467 requires cutVer at or above VERSION_stCSReqTCarSkillUpgradePara.
		if(VERSION_stCSReqTCarSkillUpgradePara <= cutVer)
		{

			if (stCSReqTCarSkillUpgradePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqTCarSkillUpgradePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (468 == selector) 
		{
		
		// Selector 468 writes its member only for sufficiently new versions.
		if(VERSION_stCSResTCarSkillUpgradePara <= cutVer)
		{

			if (stCSResTCarSkillUpgradePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResTCarSkillUpgradePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (469 == selector) 
		{
		
		// Selector 469 gates stCSReqTCarActivePara on its constant.
		if(VERSION_stCSReqTCarActivePara <= cutVer)
		{

			if (stCSReqTCarActivePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqTCarActivePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (470 == selector) 
		{
		
		// Selector 470: a closed gate accepts a null member and writes nothing.
		if(VERSION_stCSResTCarActivePara <= cutVer)
		{

			if (stCSResTCarActivePara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResTCarActivePara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (471 == selector) 
		{
		
		// Selector 471 checks VERSION_stCSReqExchangeDriftCarPara against the clamped cutVer.
		if(VERSION_stCSReqExchangeDriftCarPara <= cutVer)
		{

			if (stCSReqExchangeDriftCarPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqExchangeDriftCarPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (472 == selector) 
		{
		
		// Selector 472 writes stCSResExchangeDriftCarPara when allowed.
		if(VERSION_stCSResExchangeDriftCarPara <= cutVer)
		{

			if (stCSResExchangeDriftCarPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResExchangeDriftCarPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (473 == selector) 
		{
		
		// Selector 473 gates stCSReqUpgradeDriftCarPartsPara before the null check.
		if(VERSION_stCSReqUpgradeDriftCarPartsPara <= cutVer)
		{

			if (stCSReqUpgradeDriftCarPartsPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqUpgradeDriftCarPartsPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (474 == selector) 
		{
		
		// Selector 474 follows the gate, null check and pass-through pattern.
		if(VERSION_stCSResUpgradeDriftCarPartsPara <= cutVer)
		{

			if (stCSResUpgradeDriftCarPartsPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResUpgradeDriftCarPartsPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (475 == selector) 
		{
		
		// Selector 475 requires cutVer at or past VERSION_stCSReqAdvancedDriftCarPartsPara.
		if(VERSION_stCSReqAdvancedDriftCarPartsPara <= cutVer)
		{

			if (stCSReqAdvancedDriftCarPartsPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqAdvancedDriftCarPartsPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (476 == selector) 
		{
		
		// Selector 476 writes its member for target versions that include it.
		if(VERSION_stCSResAdvancedDriftCarPartsPara <= cutVer)
		{

			if (stCSResAdvancedDriftCarPartsPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResAdvancedDriftCarPartsPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (477 == selector) 
		{
		
		// Selector 477 gates stCSReqUpgradeDriftCarPara on its version constant.
		if(VERSION_stCSReqUpgradeDriftCarPara <= cutVer)
		{

			if (stCSReqUpgradeDriftCarPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqUpgradeDriftCarPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (478 == selector) 
		{
		
		// Selector 478: a cutVer below its constant yields empty output with TDR_NO_ERROR.
		if(VERSION_stCSResUpgradeDriftCarPara <= cutVer)
		{

			if (stCSResUpgradeDriftCarPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResUpgradeDriftCarPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (479 == selector) 
		{
		
		// Selector 479 checks VERSION_stCSReqAdvancedDriftCarPara first.
		if(VERSION_stCSReqAdvancedDriftCarPara <= cutVer)
		{

			if (stCSReqAdvancedDriftCarPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqAdvancedDriftCarPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (480 == selector) 
		{
		
		// Selector 480 packs its member at the clamped cutVer once allowed.
		if(VERSION_stCSResAdvancedDriftCarPara <= cutVer)
		{

			if (stCSResAdvancedDriftCarPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResAdvancedDriftCarPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (481 == selector) 
		{
		
		// Selector 481 gates stCSReqCombineReformMaterialPara before requiring it.
		if(VERSION_stCSReqCombineReformMaterialPara <= cutVer)
		{

			if (stCSReqCombineReformMaterialPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqCombineReformMaterialPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (482 == selector) 
		{
		
		// Selector 482: when open, a pack failure is returned unchanged.
		if(VERSION_stCSResCombineReformMaterialPara <= cutVer)
		{

			if (stCSResCombineReformMaterialPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResCombineReformMaterialPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (483 == selector) 
		{
		
		// Selector 483 requires cutVer at or above VERSION_stCSReqUpgradeDriftCarSkillPara.
		if(VERSION_stCSReqUpgradeDriftCarSkillPara <= cutVer)
		{

			if (stCSReqUpgradeDriftCarSkillPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqUpgradeDriftCarSkillPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (484 == selector) 
		{
		
		// Selector 484 is followed by a gap: 485 through 500 have no branches.
		if(VERSION_stCSResUpgradeDriftCarSkillPara <= cutVer)
		{

			if (stCSResUpgradeDriftCarSkillPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResUpgradeDriftCarSkillPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (501 == selector) 
		{
		
			// Selector 501 starts an ungated run, so stReqSetPlayerPositionPara must be set at
			// every accepted cutVer.
			if (stReqSetPlayerPositionPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSetPlayerPositionPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (502 == selector) 
		{
		
			// Selector 502 packs stResSetPlayerPositionPara unconditionally.
			if (stResSetPlayerPositionPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSetPlayerPositionPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (503 == selector) 
		{
		
			// Selector 503 writes stReqDelPlayerPositionPara; a null member is always an error.
			if (stReqDelPlayerPositionPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqDelPlayerPositionPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (504 == selector) 
		{
		
			// Selector 504: the member's pack error is passed straight up.
			if (stResDelPlayerPositionPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResDelPlayerPositionPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (505 == selector) 
		{
		
			// Selector 505 packs stReqGetNearPlayerListPara at the clamped cutVer.
			if (stReqGetNearPlayerListPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetNearPlayerListPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (506 == selector) 
		{
		
			// Selector 506 is followed by a gap: 507 through 550 have no branches and return
			// TDR_NO_ERROR.
			if (stResGetNearPlayerListPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetNearPlayerListPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (551 == selector) 
		{
		
			// Selector 551 continues the ungated run with stReqGetTaskListPara.
			if (stReqGetTaskListPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetTaskListPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (552 == selector) 
		{
		
			// Selector 552 writes stResGetTaskListPara with no version condition.
			if (stResGetTaskListPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetTaskListPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (553 == selector) 
		{
		
			// Selector 553 requires stReqGetTaskAwardPara at every version.
			if (stReqGetTaskAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetTaskAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (554 == selector) 
		{
		
			// Selector 554 packs stResGetTaskAwardPara; its success leaves ret unchanged.
			if (stResGetTaskAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetTaskAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (555 == selector) 
		{
		
			// Selector 555 writes stReqGetAccLoginTaskInfoPara, ungated.
			if (stReqGetAccLoginTaskInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetAccLoginTaskInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (556 == selector) 
		{
		
			// Selector 556 is the last ungated branch here; 557 onward are gated.
			if (stResGetAccLoginTaskInfoPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetAccLoginTaskInfoPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (557 == selector) 
		{
		
		// Selector 557 checks VERSION_stReqGetContinuedLoginAwardPara; a lower cutVer skips it.
		if(VERSION_stReqGetContinuedLoginAwardPara <= cutVer)
		{

			if (stReqGetContinuedLoginAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetContinuedLoginAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (558 == selector) 
		{
		
		// Selector 558 writes its member only when its gate is open.
		if(VERSION_stResGetContinuedLoginAwardPara <= cutVer)
		{

			if (stResGetContinuedLoginAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetContinuedLoginAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (559 == selector) 
		{
		
		// Selector 559 gates stReqGetContinuedLoginAwardImplPara before the null check.
		if(VERSION_stReqGetContinuedLoginAwardImplPara <= cutVer)
		{

			if (stReqGetContinuedLoginAwardImplPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetContinuedLoginAwardImplPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (560 == selector) 
		{
		
		// Selector 560: a closed gate accepts a null member without error.
		if(VERSION_stResGetContinuedLoginAwardImplPara <= cutVer)
		{

			if (stResGetContinuedLoginAwardImplPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetContinuedLoginAwardImplPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (561 == selector) 
		{
		
		// Selector 561 requires cutVer at or past VERSION_stReqGetMonAccLoginAwardImplPara.
		if(VERSION_stReqGetMonAccLoginAwardImplPara <= cutVer)
		{

			if (stReqGetMonAccLoginAwardImplPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetMonAccLoginAwardImplPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (562 == selector) 
		{
		
		// Selector 562 writes its member for target versions that include it.
		if(VERSION_stResGetMonAccLoginAwardImplPara <= cutVer)
		{

			if (stResGetMonAccLoginAwardImplPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetMonAccLoginAwardImplPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (563 == selector) 
		{
		
		// Selector 563 gates stCSReqTrigglerTaskProcessPara on its constant.
		if(VERSION_stCSReqTrigglerTaskProcessPara <= cutVer)
		{

			if (stCSReqTrigglerTaskProcessPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqTrigglerTaskProcessPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (564 == selector) 
		{
		
		// Selector 564 is followed by a gap: 565 through 620 have no branches.
		if(VERSION_stCSResTrigglerTaskProcessPara <= cutVer)
		{

			if (stCSResTrigglerTaskProcessPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResTrigglerTaskProcessPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (621 == selector) 
		{
		
		// Selector 621 stands alone between two gaps; 622 through 700 are unmatched, and this one
		// is gated on VERSION_stCSMulMsgHolderPara.
		if(VERSION_stCSMulMsgHolderPara <= cutVer)
		{

			if (stCSMulMsgHolderPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSMulMsgHolderPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (701 == selector) 
		{
		
		// Selector 701 starts a fully gated run; stReqGetMyGuildInfo is written only when its
		// constant is no greater than cutVer.
		if(VERSION_stReqGetMyGuildInfo <= cutVer)
		{

			if (stReqGetMyGuildInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetMyGuildInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (702 == selector) 
		{
		
		// Selector 702: a closed gate leaves destBuf untouched and returns success.
		if(VERSION_stResGetMyGuildInfo <= cutVer)
		{

			if (stResGetMyGuildInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetMyGuildInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (703 == selector) 
		{
		
		// Selector 703 gates stReqEnableMsgPush before the null check.
		if(VERSION_stReqEnableMsgPush <= cutVer)
		{

			if (stReqEnableMsgPush == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqEnableMsgPush.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (704 == selector) 
		{
		
		// Selector 704 writes stResEnableMsgPush when its version is reached.
		if(VERSION_stResEnableMsgPush <= cutVer)
		{

			if (stResEnableMsgPush == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResEnableMsgPush.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (705 == selector) 
		{
		
		// Selector 705 requires cutVer at or above VERSION_stReqDisableMsgPush.
		if(VERSION_stReqDisableMsgPush <= cutVer)
		{

			if (stReqDisableMsgPush == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqDisableMsgPush.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (706 == selector) 
		{
		
		// Selector 706: when open, a pack failure is returned unchanged.
		if(VERSION_stResDisableMsgPush <= cutVer)
		{

			if (stResDisableMsgPush == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResDisableMsgPush.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (707 == selector) 
		{
		
		// Selector 707 is gated; selector 708 has no branch and returns TDR_NO_ERROR.
		if(VERSION_stNtyGuildMsg <= cutVer)
		{

			if (stNtyGuildMsg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stNtyGuildMsg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (709 == selector) 
		{
		
		// Selector 709 resumes after the unmatched 708 and checks VERSION_stReqGetChatMsg.
		if(VERSION_stReqGetChatMsg <= cutVer)
		{

			if (stReqGetChatMsg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetChatMsg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (710 == selector) 
		{
		
		// Selector 710 writes stResGetChatMsg only for sufficiently new versions.
		if(VERSION_stResGetChatMsg <= cutVer)
		{

			if (stResGetChatMsg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetChatMsg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (711 == selector) 
		{
		
		// Selector 711 gates stReqGetGuildList on its constant.
		if(VERSION_stReqGetGuildList <= cutVer)
		{

			if (stReqGetGuildList == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetGuildList.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (712 == selector) 
		{
		
		// Selector 712: an open gate with a null member returns TDR_ERR_ARG_IS_NULL.
		if(VERSION_stResGetGuildList <= cutVer)
		{

			if (stResGetGuildList == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetGuildList.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (713 == selector) 
		{
		
		// Selector 713 checks VERSION_stReqCreateGuild first.
		if(VERSION_stReqCreateGuild <= cutVer)
		{

			if (stReqCreateGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqCreateGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (714 == selector) 
		{
		
		// Selector 714 packs stResCreateGuild at the clamped cutVer once allowed.
		if(VERSION_stResCreateGuild <= cutVer)
		{

			if (stResCreateGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResCreateGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (715 == selector) 
		{
		
		// Selector 715 gates stReqFindGuild before requiring it.
		if(VERSION_stReqFindGuild <= cutVer)
		{

			if (stReqFindGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqFindGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (716 == selector) 
		{
		
		// Selector 716: a cutVer below its constant yields empty output.
		if(VERSION_stResFindGuild <= cutVer)
		{

			if (stResFindGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResFindGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (717 == selector) 
		{
		
		// Selector 717 requires cutVer at or past VERSION_stReqJoinGuild.
		if(VERSION_stReqJoinGuild <= cutVer)
		{

			if (stReqJoinGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqJoinGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (718 == selector) 
		{
		
		// Selector 718 writes stResJoinGuild for target versions that include it.
		if(VERSION_stResJoinGuild <= cutVer)
		{

			if (stResJoinGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResJoinGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (719 == selector) 
		{
		
		// Selector 719 gates stReqAgreeJoinGuild on its version constant.
		if(VERSION_stReqAgreeJoinGuild <= cutVer)
		{

			if (stReqAgreeJoinGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqAgreeJoinGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (720 == selector) 
		{
		
		// Selector 720 follows the gate, null check and pass-through pattern.
		if(VERSION_stResAgreeJoinGuild <= cutVer)
		{

			if (stResAgreeJoinGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResAgreeJoinGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (721 == selector) 
		{
		
		// Selector 721 checks VERSION_stReqMemberAppoint against the clamped cutVer.
		if(VERSION_stReqMemberAppoint <= cutVer)
		{

			if (stReqMemberAppoint == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqMemberAppoint.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (722 == selector) 
		{
		
		// Selector 722: a closed gate accepts a null member without error.
		if(VERSION_stResMemberAppoint <= cutVer)
		{

			if (stResMemberAppoint == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResMemberAppoint.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (723 == selector) 
		{
		
		// Selector 723 gates stReqQuitGuild before the null check.
		if(VERSION_stReqQuitGuild <= cutVer)
		{

			if (stReqQuitGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqQuitGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (724 == selector) 
		{
		
		// Selector 724 writes stResQuitGuild when its gate is open.
		if(VERSION_stResQuitGuild <= cutVer)
		{

			if (stResQuitGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResQuitGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (725 == selector) 
		{
		
		// Selector 725 requires cutVer at or above VERSION_stReqSetGuildInfo.
		if(VERSION_stReqSetGuildInfo <= cutVer)
		{

			if (stReqSetGuildInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSetGuildInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (726 == selector) 
		{
		
		// Selector 726: when open, the member's pack error becomes the result.
		if(VERSION_stResSetGuildInfo <= cutVer)
		{

			if (stResSetGuildInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSetGuildInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (727 == selector) 
		{
		
		// Selector 727 gates stReqSendChatMsg on its constant.
		if(VERSION_stReqSendChatMsg <= cutVer)
		{

			if (stReqSendChatMsg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqSendChatMsg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (728 == selector) 
		{
		
		// Selector 728 writes stResSendChatMsg only for sufficiently new versions.
		if(VERSION_stResSendChatMsg <= cutVer)
		{

			if (stResSendChatMsg == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResSendChatMsg.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (729 == selector) 
		{
		
		// Selector 729 checks VERSION_stReqGetBatchNamePortrait first.
		if(VERSION_stReqGetBatchNamePortrait <= cutVer)
		{

			if (stReqGetBatchNamePortrait == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqGetBatchNamePortrait.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (730 == selector) 
		{
		
		// Selector 730 packs its member at the clamped cutVer once allowed.
		if(VERSION_stResGetBatchNamePortrait <= cutVer)
		{

			if (stResGetBatchNamePortrait == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResGetBatchNamePortrait.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (731 == selector) 
		{
		
		// Selector 731 gates stCSReqInviteJoinGuild before requiring it.
		if(VERSION_stCSReqInviteJoinGuild <= cutVer)
		{

			if (stCSReqInviteJoinGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqInviteJoinGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (732 == selector) 
		{
		
		// Selector 732: with cutVer 0 the gate compares against CURRVERSION.
		if(VERSION_stCSResInviteJoinGuild <= cutVer)
		{

			if (stCSResInviteJoinGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResInviteJoinGuild.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (733 == selector) 
		{
		
		// Selector 733 requires cutVer at or past VERSION_stCSReqGetGuildAward.
		if(VERSION_stCSReqGetGuildAward <= cutVer)
		{

			if (stCSReqGetGuildAward == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetGuildAward.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (734 == selector) 
		{
		
		// Selector 734 is followed by a gap: 735 through 750 have no branches.
		if(VERSION_stCSResGetGuildAward <= cutVer)
		{

			if (stCSResGetGuildAward == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetGuildAward.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (751 == selector) 
		{
		
		// Selector 751 resumes after that gap and gates stCSReqBuyDriftChallNum on its constant.
		if(VERSION_stCSReqBuyDriftChallNum <= cutVer)
		{

			if (stCSReqBuyDriftChallNum == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqBuyDriftChallNum.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (752 == selector) 
		{
		
		// Selector 752 writes its member when its gate is open.
		if(VERSION_stCSResBuyDriftChallNum <= cutVer)
		{

			if (stCSResBuyDriftChallNum == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResBuyDriftChallNum.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (753 == selector) 
		{
		
		// Selector 753 checks VERSION_stCSReqTutorialDone before the null check.
		if(VERSION_stCSReqTutorialDone <= cutVer)
		{

			if (stCSReqTutorialDone == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqTutorialDone.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (754 == selector) 
		{
		
		// Selector 754: a closed gate leaves the buffer untouched with TDR_NO_ERROR.
		if(VERSION_stCSResTutorialDone <= cutVer)
		{

			if (stCSResTutorialDone == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResTutorialDone.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (755 == selector) 
		{
		
		// Selector 755 gates stCSReqDriftStartRound on its version constant.
		if(VERSION_stCSReqDriftStartRound <= cutVer)
		{

			if (stCSReqDriftStartRound == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqDriftStartRound.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (756 == selector) 
		{
		
		// Selector 756 writes stCSResDriftStartRound for target versions that include it.
		if(VERSION_stCSResDriftStartRound <= cutVer)
		{

			if (stCSResDriftStartRound == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResDriftStartRound.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (757 == selector) 
		{
		
		// Selector 757 requires cutVer at or above VERSION_stCSReqDriftEndRound.
		if(VERSION_stCSReqDriftEndRound <= cutVer)
		{

			if (stCSReqDriftEndRound == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqDriftEndRound.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (758 == selector) 
		{
		
		// Selector 758: when open, a pack failure ends the call with that code.
		if(VERSION_stCSResDriftEndRound <= cutVer)
		{

			if (stCSResDriftEndRound == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResDriftEndRound.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (759 == selector) 
		{
		
		// Selector 759 gates stCSReqDriftSweep before requiring it.
		if(VERSION_stCSReqDriftSweep <= cutVer)
		{

			if (stCSReqDriftSweep == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqDriftSweep.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (760 == selector) 
		{
		
		// Selector 760 writes stCSResDriftSweep only for sufficiently new versions.
		if(VERSION_stCSResDriftSweep <= cutVer)
		{

			if (stCSResDriftSweep == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResDriftSweep.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (761 == selector) 
		{
		
		// Selector 761 checks VERSION_stCSReqBuyPhysicalPointPara first.
		if(VERSION_stCSReqBuyPhysicalPointPara <= cutVer)
		{

			if (stCSReqBuyPhysicalPointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqBuyPhysicalPointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (762 == selector) 
		{
		
		// Selector 762: an open gate with a null member returns TDR_ERR_ARG_IS_NULL.
		if(VERSION_stCSResBuyPhysicalPointPara <= cutVer)
		{

			if (stCSResBuyPhysicalPointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResBuyPhysicalPointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (763 == selector) 
		{
		
		// Selector 763 is gated; selector 764 has no branch and writes nothing.
		if(VERSION_stCSNtyDriftLevelUpPara <= cutVer)
		{

			if (stCSNtyDriftLevelUpPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSNtyDriftLevelUpPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (765 == selector) 
		{
		
		// Selector 765 resumes after the unmatched 764 and gates
		// stCSReqRechargeTechnologyPointPara.
		if(VERSION_stCSReqRechargeTechnologyPointPara <= cutVer)
		{

			if (stCSReqRechargeTechnologyPointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqRechargeTechnologyPointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (766 == selector) 
		{
		
		// Selector 766 writes its member when the target version allows.
		if(VERSION_stCSResRechargeTechnologyPointPara <= cutVer)
		{

			if (stCSResRechargeTechnologyPointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResRechargeTechnologyPointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (767 == selector) 
		{
		
		// Selector 767 requires cutVer at or past VERSION_stCSReqBuyTechnologyPointPara.
		if(VERSION_stCSReqBuyTechnologyPointPara <= cutVer)
		{

			if (stCSReqBuyTechnologyPointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqBuyTechnologyPointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (768 == selector) 
		{
		
		// Selector 768 follows the gate, null check and pass-through pattern.
		if(VERSION_stCSResBuyTechnologyPointPara <= cutVer)
		{

			if (stCSResBuyTechnologyPointPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResBuyTechnologyPointPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (769 == selector) 
		{
		
		// Selector 769 gates stCSReqBuyDriftSweepTicket on its constant.
		if(VERSION_stCSReqBuyDriftSweepTicket <= cutVer)
		{

			if (stCSReqBuyDriftSweepTicket == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqBuyDriftSweepTicket.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (770 == selector) 
		{
		
		// Selector 770: a closed gate accepts a null member and reports success.
		if(VERSION_stCSResBuyDriftSweepTicket <= cutVer)
		{

			if (stCSResBuyDriftSweepTicket == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResBuyDriftSweepTicket.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (771 == selector) 
		{
		
		// Selector 771 checks VERSION_stCSReqExchangeSilverCoinPara against the clamped cutVer.
		if(VERSION_stCSReqExchangeSilverCoinPara <= cutVer)
		{

			if (stCSReqExchangeSilverCoinPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqExchangeSilverCoinPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (772 == selector) 
		{
		
		// Selector 772 writes its member when its gate is open.
		if(VERSION_stCSResExchangeSilverCoinPara <= cutVer)
		{

			if (stCSResExchangeSilverCoinPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResExchangeSilverCoinPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (773 == selector) 
		{
		
		// Selector 773 gates stCSReqGetGiftCar before the null check.
		if(VERSION_stCSReqGetGiftCar <= cutVer)
		{

			if (stCSReqGetGiftCar == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqGetGiftCar.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (774 == selector) 
		{
		
		// Selector 774 packs stCSResGetGiftCar at the clamped cutVer once allowed.
		if(VERSION_stCSResGetGiftCar <= cutVer)
		{

			if (stCSResGetGiftCar == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResGetGiftCar.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (775 == selector) 
		{
		
		// Selector 775 requires cutVer at or above VERSION_stCSReqSendChatInfo.
		if(VERSION_stCSReqSendChatInfo <= cutVer)
		{

			if (stCSReqSendChatInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqSendChatInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (776 == selector) 
		{
		
		// Selector 776: when open, the member's pack error is returned unchanged.
		if(VERSION_stCSResSendChatInfo <= cutVer)
		{

			if (stCSResSendChatInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResSendChatInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (777 == selector) 
		{
		
		// Selector 777 is gated; selector 778 has no branch.
		if(VERSION_stCSNtyChatInfo <= cutVer)
		{

			if (stCSNtyChatInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSNtyChatInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (779 == selector) 
		{
		
		// Selector 779 resumes after the unmatched 778 and checks VERSION_stCSReqReportInfo.
		if(VERSION_stCSReqReportInfo <= cutVer)
		{

			if (stCSReqReportInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSReqReportInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (780 == selector) 
		{
		
		// Selector 780 is followed by a gap: 781 through 820 have no branches and return
		// TDR_NO_ERROR.
		if(VERSION_stCSResReportInfo <= cutVer)
		{

			if (stCSResReportInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stCSResReportInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (821 == selector) 
		{
		
			// Selector 821 is ungated, so stReqMatchWorldRankingPara must be set at every accepted
			// cutVer.
			if (stReqMatchWorldRankingPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqMatchWorldRankingPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (822 == selector) 
		{
		
			// Selector 822 packs stResMatchWorldRankingPara unconditionally.
			if (stResMatchWorldRankingPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResMatchWorldRankingPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (823 == selector) 
		{
		
			// Selector 823 writes stReqMatchFriendLastWorldRankPara; a null member is always an
			// error.
			if (stReqMatchFriendLastWorldRankPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqMatchFriendLastWorldRankPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (824 == selector) 
		{
		
			// Selector 824 is the last ungated branch; 825 through 830 are unmatched, and 831
			// onward are gated.
			if (stResMatchFriendLastWorldRankPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResMatchFriendLastWorldRankPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		
		}
		else if (831 == selector) 
		{
		
		// Selector 831 checks VERSION_stReqInviteFriendsAwardPara; a lower cutVer emits nothing.
		if(VERSION_stReqInviteFriendsAwardPara <= cutVer)
		{

			if (stReqInviteFriendsAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqInviteFriendsAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (832 == selector) 
		{
		
		// Selector 832 writes stResInviteFriendsAwardPara only when its gate is open.
		if(VERSION_stResInviteFriendsAwardPara <= cutVer)
		{

			if (stResInviteFriendsAwardPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResInviteFriendsAwardPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (833 == selector) 
		{
		
		// Selector 833 gates stReqInviteFriendsAwardDescPara before requiring it.
		if(VERSION_stReqInviteFriendsAwardDescPara <= cutVer)
		{

			if (stReqInviteFriendsAwardDescPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqInviteFriendsAwardDescPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		else if (834 == selector) 
		{
		
		// Selector 834 is the highest selector handled. Anything larger, and any negative
		// selector, matches no branch and reaches the final return with nothing written.
		if(VERSION_stResInviteFriendsAwardDescPara <= cutVer)
		{

			if (stResInviteFriendsAwardDescPara == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResInviteFriendsAwardDescPara.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) 
			{
				return ret;
			}
		}
        }
		// Reached only when the chosen branch succeeded, its gate was closed, or no branch
		// matched. In each case ret still holds TDR_NO_ERROR, so this value alone cannot tell an
		// unknown selector apart from a successful pack.
		return ret;
	}

}
}
