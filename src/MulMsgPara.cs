/*
 * Holds the payload of one multiplayer message at a time, picked by a numeric selector, and
 * converts it to and from the TDR binary form. Each of construct, pack and unpack runs the same
 * chain of selector comparisons and touches only the field for the matching selector, leaving
 * every other field as it is. A selector that matches no branch does nothing and still reports
 * TDR_NO_ERROR. pack and unpack first bring the requested cut version into the range BASEVERSION
 * to CURRVERSION, then skip any payload whose own VERSION_ constant is above it. The byte-array
 * overloads wrap the caller's array in a TdrWriteBuf or TdrReadBuf and hand off to the buffer
 * overloads. The class keeps no record of which selector was last used, so the caller must supply
 * the matching one on every call.
 */
using tsf4g_tdr_csharp;

namespace Protocol{
	/// <summary>
	/// A selector-keyed container with one public reference per payload kind. A call reads, writes
	/// or allocates only the field for its selector. Fields filled by earlier calls with other
	/// selectors keep their objects until something else replaces them, so several fields can be
	/// non-null at the same time.
	/// </summary>
	public class MulMsgPara
	{
		/// <summary>
		/// Payload for selector 601. This field and the others with no VERSION_ constant (selectors
		/// 601, 602, 605, 609, 610, 611, 613, 615, 616, 617, 623, 624, 625 and 627) are packed and
		/// unpacked at every cut version the methods accept, because no per-member gate applies to
		/// them.
		/// </summary>
		public CSReqMulLoginPara stCSReqMulLoginPara;
		/// <summary>
		/// Payload for selector 602, the number right after its request counterpart at 601; it has
		/// no version gate either.
		/// </summary>
		public CSResMulLoginPara stCSResMulLoginPara;
		/// <summary>
		/// Payload for selector 603. It is only put on the wire when the normalized cut version is
		/// at least 273.
		/// </summary>
		public CSReqMulHelloCurRacerInfoPara stCSReqMulHelloCurRacerInfoPara;
		/// <summary>
		/// Payload for selector 604, gated at 273 like its request counterpart at 603.
		/// </summary>
		public CSResMulHelloCurRacerInfoPara stCSResMulHelloCurRacerInfoPara;
		/// <summary>
		/// Payload for selector 605. It has no version gate, so it is handled whenever the cut
		/// version is in range.
		/// </summary>
		public CSNtyServerMulTransferPara stCSNtyServerMulTransferPara;
		/// <summary>
		/// Payload for selector 609; its response counterpart is 610. Neither has a version gate.
		/// </summary>
		public CSReqMulUdpRegisterPara stCSReqMulUdpRegisterPara;
		public CSResMulUdpRegisterPara stCSResMulUdpRegisterPara;
		/// <summary>
		/// Payload for selector 611, handled at every accepted cut version.
		/// </summary>
		public CSNtyMulLoginReadyPara stCSNtyMulLoginReadyPara;
		/// <summary>
		/// Payload for selector 613, handled at every accepted cut version.
		/// </summary>
		public CSNtyMulStartGamePara stCSNtyMulStartGamePara;
		/// <summary>
		/// Payloads for selectors 615 and 616 (this field and the next), with no version gate.
		/// </summary>
		public CSReqMulLoadCompletePara stCSReqMulLoadCompletePara;
		public CSResMulLoadCompletePara stCSResMulLoadCompletePara;
		/// <summary>
		/// Payload for selector 617, handled at every accepted cut version.
		/// </summary>
		public CSNtyMulBeginCountDownPara stCSNtyMulBeginCountDownPara;
		/// <summary>
		/// Payloads for selectors 623 and 624 (this field and the next), with no version gate.
		/// </summary>
		public CSReqMulEnterRoomPara stCSReqMulEnterRoomPara;
		public CSResMulEnterRoomPara stCSResMulEnterRoomPara;
		/// <summary>
		/// Payload for selector 625, handled at every accepted cut version.
		/// </summary>
		public CSNtyMulRacerOverPara stCSNtyMulRacerOverPara;
		/// <summary>
		/// Payload for selector 627. Its type name lacks the Para suffix the other payload types
		/// carry, but it is dispatched in exactly the same way.
		/// </summary>
		public CSNtyMulAllRacerLeaveRoom stCSNtyMulAllRacerLeaveRoom;
		/// <summary>
		/// Payloads for selectors 629 to 632 (this field and the next three). Each is gated at cut
		/// version 273.
		/// </summary>
		public CSReqMulUDPHelloPara stCSReqMulUDPHelloPara;
		public CSResMulUDPHelloPara stCSResMulUDPHelloPara;
		public CSReqMulTcpHelloPara stCSReqMulTcpHelloPara;
		public CSResMulTcpHelloPara stCSResMulTcpHelloPara;
		/// <summary>
		/// Payload for selector 633, gated at cut version 278.
		/// </summary>
		public CSNtyMulStartGameFailPara stCSNtyMulStartGameFailPara;
		/// <summary>
		/// Payloads for selectors 635 to 645 (this field through the one for 645). Each is gated at
		/// cut version 278, so a cut version of 277 or less skips them all.
		/// </summary>
		public CSReqMulPickPropPara stCSReqMulPickPropPara;
		public CSResMulPickPropPara stCSResMulPickPropPara;
		public CSReqMulUsePropPara stCSReqMulUsePropPara;
		public CSResMulUsePropPara stCSResMulUsePropPara;
		public CSNtyMulUsePropPara stCSNtyMulUsePropPara;
		public CSNtyMulPropEffectPara stCSNtyMulPropEffectPara;
		public CSNtyMulOtherPropEffectPara stCSNtyMulOtherPropEffectPara;
		public CSNtyMulOtherPickPropPara stCSNtyMulOtherPickPropPara;
		/// <summary>
		/// Payloads for selectors 647 to 653 (this field through the one for 653). Each is gated at
		/// cut version 287.
		/// </summary>
		public CSReqMulUsePlayerSkillPara stCSReqMulUsePlayerSkillPara;
		public CSResMulUsePlayerSkillPara stCSResMulUsePlayerSkillPara;
		public CSNtyMulUsePlayerSkillPara stCSNtyMulUsePlayerSkillPara;
		public CSNtyMulPlayerSkillEffectPara stCSNtyMulPlayerSkillEffectPara;
		public CSNtyMulOtherPlayerSkillEffectPara stCSNtyMulOtherPlayerSkillEffectPara;
		/// <summary>
		/// Payloads for selectors 655 and 657 (this field and the next), gated at cut version 291.
		/// </summary>
		public CSNtyMulRacerStartRatePara stCSNtyMulRacerStartRatePara;
		public CSNtyMulOtherRacerStartRatePara stCSNtyMulOtherRacerStartRatePara;
		/// <summary>
		/// Payload for selector 659, gated at cut version 319.
		/// </summary>
		public CSNtyMulCheatKickOffPara stCSNtyMulCheatKickOffPara;
		/// <summary>
		/// Payload for selector 661, gated at cut version 324.
		/// </summary>
		public CSNtyMulPlayerLoseConnectedPara stCSNtyMulPlayerLoseConnectedPara;
		/// <summary>
		/// Payloads for selectors 663 and 664 (this field and the next), gated at cut version 328.
		/// </summary>
		public CSReqMulTestPara stCSReqMulTestPara;
		public CSResMulTestPara stCSResMulTestPara;

