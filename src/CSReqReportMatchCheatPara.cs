/*
 * Converts a cheat report to and from a TDR buffer. The report holds a match id, a target uid, and
 * a block of match details: match, car and racer ids, a score and a DataVersion. Its accepted cut
 * versions run from 33 to 52. The first two ids are always on the wire. The five detail fields are
 * handled only at version 52, and unpack fills them with defaults when the layout is older. pack
 * and unpack must list the fields in the same order with the same gates.
 */
namespace Protocol
{
	public class CSReqReportMatchCheatPara
	{
		public uint dwMatchID;
		public uint dwDstUID;
		public uint dwPVPMatchID;
		public uint dwPVPCarID;
		public uint dwPVPRacerID;
		public uint dwPVPScore;
		public DataVersion stPVPMatchVersion;
		public CSReqReportMatchCheatPara()
		{
			// Allocated here because the nested version's pack, unpack and construct are called on
			// it directly.
			stPVPMatchVersion = new DataVersion();
		}

		/// <summary>
		/// This message accepts cut versions from 33, lower than the match messages that start at
		/// 42.
		/// </summary>
		public static readonly uint BASEVERSION = 33;

		public static readonly uint CURRVERSION = 52;

		public static readonly uint VERSION_dwPVPMatchID = 52;
		public static readonly uint VERSION_dwPVPCarID = 52;
		public static readonly uint VERSION_dwPVPRacerID = 52;
		public static readonly uint VERSION_dwPVPScore = 52;
		public static readonly uint VERSION_stPVPMatchVersion = 52;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// For example, 0 and 70 both become 52, while 20 is later rejected for being under 33.
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// dwMatchID and then dwDstUID are written for every accepted version, ahead of any
			// gated field.
			ret = destBuf.writeUInt32( dwMatchID );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			ret = destBuf.writeUInt32( dwDstUID );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// The five gates below all use version 52. With cutVer 40 none of them is written, so
			// the buffer holds only the two leading ids.
			if( VERSION_dwPVPMatchID <= cutVer )
			{
				ret = destBuf.writeUInt32( dwPVPMatchID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			if( VERSION_dwPVPCarID <= cutVer )
			{
				ret = destBuf.writeUInt32( dwPVPCarID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			if( VERSION_dwPVPRacerID <= cutVer )
			{
				ret = destBuf.writeUInt32( dwPVPRacerID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			if( VERSION_dwPVPScore <= cutVer )
			{
				ret = destBuf.writeUInt32( dwPVPScore );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			// The same clamped cutVer is passed to the nested object, so it writes itself for the
			// same version as its parent.
			if( VERSION_stPVPMatchVersion <= cutVer )
			{
				ret = stPVPMatchVersion.pack( ref destBuf, cutVer );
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
			ret = srcBuf.readUInt32( ref dwDstUID );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// Each gate here mirrors the matching gate in pack, so the reader consumes the same
			// fields the writer produced.
			if( VERSION_dwPVPMatchID <= cutVer )
			{
				ret = srcBuf.readUInt32( ref dwPVPMatchID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				// The field is absent from layouts before version 52, so it is set to 0 instead of
				// keeping an earlier value; the next three fields follow the same rule.
				dwPVPMatchID = 0;
			}
			if( VERSION_dwPVPCarID <= cutVer )
			{
				ret = srcBuf.readUInt32( ref dwPVPCarID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				dwPVPCarID = 0;
			}
			if( VERSION_dwPVPRacerID <= cutVer )
			{
				ret = srcBuf.readUInt32( ref dwPVPRacerID );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				dwPVPRacerID = 0;
			}
			if( VERSION_dwPVPScore <= cutVer )
			{
				ret = srcBuf.readUInt32( ref dwPVPScore );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				dwPVPScore = 0;
			}
			if( VERSION_stPVPMatchVersion <= cutVer )
			{
				ret = stPVPMatchVersion.unpack( ref srcBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			else
			{
				// The nested version has no data in older layouts, so construct() is called on it
				// instead of reading it.
				ret = stPVPMatchVersion.construct();
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			return ret;
		}
	}
}
