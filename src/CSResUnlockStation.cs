/*
 * Converts an unlock-station reply to and from a TDR buffer: stResultInfo, then two fields added
 * later, the 2-byte wLatestUnlockedStaionID from version 124 and the 4-byte dwStationKeyNum from
 * version 127. The cut version is clamped to 110 through 127, 0 meaning 127. Unpack sets any field
 * missing at the chosen version to 0.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResUnlockStation
	{
		public PromptInfo stResultInfo;
		public ushort wLatestUnlockedStaionID;
		public uint dwStationKeyNum;
		public CSResUnlockStation()
		{
			stResultInfo = new PromptInfo();
		}
		public static readonly uint BASEVERSION = 110;
		public static readonly uint CURRVERSION = 127;
		public static readonly uint VERSION_wLatestUnlockedStaionID = 124;
		public static readonly uint VERSION_dwStationKeyNum = 127;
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
			nRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// Each gate is checked on its own, for example cut version 125 writes the 2-byte ID
			// but not the key count.
			if (VERSION_wLatestUnlockedStaionID <= cutVer)
			{
				nRet = destBuf.writeUInt16(wLatestUnlockedStaionID);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			// The field order is fixed: if the key count were written before the ID, a reader at
			// version 127 would misread both.
			if (VERSION_dwStationKeyNum <= cutVer)
			{
				nRet = destBuf.writeUInt32(dwStationKeyNum);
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
			if (VERSION_wLatestUnlockedStaionID <= cutVer)
			{
				nRet = srcBuf.readUInt16(ref wLatestUnlockedStaionID);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			else
			{
				// A zero here means the field was absent at this cut version, not an ID that was
				// read.
				wLatestUnlockedStaionID = 0;
			}
			if (VERSION_dwStationKeyNum <= cutVer)
			{
				nRet = srcBuf.readUInt32(ref dwStationKeyNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			else
			{
				// At cut versions 124 through 126, the ID is read but the key count is set to 0.
				dwStationKeyNum = 0;
			}
			return nRet;
		}
	}
}
