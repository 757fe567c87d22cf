/*
 * Writes and reads a response holding a PromptInfo result, the current version number, a one-byte
 * update flag and, when the flag is 1, an STRelayModeCfg table. Fields go on the wire in
 * declaration order, and the flag comes before the table it controls. cutVer is clamped to
 * 235..236, with 0 meaning 236, and the clamped value is handed to both nested structures.
 */
namespace Protocol
{
	public class CSResGetRelayModeCfgPara
	{
		/// <summary>
		/// Both nested members exist from construction, since pack and unpack call into them
		/// directly.
		/// </summary>
		public CSResGetRelayModeCfgPara()
		{
			stResultInfo = new PromptInfo();
			stRelayModeCfg = new STRelayModeCfg();
		}
		public static readonly uint BASEVERSION = 235;
		public static readonly uint CURRVERSION = 236;
		public PromptInfo stResultInfo;                         // [RES]返回信息
		public System.UInt32 dwCurVersion;                      // [RES]当前最新档位版本
		public System.Byte bNeedUpdate;                         // [RES]是否需要跟新档位表
		public STRelayModeCfg stRelayModeCfg;                   // [RES]档位表，如果需要跟新则下发
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = stResultInfo.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt32(dwCurVersion);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt8(bNeedUpdate);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// Only a flag of exactly 1 writes the table; any other value ends the message after
			// the flag byte.
			if (1 == bNeedUpdate) {
				ret = stRelayModeCfg.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = stResultInfo.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = srcBuf.readUInt32(ref dwCurVersion);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref bNeedUpdate);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// When the flag is not 1, nothing more is read and stRelayModeCfg keeps its previous
			// contents.
			if (1 == bNeedUpdate) {
				ret = stRelayModeCfg.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			return ret;
		}
	}
}
