/*
 * Converts a join-match request, holding match, car and racer ids, to and from a TDR buffer. Both
 * methods clamp cutVer so that 0 or any value above 52 means 52, and they reject values under 42.
 * dwMatchID is always present, while dwCarID and dwRacerID follow only for version 52. When
 * reading an older layout, unpack sets the two missing ids to 0. The order of fields must stay the
 * same in pack and unpack.
 */
namespace Protocol
{
	public class CSReqJoinPVPMatchPara
	{
		public uint dwMatchID;
		public uint dwCarID;
		public uint dwRacerID;
		public CSReqJoinPVPMatchPara()
		{
		}

		public static readonly uint BASEVERSION = 42;

		/// <summary>
		/// Both newer ids appear on the wire only at this version, so any cutVer from 42 to 51
		/// yields a buffer with dwMatchID alone.
		/// </summary>
		public static readonly uint CURRVERSION = 52;

		public static readonly uint VERSION_dwCarID = 52;
		public static readonly uint VERSION_dwRacerID = 52;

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
			// With cutVer 52 the three ids are written in the order match, car, racer.
			if( VERSION_dwCarID <= cutVer )
			{
				ret = destBuf.writeUInt32( dwCarID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			if( VERSION_dwRacerID <= cutVer )
			{
				ret = destBuf.writeUInt32( dwRacerID );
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
			if( VERSION_dwCarID <= cutVer )
			{
				ret = srcBuf.readUInt32( ref dwCarID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				// A buffer written below version 52 has no car id, so the field is set to 0 rather
				// than keeping its previous value.
				dwCarID = 0;
			}
			if( VERSION_dwRacerID <= cutVer )
			{
				ret = srcBuf.readUInt32( ref dwRacerID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				// Set to 0 for the same reason, so an object reused across older messages does not
				// keep an earlier racer id.
				dwRacerID = 0;
			}
			return ret;
		}
	}
}
