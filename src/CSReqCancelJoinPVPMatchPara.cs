/*
 * Converts a request to cancel joining a match, holding a match id and a DataVersion, to and from
 * a TDR buffer. Both pack and unpack first clamp cutVer: 0 or anything above 53 becomes 53, and
 * anything under 42 is rejected. dwMatchID is always handled first, and stReqVersion follows only
 * for cut versions of 53. Each step returns the first error it meets, so any later fields are not
 * processed.
 */
namespace Protocol
{
	public class CSReqCancelJoinPVPMatchPara
	{
		public uint dwMatchID;
		public DataVersion stReqVersion;
		public CSReqCancelJoinPVPMatchPara()
		{
			// Allocated here because pack and unpack call methods on it directly.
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
			// A cutVer of 41 ends here with TDR_ERR_CUTVER_TOO_SMALL before anything is written.
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = destBuf.writeUInt32( dwMatchID );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// For cutVer 42 through 52 the nested version is left out, and the buffer then holds
			// only dwMatchID.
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
			ret = srcBuf.readUInt32( ref dwMatchID );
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
				// When the layout predates the field, construct() is called on it instead of
				// reading, which keeps unpack in step with what pack leaves out.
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
