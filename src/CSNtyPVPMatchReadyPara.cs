/*
 * Converts a match-ready notice, made of a match id and a nested DataVersion, to and from a TDR
 * buffer, with the layout chosen by a cut version. pack and unpack each clamp cutVer into
 * BASEVERSION..CURRVERSION first. They then handle dwMatchID, and handle stReqVersion only once
 * cutVer reaches VERSION_stReqVersion. The two methods must keep the same field order and version
 * gates, or a buffer written by one cannot be read by the other.
 */
namespace Protocol
{
	public class CSNtyPVPMatchReadyPara
	{
		public uint dwMatchID;
		public DataVersion stReqVersion;
		public CSNtyPVPMatchReadyPara()
		{
			// Created up front so pack and unpack can call into it without a null check.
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
			// A cutVer of 0 means the newest layout, and anything above CURRVERSION is lowered to
			// it, so 60 becomes 53.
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
			// With cutVer 45 this block is skipped and only dwMatchID goes into the buffer.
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
				// Below version 53 the buffer holds no version data, so construct() is called on
				// the field instead of reading it.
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
