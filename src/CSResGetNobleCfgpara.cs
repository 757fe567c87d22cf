/*
 * Writes and reads a response made of a PromptInfo result, a one-byte update flag and an optional
 * NobleCfg, all through the TDR buffers. The flag decides whether the NobleCfg follows on the
 * wire, so pack and unpack must see the same flag value at the same position. cutVer is clamped to
 * 239..569, and the clamped value is passed unchanged to both nested structures.
 */
namespace Protocol
{
	public class CSResGetNobleCfgPara
	{
		/// <summary>
		/// Allocates both nested members because pack and unpack call into them without a null
		/// check.
		/// </summary>
		public CSResGetNobleCfgPara()
		{
			stResultInfo = new PromptInfo();
			stNobleCfg = new NobleCfg();
		}
		public static readonly uint BASEVERSION = 239;
		public static readonly uint CURRVERSION = 569;
		public PromptInfo stResultInfo;
		public System.Byte bNeedUpdate;                         // [RES]是否需要跟新贵族表
		public NobleCfg stNobleCfg;                             // [RES]贵族配置，如果需要跟新则下发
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
			ret = destBuf.writeUInt8(bNeedUpdate);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// Only the exact value 1 sends the configuration. A flag of 0, 2 or any other byte
			// writes nothing after the flag.
			if (1 == bNeedUpdate) {
				ret = stNobleCfg.pack(ref destBuf, cutVer);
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
			ret = srcBuf.readUInt8(ref bNeedUpdate);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			// When the flag is not 1, stNobleCfg is left as it was rather than cleared.
			if (1 == bNeedUpdate) {
				ret = stNobleCfg.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			}
			return ret;
		}
	}
}