		/// <summary>
		/// Every field starts null, and nothing is allocated until construct or unpack is called
		/// with a selector. If pack is called for a selector whose field is still null, it returns
		/// TDR_ERR_ARG_IS_NULL, unless that selector's version gate skips the payload first.
		/// </summary>
		public MulMsgPara()
		{
			stCSReqMulLoginPara = null;
			stCSResMulLoginPara = null;
			stCSReqMulHelloCurRacerInfoPara = null;
			stCSResMulHelloCurRacerInfoPara = null;
			stCSNtyServerMulTransferPara = null;
			stCSReqMulUdpRegisterPara = null;
			stCSResMulUdpRegisterPara = null;
			stCSNtyMulLoginReadyPara = null;
			stCSNtyMulStartGamePara = null;
			stCSReqMulLoadCompletePara = null;
			stCSResMulLoadCompletePara = null;
			stCSNtyMulBeginCountDownPara = null;
			stCSReqMulEnterRoomPara = null;
			stCSResMulEnterRoomPara = null;
			stCSNtyMulRacerOverPara = null;
			stCSNtyMulAllRacerLeaveRoom = null;
			stCSReqMulUDPHelloPara = null;
			stCSResMulUDPHelloPara = null;
			stCSReqMulTcpHelloPara = null;
			stCSResMulTcpHelloPara = null;
			stCSNtyMulStartGameFailPara = null;
			stCSReqMulPickPropPara = null;
			stCSResMulPickPropPara = null;
			stCSReqMulUsePropPara = null;
			stCSResMulUsePropPara = null;
			stCSNtyMulUsePropPara = null;
			stCSNtyMulPropEffectPara = null;
			stCSNtyMulOtherPropEffectPara = null;
			stCSNtyMulOtherPickPropPara = null;
			stCSReqMulUsePlayerSkillPara = null;
			stCSResMulUsePlayerSkillPara = null;
			stCSNtyMulUsePlayerSkillPara = null;
			stCSNtyMulPlayerSkillEffectPara = null;
			stCSNtyMulOtherPlayerSkillEffectPara = null;
			stCSNtyMulRacerStartRatePara = null;
			stCSNtyMulOtherRacerStartRatePara = null;
			stCSNtyMulCheatKickOffPara = null;
			stCSNtyMulPlayerLoseConnectedPara = null;
			stCSReqMulTestPara = null;
			stCSResMulTestPara = null;
		}

		/// <summary>
		/// Lowest cut version pack and unpack accept. After the cut version is normalized, a value
		/// below 265 makes both methods return TDR_ERR_CUTVER_TOO_SMALL before any payload or
		/// buffer is touched.
		/// </summary>
		public static readonly uint BASEVERSION = 265;
		/// <summary>
		/// Newest cut version. pack and unpack replace a cutVer of 0, or any cutVer above 345, with
		/// this value. For example, a cutVer of 0 or 400 becomes 345, while 300 stays 300.
		/// </summary>
		public static readonly uint CURRVERSION = 345;
		/// <summary>
		/// Minimum cut version at which the matching payload takes part, compared as VERSION &lt;=
		/// cutVer. At cutVer 273 the 603 payload is packed; at 272 pack writes nothing for it and
		/// unpack reads nothing.
		/// </summary>
		public static readonly uint VERSION_stCSReqMulHelloCurRacerInfoPara = 273;
		public static readonly uint VERSION_stCSResMulHelloCurRacerInfoPara = 273;
		public static readonly uint VERSION_stCSReqMulUDPHelloPara = 273;
		public static readonly uint VERSION_stCSResMulUDPHelloPara = 273;
		public static readonly uint VERSION_stCSReqMulTcpHelloPara = 273;
		public static readonly uint VERSION_stCSResMulTcpHelloPara = 273;
		/// <summary>
		/// All nine payloads from selector 633 through 645 share gate 278. A cutVer of 275 passes
		/// the base check of 265 but falls short of this gate, so those selectors produce no bytes.
		/// </summary>
		public static readonly uint VERSION_stCSNtyMulStartGameFailPara = 278;
		public static readonly uint VERSION_stCSReqMulPickPropPara = 278;
		public static readonly uint VERSION_stCSResMulPickPropPara = 278;
		public static readonly uint VERSION_stCSReqMulUsePropPara = 278;
		public static readonly uint VERSION_stCSResMulUsePropPara = 278;
		public static readonly uint VERSION_stCSNtyMulUsePropPara = 278;
		public static readonly uint VERSION_stCSNtyMulPropEffectPara = 278;
		public static readonly uint VERSION_stCSNtyMulOtherPropEffectPara = 278;
		public static readonly uint VERSION_stCSNtyMulOtherPickPropPara = 278;
		/// <summary>
		/// The five payloads for selectors 647 to 653 share gate 287.
		/// </summary>
		public static readonly uint VERSION_stCSReqMulUsePlayerSkillPara = 287;
		public static readonly uint VERSION_stCSResMulUsePlayerSkillPara = 287;
		public static readonly uint VERSION_stCSNtyMulUsePlayerSkillPara = 287;
		public static readonly uint VERSION_stCSNtyMulPlayerSkillEffectPara = 287;
		public static readonly uint VERSION_stCSNtyMulOtherPlayerSkillEffectPara = 287;
		/// <summary>
		/// Selectors 655 and 657 share gate 291. For a cutVer between 265 and 290 they are skipped
		/// on pack and reset through construct on unpack.
		/// </summary>
		public static readonly uint VERSION_stCSNtyMulRacerStartRatePara = 291;
		public static readonly uint VERSION_stCSNtyMulOtherRacerStartRatePara = 291;
		/// <summary>
		/// The single gate for selector 659. Any cutVer from 265 to 318 skips it.
		/// </summary>
		public static readonly uint VERSION_stCSNtyMulCheatKickOffPara = 319;
		/// <summary>
		/// The single gate for selector 661. Any cutVer from 265 to 323 skips it.
		/// </summary>
		public static readonly uint VERSION_stCSNtyMulPlayerLoseConnectedPara = 324;
		/// <summary>
		/// Selectors 663 and 664 share gate 328. They are the newest members here, but still below
		/// CURRVERSION, so a normalized default cutVer of 345 includes them.
		/// </summary>
		public static readonly uint VERSION_stCSReqMulTestPara = 328;
		public static readonly uint VERSION_stCSResMulTestPara = 328;

