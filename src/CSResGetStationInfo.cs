/*
 * Converts a station info reply to and from a TDR buffer: nested stResultInfo, nested
 * stStationInfo, then the 1-byte bUnlockedStationID. The cut version is clamped to 110 through
 * 226, 0 meaning 226. This class has no version-gated fields of its own, but it passes the clamped
 * cut version to both nested structures, so their sizes can still change with it.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResGetStationInfo
	{
		public PromptInfo stResultInfo;
		public StationInfo stStationInfo;
		public byte bUnlockedStationID;
		public CSResGetStationInfo()
		{
			stResultInfo = new PromptInfo();
			stStationInfo = new StationInfo();
		}
		public static readonly uint BASEVERSION = 110;
		/// <summary>
		/// The range from 110 to 226 matters only through the nested types; this class's own byte
		/// is always present.
		/// </summary>
		public static readonly uint CURRVERSION = 226;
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
			// Station info is written before bUnlockedStationID, and unpack reads it back in that
			// order.
			nRet = stStationInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = destBuf.writeUInt8(bUnlockedStationID);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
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
			nRet = stStationInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// This last byte is read after both nested blocks, so a nested block that reads the
			// wrong size puts this read at the wrong offset.
			nRet = srcBuf.readUInt8(ref bUnlockedStationID);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			return nRet;
		}
	}
}
