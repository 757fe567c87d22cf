/*
 * Converts a PVP rival-info reply to and from a TDR buffer. Fields go in a fixed order: result
 * info, match version, rival info, money use array, and then stReqVersion. The cut version is
 * clamped to 42 through 55 (0 meaning 55) and passed unchanged to every nested pack and unpack, so
 * each nested type decides its own layout for that version. stReqVersion is present only from
 * version 53 onward.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResGetPVPMatchRivalInfoPara
	{
		public PromptInfo stResultInfo;
		public DataVersion stMatchVersion;
		public PlayerVisibleBaseInfoForPVPMatch stRivalInfo;
		public MoneyUseInfoArray stMoneyUseInfoArray;
		public DataVersion stReqVersion;
		public CSResGetPVPMatchRivalInfoPara()
		{
			stResultInfo = new PromptInfo();
			stMatchVersion = new DataVersion();
			stRivalInfo = new PlayerVisibleBaseInfoForPVPMatch();
			stMoneyUseInfoArray = new MoneyUseInfoArray();
			stReqVersion = new DataVersion();
		}
		public static readonly uint BASEVERSION = 42;
		/// <summary>
		/// CURRVERSION is above VERSION_stReqVersion, so cut versions 53 through 55 all include
		/// stReqVersion; the later versions matter only to nested types.
		/// </summary>
		public static readonly uint CURRVERSION = 55;
		public static readonly uint VERSION_stReqVersion = 53;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			return nRet;
		}
		public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Each nested call gets the clamped cutVer, not the caller's raw value, so a 0 passed
			// in reaches them as 55.
			nRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = stMatchVersion.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = stRivalInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// At cut version 42 through 52 the message ends after the money use array.
			if (VERSION_stReqVersion <= cutVer)
			{
				nRet = stReqVersion.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			return nRet;
		}
		public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			nRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = stMatchVersion.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = stRivalInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			if (VERSION_stReqVersion <= cutVer)
			{
				nRet = stReqVersion.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			else
			{
				// With no version block on the wire, stReqVersion's construct is called instead of
				// reading.
				nRet = stReqVersion.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			return nRet;
		}
	}
}
