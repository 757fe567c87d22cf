/*
 * Converts a player-count reply to and from a TDR buffer: the nested stResultInfo first, then the
 * 4-byte dwPVPMatchPlayerNum and the 4-byte dwMatchPlayerNum. Base and current version are both
 * 53, so any accepted cut version is clamped to 53 and a nonzero value below it fails. Each step
 * stops at the first error, so a failed pack can leave a partly written buffer.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResGetMatchPlayerNumInfoPara
	{
		public PromptInfo stResultInfo;
		public uint dwPVPMatchPlayerNum;
		public uint dwMatchPlayerNum;
		public CSResGetMatchPlayerNumInfoPara()
		{
			stResultInfo = new PromptInfo();
		}
		public static readonly uint BASEVERSION = 53;
		public static readonly uint CURRVERSION = 53;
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
			// The result block comes first, and its size depends on PromptInfo's own packing at
			// this cut version.
			nRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = destBuf.writeUInt32(dwPVPMatchPlayerNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = destBuf.writeUInt32(dwMatchPlayerNum);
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
			// Read order must match the write order in pack: the PVP count comes before the other
			// count.
			nRet = srcBuf.readUInt32(ref dwPVPMatchPlayerNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			nRet = srcBuf.readUInt32(ref dwMatchPlayerNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			return nRet;
		}
	}
}
