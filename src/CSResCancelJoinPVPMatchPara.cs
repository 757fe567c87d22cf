/*
 * Converts the response to a cancel-join request, made of a PromptInfo result and a DataVersion,
 * to and from a TDR buffer. Both methods clamp cutVer into 42..53 in the same way: 0 or anything
 * higher becomes 53, and anything lower fails. The result block always comes first and receives
 * the same cutVer. The DataVersion follows only at version 53, and unpack calls construct() on it
 * when an older layout leaves it out.
 */
namespace Protocol
{
	public class CSResCancelJoinPVPMatchPara
	{
		public PromptInfo stResultInfo;
		public DataVersion stReqVersion;
		public CSResCancelJoinPVPMatchPara()
		{
			// Both nested objects are created here because pack and unpack call their methods
			// without null checks.
			stResultInfo = new PromptInfo();
			stReqVersion = new DataVersion();
		}

		public static readonly uint BASEVERSION = 42;

		public static readonly uint CURRVERSION = 53;

		public static readonly uint VERSION_stReqVersion = 53;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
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
			// The result block is written for every accepted version and uses the clamped cutVer
			// to pick its own layout.
			ret = stResultInfo.pack( ref destBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// For cutVer 48 the buffer ends after the result block.
			if( VERSION_stReqVersion <= cutVer )
			{
				ret = stReqVersion.pack( ref destBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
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
			// Read first to match the order pack writes in; if it fails, the version field is left
			// untouched.
			ret = stResultInfo.unpack( ref srcBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if( VERSION_stReqVersion <= cutVer )
			{
				ret = stReqVersion.unpack( ref srcBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				// Layouts older than 53 carry no version data, so construct() is called on the
				// object instead.
				ret = stReqVersion.construct();
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			return ret;
		}
	}
}