		/// <summary>
		/// Prepares the payload for one selector. If its field is null it is allocated, and then
		/// that payload's own construct is called. Unlike pack and unpack, this method takes no cut
		/// version and applies no VERSION_ gate, so a payload is prepared even for selectors an
		/// older peer would never send. It returns the payload's error code unchanged, and
		/// TDR_NO_ERROR for an unmatched selector.
		/// </summary>
		public TdrError.ErrorType construct(long selector)
		{
				// Starts as TDR_NO_ERROR and is only overwritten inside a matching branch, so an
				// unknown selector falls through to the final return with this value.
				TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if(selector == 601)
			{
				// An existing instance is reused instead of replaced, so construct runs on the
				// same object any other holder of this reference sees.
				if(stCSReqMulLoginPara == null)
				    stCSReqMulLoginPara = new CSReqMulLoginPara();
				// The payload's result is returned at once on failure. On success control falls to
				// the shared return at the end, which gives back the same TDR_NO_ERROR.
				iRet = stCSReqMulLoginPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 602)
			{
				if(stCSResMulLoginPara == null)
				    stCSResMulLoginPara = new CSResMulLoginPara();
				iRet = stCSResMulLoginPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 603)
			{
				if(stCSReqMulHelloCurRacerInfoPara == null)
				    stCSReqMulHelloCurRacerInfoPara = new CSReqMulHelloCurRacerInfoPara();
				iRet = stCSReqMulHelloCurRacerInfoPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 604)
			{
				if(stCSResMulHelloCurRacerInfoPara == null)
				    stCSResMulHelloCurRacerInfoPara = new CSResMulHelloCurRacerInfoPara();
				iRet = stCSResMulHelloCurRacerInfoPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 605)
			{
				if(stCSNtyServerMulTransferPara == null)
				    stCSNtyServerMulTransferPara = new CSNtyServerMulTransferPara();
				iRet = stCSNtyServerMulTransferPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 609)
			{
				if(stCSReqMulUdpRegisterPara == null)
				    stCSReqMulUdpRegisterPara = new CSReqMulUdpRegisterPara();
				iRet = stCSReqMulUdpRegisterPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 610)
			{
				if(stCSResMulUdpRegisterPara == null)
				    stCSResMulUdpRegisterPara = new CSResMulUdpRegisterPara();
				iRet = stCSResMulUdpRegisterPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 611)
			{
				if(stCSNtyMulLoginReadyPara == null)
				    stCSNtyMulLoginReadyPara = new CSNtyMulLoginReadyPara();
				iRet = stCSNtyMulLoginReadyPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 613)
			{
				if(stCSNtyMulStartGamePara == null)
				    stCSNtyMulStartGamePara = new CSNtyMulStartGamePara();
				iRet = stCSNtyMulStartGamePara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 615)
			{
				if(stCSReqMulLoadCompletePara == null)
				    stCSReqMulLoadCompletePara = new CSReqMulLoadCompletePara();
				iRet = stCSReqMulLoadCompletePara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 616)
			{
				if(stCSResMulLoadCompletePara == null)
				    stCSResMulLoadCompletePara = new CSResMulLoadCompletePara();
				iRet = stCSResMulLoadCompletePara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 617)
			{
				if(stCSNtyMulBeginCountDownPara == null)
				    stCSNtyMulBeginCountDownPara = new CSNtyMulBeginCountDownPara();
				iRet = stCSNtyMulBeginCountDownPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 623)
			{
				if(stCSReqMulEnterRoomPara == null)
				    stCSReqMulEnterRoomPara = new CSReqMulEnterRoomPara();
				iRet = stCSReqMulEnterRoomPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 624)
			{
				if(stCSResMulEnterRoomPara == null)
				    stCSResMulEnterRoomPara = new CSResMulEnterRoomPara();
				iRet = stCSResMulEnterRoomPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 625)
			{
				if(stCSNtyMulRacerOverPara == null)
				    stCSNtyMulRacerOverPara = new CSNtyMulRacerOverPara();
				iRet = stCSNtyMulRacerOverPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 627)
			{
				if(stCSNtyMulAllRacerLeaveRoom == null)
				    stCSNtyMulAllRacerLeaveRoom = new CSNtyMulAllRacerLeaveRoom();
				iRet = stCSNtyMulAllRacerLeaveRoom.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 629)
			{
				if(stCSReqMulUDPHelloPara == null)
				    stCSReqMulUDPHelloPara = new CSReqMulUDPHelloPara();
				iRet = stCSReqMulUDPHelloPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 630)
			{
				if(stCSResMulUDPHelloPara == null)
				    stCSResMulUDPHelloPara = new CSResMulUDPHelloPara();
				iRet = stCSResMulUDPHelloPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 631)
			{
				if(stCSReqMulTcpHelloPara == null)
				    stCSReqMulTcpHelloPara = new CSReqMulTcpHelloPara();
				iRet = stCSReqMulTcpHelloPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 632)
			{
				if(stCSResMulTcpHelloPara == null)
				    stCSResMulTcpHelloPara = new CSResMulTcpHelloPara();
				iRet = stCSResMulTcpHelloPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 633)
			{
				if(stCSNtyMulStartGameFailPara == null)
				    stCSNtyMulStartGameFailPara = new CSNtyMulStartGameFailPara();
				iRet = stCSNtyMulStartGameFailPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 635)
			{
				if(stCSReqMulPickPropPara == null)
				    stCSReqMulPickPropPara = new CSReqMulPickPropPara();
				iRet = stCSReqMulPickPropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 636)
			{
				if(stCSResMulPickPropPara == null)
				    stCSResMulPickPropPara = new CSResMulPickPropPara();
				iRet = stCSResMulPickPropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 637)
			{
				if(stCSReqMulUsePropPara == null)
				    stCSReqMulUsePropPara = new CSReqMulUsePropPara();
				iRet = stCSReqMulUsePropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 638)
			{
				if(stCSResMulUsePropPara == null)
				    stCSResMulUsePropPara = new CSResMulUsePropPara();
				iRet = stCSResMulUsePropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 639)
			{
				if(stCSNtyMulUsePropPara == null)
				    stCSNtyMulUsePropPara = new CSNtyMulUsePropPara();
				iRet = stCSNtyMulUsePropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 641)
			{
				if(stCSNtyMulPropEffectPara == null)
				    stCSNtyMulPropEffectPara = new CSNtyMulPropEffectPara();
				iRet = stCSNtyMulPropEffectPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 643)
			{
				if(stCSNtyMulOtherPropEffectPara == null)
				    stCSNtyMulOtherPropEffectPara = new CSNtyMulOtherPropEffectPara();
				iRet = stCSNtyMulOtherPropEffectPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 645)
			{
				if(stCSNtyMulOtherPickPropPara == null)
				    stCSNtyMulOtherPickPropPara = new CSNtyMulOtherPickPropPara();
				iRet = stCSNtyMulOtherPickPropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 647)
			{
				if(stCSReqMulUsePlayerSkillPara == null)
				    stCSReqMulUsePlayerSkillPara = new CSReqMulUsePlayerSkillPara();
				iRet = stCSReqMulUsePlayerSkillPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 648)
			{
				if(stCSResMulUsePlayerSkillPara == null)
				    stCSResMulUsePlayerSkillPara = new CSResMulUsePlayerSkillPara();
				iRet = stCSResMulUsePlayerSkillPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 649)
			{
				if(stCSNtyMulUsePlayerSkillPara == null)
				    stCSNtyMulUsePlayerSkillPara = new CSNtyMulUsePlayerSkillPara();
				iRet = stCSNtyMulUsePlayerSkillPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 651)
			{
				if(stCSNtyMulPlayerSkillEffectPara == null)
				    stCSNtyMulPlayerSkillEffectPara = new CSNtyMulPlayerSkillEffectPara();
				iRet = stCSNtyMulPlayerSkillEffectPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 653)
			{
				if(stCSNtyMulOtherPlayerSkillEffectPara == null)
				    stCSNtyMulOtherPlayerSkillEffectPara = new CSNtyMulOtherPlayerSkillEffectPara();
				iRet = stCSNtyMulOtherPlayerSkillEffectPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 655)
			{
				if(stCSNtyMulRacerStartRatePara == null)
				    stCSNtyMulRacerStartRatePara = new CSNtyMulRacerStartRatePara();
				iRet = stCSNtyMulRacerStartRatePara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 657)
			{
				if(stCSNtyMulOtherRacerStartRatePara == null)
				    stCSNtyMulOtherRacerStartRatePara = new CSNtyMulOtherRacerStartRatePara();
				iRet = stCSNtyMulOtherRacerStartRatePara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 659)
			{
				if(stCSNtyMulCheatKickOffPara == null)
				    stCSNtyMulCheatKickOffPara = new CSNtyMulCheatKickOffPara();
				iRet = stCSNtyMulCheatKickOffPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 661)
			{
				if(stCSNtyMulPlayerLoseConnectedPara == null)
				    stCSNtyMulPlayerLoseConnectedPara = new CSNtyMulPlayerLoseConnectedPara();
				iRet = stCSNtyMulPlayerLoseConnectedPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 663)
			{
				if(stCSReqMulTestPara == null)
				    stCSReqMulTestPara = new CSReqMulTestPara();
				iRet = stCSReqMulTestPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
			else if(selector == 664)
			{
				if(stCSResMulTestPara == null)
				    stCSResMulTestPara = new CSResMulTestPara();
				iRet = stCSResMulTestPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
			}
				// Reached on success in a matched branch or when no selector matched; in both
				// cases iRet is TDR_NO_ERROR.
				return iRet;
		}

		/// <summary>
		/// Byte-array entry point for packing. The cutVer is passed through unchanged, and
		/// normalization happens in the TdrWriteBuf overload. On success, buffer and usedSize are
		/// updated from the write buffer; on failure, both keep what the caller passed in.
		/// </summary>
		public TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects an empty array, or a size larger than the array, with
			// TDR_ERR_INVALID_BUFFER_PARAMETER before any write buffer is built. For example, a
			// size of 128 over a 64-byte array fails here.
			if (buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			// The write buffer is built over the caller's array and the given size. Any limit on
			// how many bytes the payload may write therefore comes from the size argument, not
			// from the array length.
			TdrWriteBuf hostWBuf = new TdrWriteBuf(ref buffer, size);

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// All selector dispatch, version checks and null checks happen in the overload below.
			// This wrapper only adapts its result.
			iRet = pack(selector, ref hostWBuf, cutVer);
			if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				// Copied back only when packing succeeded, so a failed pack leaves usedSize at the
				// caller's old value rather than a partial count. buffer is reassigned from the
				// write buffer's begin pointer, because it is a ref parameter.
				buffer = hostWBuf.getBeginPtr();
				usedSize = hostWBuf.getUsedSize();
			}
			return iRet;
		}

