/*
 * Writes and reads a version number, a one-byte update flag and, when that flag is 1, an
 * STRelayModeCfg table. The layout matches CSResGetRelayModeCfgPara without its leading
 * PromptInfo. The only accepted cut is 312: 0 or any newer value clamps to 312, and older values
 * fail with TDR_ERR_CUTVER_TOO_SMALL.
 */
namespace Protocol
{
	public class RelayModeCfgInfo
	{
		public RelayModeCfgInfo()
		{
			stRelayModeCfg = new STRelayModeCfg();
		}
		public static readonly uint BASEVERSION = 312;
		public static readonly uint CURRVERSION = 312;
		public System.UInt32 dwCurVersion;
		public System.Byte bNeedUpdate;
		public STRelayModeCfg stRelayModeCfg;                   // [RES]档位表，如果需要跟新则下发
		/// <summary>
		/// Returns success without changing any member.
		/// </summary>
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
			ret = destBuf.writeUInt32(dwCurVersion);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = destBuf.writeUInt8(bNeedUpdate);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// Any flag other than 1 leaves the table off the wire, so the reader needs the same
			// flag byte to stay in step.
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
			ret = srcBuf.readUInt32(ref dwCurVersion);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref bNeedUpdate);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// When the flag is not 1, the table is neither read nor reset.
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
