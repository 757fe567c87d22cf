/*
 * Converts the response to a join-match request, made of a PromptInfo result and a DataVersion, to
 * and from a TDR buffer. pack and unpack first normalize cutVer: 0 or any value above 53 means 53,
 * and a value under 42 is refused. The result block is always handled first with the clamped
 * version. stReqVersion is handled only at version 53, and unpack calls construct() on it when the
 * layout is older.
 */
namespace Protocol
{
	public class CSResJoinPVPMatchPara
	{
		public PromptInfo stResultInfo;
		public DataVersion stReqVersion;
		public CSResJoinPVPMatchPara()
		{
			stResultInfo = new PromptInfo();
			// Allocated here so the nested pack, unpack and construct calls always have an object.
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
			// Written for every accepted cut version, before the gated field.
			ret = stResultInfo.pack( ref destBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// With cutVer 53 the nested version follows the result block; with 42 through 52 the
			// buffer holds the result block alone.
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
			ret = stResultInfo.unpack( ref srcBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if( VERSION_stReqVersion <= cutVer )
			{
				// This gate matches the one in pack, so the read stops where the write stopped.
				ret = stReqVersion.unpack( ref srcBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				// When the layout predates the field, construct() is called on it instead of
				// reading it from the buffer.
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