		/// <summary>
		/// Writes the payload for one selector into destBuf at the normalized cut version. It fails
		/// with TDR_ERR_CUTVER_TOO_SMALL if the version is too old, and with TDR_ERR_ARG_IS_NULL if
		/// the selected field is unset. A payload gated above the cut version writes nothing and
		/// still succeeds, and so does a selector no branch matches.
		/// </summary>
		public TdrError.ErrorType pack(long selector, ref TdrWriteBuf destBuf, uint cutVer)
		{
			// Zero means use the newest layout, and anything newer than this code knows is pulled
			// down to it. This normalization runs before the base check, so a cutVer of 0 can
			// never trigger TDR_ERR_CUTVER_TOO_SMALL.
			if (cutVer==0 || CURRVERSION<cutVer)
			{
				cutVer = CURRVERSION;
			}

			// Only values from 1 to 264 get here. For example, a cutVer of 200 stays 200 after
			// normalization and is rejected, because 265 > 200.
			if (BASEVERSION>cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Selector 601 has no version gate, so its null check and pack run at every accepted
			// cut version.
			if(selector == 601)
			{
				// Packing needs the payload object to exist already. It must first be filled
				// through construct, unpack or direct assignment, or this returns
				// TDR_ERR_ARG_IS_NULL.
				if(stCSReqMulLoginPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				// The normalized cutVer, not the caller's original, is passed to the payload's own
				// pack, so a 0 from the caller arrives there as 345.
				iRet = stCSReqMulLoginPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 602)
			{
				if(stCSResMulLoginPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSResMulLoginPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 603)
			{
				// A gated selector. With cutVer 273 or higher the payload is packed; below that
				// the whole block is skipped and nothing is written for it.
				if(VERSION_stCSReqMulHelloCurRacerInfoPara <= cutVer)
				{
					// The null check sits inside the gate. At a cutVer below 273, a null 603 field
					// therefore returns TDR_NO_ERROR instead of TDR_ERR_ARG_IS_NULL.
					if(stCSReqMulHelloCurRacerInfoPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSReqMulHelloCurRacerInfoPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 604)
			{
				if(VERSION_stCSResMulHelloCurRacerInfoPara <= cutVer)
				{
					if(stCSResMulHelloCurRacerInfoPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSResMulHelloCurRacerInfoPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 605)
			{
				if(stCSNtyServerMulTransferPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSNtyServerMulTransferPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 609)
			{
				if(stCSReqMulUdpRegisterPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSReqMulUdpRegisterPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 610)
			{
				if(stCSResMulUdpRegisterPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSResMulUdpRegisterPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 611)
			{
				if(stCSNtyMulLoginReadyPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSNtyMulLoginReadyPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 613)
			{
				if(stCSNtyMulStartGamePara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSNtyMulStartGamePara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 615)
			{
				if(stCSReqMulLoadCompletePara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSReqMulLoadCompletePara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 616)
			{
				if(stCSResMulLoadCompletePara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSResMulLoadCompletePara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 617)
			{
				if(stCSNtyMulBeginCountDownPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSNtyMulBeginCountDownPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 623)
			{
				if(stCSReqMulEnterRoomPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSReqMulEnterRoomPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 624)
			{
				if(stCSResMulEnterRoomPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSResMulEnterRoomPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 625)
			{
				if(stCSNtyMulRacerOverPara == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSNtyMulRacerOverPara.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 627)
			{
				if(stCSNtyMulAllRacerLeaveRoom == null)
				{
				  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				iRet = stCSNtyMulAllRacerLeaveRoom.pack(ref destBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 629)
			{
				// Same gate as 603, at 273. A cutVer of 270 packs nothing for selector 629 and
				// returns TDR_NO_ERROR.
				if(VERSION_stCSReqMulUDPHelloPara <= cutVer)
				{
					if(stCSReqMulUDPHelloPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSReqMulUDPHelloPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 630)
			{
				if(VERSION_stCSResMulUDPHelloPara <= cutVer)
				{
					if(stCSResMulUDPHelloPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSResMulUDPHelloPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 631)
			{
				if(VERSION_stCSReqMulTcpHelloPara <= cutVer)
				{
					if(stCSReqMulTcpHelloPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSReqMulTcpHelloPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 632)
			{
				if(VERSION_stCSResMulTcpHelloPara <= cutVer)
				{
					if(stCSResMulTcpHelloPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSResMulTcpHelloPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 633)
			{
				// Gate 278. At cutVer 277 no bytes are emitted and the null state of the field
				// does not matter.
				if(VERSION_stCSNtyMulStartGameFailPara <= cutVer)
				{
					if(stCSNtyMulStartGameFailPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulStartGameFailPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 635)
			{
				if(VERSION_stCSReqMulPickPropPara <= cutVer)
				{
					if(stCSReqMulPickPropPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSReqMulPickPropPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 636)
			{
				if(VERSION_stCSResMulPickPropPara <= cutVer)
				{
					if(stCSResMulPickPropPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSResMulPickPropPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 637)
			{
				if(VERSION_stCSReqMulUsePropPara <= cutVer)
				{
					if(stCSReqMulUsePropPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSReqMulUsePropPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 638)
			{
				if(VERSION_stCSResMulUsePropPara <= cutVer)
				{
					if(stCSResMulUsePropPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSResMulUsePropPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 639)
			{
				if(VERSION_stCSNtyMulUsePropPara <= cutVer)
				{
					if(stCSNtyMulUsePropPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulUsePropPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 641)
			{
				if(VERSION_stCSNtyMulPropEffectPara <= cutVer)
				{
					if(stCSNtyMulPropEffectPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulPropEffectPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 643)
			{
				if(VERSION_stCSNtyMulOtherPropEffectPara <= cutVer)
				{
					if(stCSNtyMulOtherPropEffectPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulOtherPropEffectPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 645)
			{
				if(VERSION_stCSNtyMulOtherPickPropPara <= cutVer)
				{
					if(stCSNtyMulOtherPickPropPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulOtherPickPropPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 647)
			{
				// Gate 287, shared by the skill-related selectors 647 to 653.
				if(VERSION_stCSReqMulUsePlayerSkillPara <= cutVer)
				{
					if(stCSReqMulUsePlayerSkillPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSReqMulUsePlayerSkillPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 648)
			{
				if(VERSION_stCSResMulUsePlayerSkillPara <= cutVer)
				{
					if(stCSResMulUsePlayerSkillPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSResMulUsePlayerSkillPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 649)
			{
				if(VERSION_stCSNtyMulUsePlayerSkillPara <= cutVer)
				{
					if(stCSNtyMulUsePlayerSkillPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulUsePlayerSkillPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 651)
			{
				if(VERSION_stCSNtyMulPlayerSkillEffectPara <= cutVer)
				{
					if(stCSNtyMulPlayerSkillEffectPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulPlayerSkillEffectPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 653)
			{
				if(VERSION_stCSNtyMulOtherPlayerSkillEffectPara <= cutVer)
				{
					if(stCSNtyMulOtherPlayerSkillEffectPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulOtherPlayerSkillEffectPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 655)
			{
				// Gate 291. At cutVer 290 selector 655 writes nothing.
				if(VERSION_stCSNtyMulRacerStartRatePara <= cutVer)
				{
					if(stCSNtyMulRacerStartRatePara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulRacerStartRatePara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 657)
			{
				if(VERSION_stCSNtyMulOtherRacerStartRatePara <= cutVer)
				{
					if(stCSNtyMulOtherRacerStartRatePara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulOtherRacerStartRatePara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 659)
			{
				// Gate 319, the only member at this version.
				if(VERSION_stCSNtyMulCheatKickOffPara <= cutVer)
				{
					if(stCSNtyMulCheatKickOffPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulCheatKickOffPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 661)
			{
				// Gate 324, the only member at this version.
				if(VERSION_stCSNtyMulPlayerLoseConnectedPara <= cutVer)
				{
					if(stCSNtyMulPlayerLoseConnectedPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSNtyMulPlayerLoseConnectedPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 663)
			{
				// Gate 328, shared with selector 664.
				if(VERSION_stCSReqMulTestPara <= cutVer)
				{
					if(stCSReqMulTestPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSReqMulTestPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			else if(selector == 664)
			{
				if(VERSION_stCSResMulTestPara <= cutVer)
				{
					if(stCSResMulTestPara == null)
					{
					  return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					iRet = stCSResMulTestPara.pack(ref destBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
			}
			// TDR_NO_ERROR here covers three cases: a successful pack, a payload skipped by its
			// gate, or an unmatched selector. Callers cannot tell these apart from the return
			// value alone.
			return iRet;
		}

		/// <summary>
		/// Byte-array entry point for unpacking. It checks the array, reads through a TdrReadBuf,
		/// and reports how many bytes were consumed. Unlike the pack wrapper, it sets usedSize
		/// whether or not unpacking succeeded.
		/// </summary>
		public TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// The same validation as in pack. An empty array, or a size larger than the array, is
			// rejected before any reading starts.
			if (buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			// The read buffer covers the caller's array and size. buffer is passed by ref, but
			// this method never reassigns it.
			TdrReadBuf hostRBuf = new TdrReadBuf(ref buffer, size);

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Dispatch, version normalization and allocation of the selected field all happen in
			// the overload below.
			iRet = unpack(selector, ref hostRBuf, cutVer);
			// Set on every path after reading starts, so a failed unpack still reports how far the
			// read buffer got. A gated-out payload reads nothing, leaving 0 here.
			usedSize = hostRBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Reads the payload for one selector from srcBuf at the normalized cut version and stores
		/// it in the matching field. A null field is allocated before reading. For a gated payload
		/// below its version, the existing object is reset through construct instead. An unmatched
		/// selector reads nothing and returns TDR_NO_ERROR.
		/// </summary>
		public TdrError.ErrorType unpack(long selector, ref TdrReadBuf srcBuf, uint cutVer)
		{
			// The same normalization as pack, so both sides agree on which gated payloads appear
			// for a given cutVer. For example, a peer packing at 0 and one unpacking at 0 both use
			// 345.
			if (cutVer==0 || CURRVERSION<cutVer)
			{
				cutVer = CURRVERSION;
			}

			// A cutVer from 1 to 264 is refused before anything is allocated or read.
			if (BASEVERSION>cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// An ungated selector: the field is allocated if needed and then filled from the
			// stream.
			if(selector == 601)
			{
				// The field is allocated only when null. A field already filled by an earlier
				// unpack is overwritten in place by the next one with the same selector.
				if(stCSReqMulLoginPara == null)
				    stCSReqMulLoginPara = new CSReqMulLoginPara();
				// On failure the field keeps whatever the partial read left in it, and the error
				// is returned at once.
				iRet = stCSReqMulLoginPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 602)
			{
				if(stCSResMulLoginPara == null)
				    stCSResMulLoginPara = new CSResMulLoginPara();
				iRet = stCSResMulLoginPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 603)
			{
				// A gated selector. At 273 or above the payload is read from the stream; below
				// that the else branch runs.
				if(VERSION_stCSReqMulHelloCurRacerInfoPara <= cutVer)
				{
					if(stCSReqMulHelloCurRacerInfoPara == null)
						stCSReqMulHelloCurRacerInfoPara = new CSReqMulHelloCurRacerInfoPara();
					iRet = stCSReqMulHelloCurRacerInfoPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				// When the negotiated version predates this message, nothing is read from the
				// buffer for it. Instead the payload is reset to its defaults; it must exist, as
				// CSMulMsgHolderPara.unpack makes sure by calling construct(selector) first.
				iRet = stCSReqMulHelloCurRacerInfoPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 604)
			{
				// The same read-or-reset choice as 603, at gate 273.
				if(VERSION_stCSResMulHelloCurRacerInfoPara <= cutVer)
				{
					if(stCSResMulHelloCurRacerInfoPara == null)
						stCSResMulHelloCurRacerInfoPara = new CSResMulHelloCurRacerInfoPara();
					iRet = stCSResMulHelloCurRacerInfoPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				// Resetting goes through the payload's construct, which is not given srcBuf, so
				// the read position stays where it was. The next reader of srcBuf starts at the
				// same offset.
				iRet = stCSResMulHelloCurRacerInfoPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 605)
			{
				if(stCSNtyServerMulTransferPara == null)
				    stCSNtyServerMulTransferPara = new CSNtyServerMulTransferPara();
				iRet = stCSNtyServerMulTransferPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 609)
			{
				if(stCSReqMulUdpRegisterPara == null)
				    stCSReqMulUdpRegisterPara = new CSReqMulUdpRegisterPara();
				iRet = stCSReqMulUdpRegisterPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 610)
			{
				if(stCSResMulUdpRegisterPara == null)
				    stCSResMulUdpRegisterPara = new CSResMulUdpRegisterPara();
				iRet = stCSResMulUdpRegisterPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 611)
			{
				if(stCSNtyMulLoginReadyPara == null)
				    stCSNtyMulLoginReadyPara = new CSNtyMulLoginReadyPara();
				iRet = stCSNtyMulLoginReadyPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 613)
			{
				if(stCSNtyMulStartGamePara == null)
				    stCSNtyMulStartGamePara = new CSNtyMulStartGamePara();
				iRet = stCSNtyMulStartGamePara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 615)
			{
				if(stCSReqMulLoadCompletePara == null)
				    stCSReqMulLoadCompletePara = new CSReqMulLoadCompletePara();
				iRet = stCSReqMulLoadCompletePara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 616)
			{
				if(stCSResMulLoadCompletePara == null)
				    stCSResMulLoadCompletePara = new CSResMulLoadCompletePara();
				iRet = stCSResMulLoadCompletePara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 617)
			{
				if(stCSNtyMulBeginCountDownPara == null)
				    stCSNtyMulBeginCountDownPara = new CSNtyMulBeginCountDownPara();
				iRet = stCSNtyMulBeginCountDownPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 623)
			{
				if(stCSReqMulEnterRoomPara == null)
				    stCSReqMulEnterRoomPara = new CSReqMulEnterRoomPara();
				iRet = stCSReqMulEnterRoomPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 624)
			{
				if(stCSResMulEnterRoomPara == null)
				    stCSResMulEnterRoomPara = new CSResMulEnterRoomPara();
				iRet = stCSResMulEnterRoomPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 625)
			{
				if(stCSNtyMulRacerOverPara == null)
				    stCSNtyMulRacerOverPara = new CSNtyMulRacerOverPara();
				iRet = stCSNtyMulRacerOverPara.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 627)
			{
				if(stCSNtyMulAllRacerLeaveRoom == null)
				    stCSNtyMulAllRacerLeaveRoom = new CSNtyMulAllRacerLeaveRoom();
				iRet = stCSNtyMulAllRacerLeaveRoom.unpack(ref srcBuf, cutVer); 
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				
			}
			else if(selector == 629)
			{
				// Gate 273. At a cutVer of 300 the payload for selector 629 is read; at 270 it is
				// reset and no bytes are read.
				if(VERSION_stCSReqMulUDPHelloPara <= cutVer)
				{
					if(stCSReqMulUDPHelloPara == null)
						stCSReqMulUDPHelloPara = new CSReqMulUDPHelloPara();
					iRet = stCSReqMulUDPHelloPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSReqMulUDPHelloPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 630)
			{
				if(VERSION_stCSResMulUDPHelloPara <= cutVer)
				{
					if(stCSResMulUDPHelloPara == null)
						stCSResMulUDPHelloPara = new CSResMulUDPHelloPara();
					iRet = stCSResMulUDPHelloPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSResMulUDPHelloPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 631)
			{
				if(VERSION_stCSReqMulTcpHelloPara <= cutVer)
				{
					if(stCSReqMulTcpHelloPara == null)
						stCSReqMulTcpHelloPara = new CSReqMulTcpHelloPara();
					iRet = stCSReqMulTcpHelloPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSReqMulTcpHelloPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 632)
			{
				if(VERSION_stCSResMulTcpHelloPara <= cutVer)
				{
					if(stCSResMulTcpHelloPara == null)
						stCSResMulTcpHelloPara = new CSResMulTcpHelloPara();
					iRet = stCSResMulTcpHelloPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSResMulTcpHelloPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 633)
			{
				// Gate 278. A cutVer of 277 leaves srcBuf where it was and resets the existing 633
				// payload.
				if(VERSION_stCSNtyMulStartGameFailPara <= cutVer)
				{
					if(stCSNtyMulStartGameFailPara == null)
						stCSNtyMulStartGameFailPara = new CSNtyMulStartGameFailPara();
					iRet = stCSNtyMulStartGameFailPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulStartGameFailPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 635)
			{
				if(VERSION_stCSReqMulPickPropPara <= cutVer)
				{
					if(stCSReqMulPickPropPara == null)
						stCSReqMulPickPropPara = new CSReqMulPickPropPara();
					iRet = stCSReqMulPickPropPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSReqMulPickPropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 636)
			{
				if(VERSION_stCSResMulPickPropPara <= cutVer)
				{
					if(stCSResMulPickPropPara == null)
						stCSResMulPickPropPara = new CSResMulPickPropPara();
					iRet = stCSResMulPickPropPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSResMulPickPropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 637)
			{
				if(VERSION_stCSReqMulUsePropPara <= cutVer)
				{
					if(stCSReqMulUsePropPara == null)
						stCSReqMulUsePropPara = new CSReqMulUsePropPara();
					iRet = stCSReqMulUsePropPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSReqMulUsePropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 638)
			{
				if(VERSION_stCSResMulUsePropPara <= cutVer)
				{
					if(stCSResMulUsePropPara == null)
						stCSResMulUsePropPara = new CSResMulUsePropPara();
					iRet = stCSResMulUsePropPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSResMulUsePropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 639)
			{
				if(VERSION_stCSNtyMulUsePropPara <= cutVer)
				{
					if(stCSNtyMulUsePropPara == null)
						stCSNtyMulUsePropPara = new CSNtyMulUsePropPara();
					iRet = stCSNtyMulUsePropPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulUsePropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 641)
			{
				if(VERSION_stCSNtyMulPropEffectPara <= cutVer)
				{
					if(stCSNtyMulPropEffectPara == null)
						stCSNtyMulPropEffectPara = new CSNtyMulPropEffectPara();
					iRet = stCSNtyMulPropEffectPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulPropEffectPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 643)
			{
				if(VERSION_stCSNtyMulOtherPropEffectPara <= cutVer)
				{
					if(stCSNtyMulOtherPropEffectPara == null)
						stCSNtyMulOtherPropEffectPara = new CSNtyMulOtherPropEffectPara();
					iRet = stCSNtyMulOtherPropEffectPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulOtherPropEffectPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 645)
			{
				if(VERSION_stCSNtyMulOtherPickPropPara <= cutVer)
				{
					if(stCSNtyMulOtherPickPropPara == null)
						stCSNtyMulOtherPickPropPara = new CSNtyMulOtherPickPropPara();
					iRet = stCSNtyMulOtherPickPropPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulOtherPickPropPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 647)
			{
				// Gate 287. The reset branch below calls construct on the existing field without
				// allocating it first.
				if(VERSION_stCSReqMulUsePlayerSkillPara <= cutVer)
				{
					if(stCSReqMulUsePlayerSkillPara == null)
						stCSReqMulUsePlayerSkillPara = new CSReqMulUsePlayerSkillPara();
					iRet = stCSReqMulUsePlayerSkillPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSReqMulUsePlayerSkillPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 648)
			{
				if(VERSION_stCSResMulUsePlayerSkillPara <= cutVer)
				{
					if(stCSResMulUsePlayerSkillPara == null)
						stCSResMulUsePlayerSkillPara = new CSResMulUsePlayerSkillPara();
					iRet = stCSResMulUsePlayerSkillPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSResMulUsePlayerSkillPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 649)
			{
				if(VERSION_stCSNtyMulUsePlayerSkillPara <= cutVer)
				{
					if(stCSNtyMulUsePlayerSkillPara == null)
						stCSNtyMulUsePlayerSkillPara = new CSNtyMulUsePlayerSkillPara();
					iRet = stCSNtyMulUsePlayerSkillPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulUsePlayerSkillPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 651)
			{
				if(VERSION_stCSNtyMulPlayerSkillEffectPara <= cutVer)
				{
					if(stCSNtyMulPlayerSkillEffectPara == null)
						stCSNtyMulPlayerSkillEffectPara = new CSNtyMulPlayerSkillEffectPara();
					iRet = stCSNtyMulPlayerSkillEffectPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulPlayerSkillEffectPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 653)
			{
				if(VERSION_stCSNtyMulOtherPlayerSkillEffectPara <= cutVer)
				{
					if(stCSNtyMulOtherPlayerSkillEffectPara == null)
						stCSNtyMulOtherPlayerSkillEffectPara = new CSNtyMulOtherPlayerSkillEffectPara();
					iRet = stCSNtyMulOtherPlayerSkillEffectPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulOtherPlayerSkillEffectPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 655)
			{
				// Gate 291, for selector 655. For a cutVer from 265 to 290 the stream position
				// does not move.
				if(VERSION_stCSNtyMulRacerStartRatePara <= cutVer)
				{
					if(stCSNtyMulRacerStartRatePara == null)
						stCSNtyMulRacerStartRatePara = new CSNtyMulRacerStartRatePara();
					iRet = stCSNtyMulRacerStartRatePara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulRacerStartRatePara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 657)
			{
				if(VERSION_stCSNtyMulOtherRacerStartRatePara <= cutVer)
				{
					if(stCSNtyMulOtherRacerStartRatePara == null)
						stCSNtyMulOtherRacerStartRatePara = new CSNtyMulOtherRacerStartRatePara();
					iRet = stCSNtyMulOtherRacerStartRatePara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulOtherRacerStartRatePara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 659)
			{
				// Gate 319, for selector 659.
				if(VERSION_stCSNtyMulCheatKickOffPara <= cutVer)
				{
					if(stCSNtyMulCheatKickOffPara == null)
						stCSNtyMulCheatKickOffPara = new CSNtyMulCheatKickOffPara();
					iRet = stCSNtyMulCheatKickOffPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulCheatKickOffPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 661)
			{
				// Gate 324, for selector 661.
				if(VERSION_stCSNtyMulPlayerLoseConnectedPara <= cutVer)
				{
					if(stCSNtyMulPlayerLoseConnectedPara == null)
						stCSNtyMulPlayerLoseConnectedPara = new CSNtyMulPlayerLoseConnectedPara();
					iRet = stCSNtyMulPlayerLoseConnectedPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSNtyMulPlayerLoseConnectedPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 663)
			{
				// Gate 328, for selector 663. Like every gated branch here, it allocates only on
				// the reading path.
				if(VERSION_stCSReqMulTestPara <= cutVer)
				{
					if(stCSReqMulTestPara == null)
						stCSReqMulTestPara = new CSReqMulTestPara();
					iRet = stCSReqMulTestPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSReqMulTestPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
			else if(selector == 664)
			{
				// Gate 328 again, for the last selector, 664.
				if(VERSION_stCSResMulTestPara <= cutVer)
				{
					if(stCSResMulTestPara == null)
						stCSResMulTestPara = new CSResMulTestPara();
					iRet = stCSResMulTestPara.unpack(ref srcBuf, cutVer); 
					if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
					    return iRet;
				}
				else
				{
				iRet = stCSResMulTestPara.construct();
				if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
				    return iRet;
				}
			}
		// TDR_NO_ERROR after a successful read, after a gate-driven reset, or when no selector
		// matched. Any failure has already returned early from inside its branch.
		return iRet;
		}
	}
}
