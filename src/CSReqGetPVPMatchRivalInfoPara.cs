/*
 * Converts a request for a match's rival information, holding a match id and a DataVersion, to and
 * from a TDR buffer. pack and unpack share one scheme. cutVer is clamped so that 0 or any value
 * above 53 means 53, and a value under 42 is refused. dwMatchID is then handled first, and
 * stReqVersion is handled only for version 53. unpack gives the nested version to construct() when
 * its layout has none.
 */
namespace Protocol
{
	public class CSReqGetPVPMatchRivalInfoPara
	{
		public uint dwMatchID;
		public DataVersion stReqVersion;
		public CSReqGetPVPMatchRivalInfoPara()
		{
			// Created here so the nested pack and unpack calls always have an object to work on.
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
			ret = destBuf.writeUInt32( dwMatchID );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// For example, cutVer 53 writes dwMatchID followed by the nested version, while cutVer
			// 50 writes only dwMatchID.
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
			// This gate must match the one in pack, or the reader would consume bytes that were
			// never written.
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
				// Below version 53 no version data exists in the buffer, so construct() is called
				// on the object instead.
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
