/*
 * Converts the response to a cheat report, which holds only a PromptInfo result, to and from a TDR
 * buffer. BASEVERSION and CURRVERSION are both 33, so every accepted cut version becomes 33 and
 * the single nested block is always handled.
 */
namespace Protocol
{
	public class CSResReportMatchCheatPara
	{
		public PromptInfo stResultInfo;
		public CSResReportMatchCheatPara()
		{
			// Created here because pack and unpack call into it directly.
			stResultInfo = new PromptInfo();
		}

		public static readonly uint BASEVERSION = 33;

		public static readonly uint CURRVERSION = 33;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Any cutVer of 0 or above 33 becomes 33, and 1 through 32 then fails with
			// TDR_ERR_CUTVER_TOO_SMALL.
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = stResultInfo.pack( ref destBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The nested block receives the clamped version 33, not the caller's original value.
			ret = stResultInfo.unpack( ref srcBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			return ret;
		}
	}
}
