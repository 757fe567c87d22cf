/*
 * Converts a match-info request, which carries only the placeholder byte bDummyData, to and from a
 * TDR buffer. BASEVERSION and CURRVERSION are both 42, so every accepted cut version is clamped to
 * 42 and the layout never varies.
 */
namespace Protocol
{
	public class CSReqGetPVPMatchInfoPara
	{
		public byte bDummyData;
		public CSReqGetPVPMatchInfoPara()
		{
		}

		public static readonly uint BASEVERSION = 42;

		public static readonly uint CURRVERSION = 42;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or anything above 42 becomes 42.
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			// After clamping, any cutVer from 1 to 41 fails here with TDR_ERR_CUTVER_TOO_SMALL.
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = destBuf.writeUInt8( bDummyData );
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
			// The lone byte is read back exactly as pack wrote it.
			ret = srcBuf.readUInt8( ref bDummyData );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			return ret;
		}
	}
}
