/*
 * Converts the response to a match-list request to and from a TDR buffer. The wire order is: a
 * PromptInfo result, a one-byte match count, that many PVPMatchInfo entries, and then one
 * bGamePlay byte. Cut versions run from 42 to 240, and every field is always present. The clamped
 * cutVer is passed to each nested object, so each picks its own layout. The count is checked
 * against the fixed capacity of 12 in both directions. Because the list length varies, the
 * position of bGamePlay depends on bMatchNum.
 */
namespace Protocol
{
	public class CSResGetPVPMatchInfoPara
	{
		public PromptInfo stResultInfo;
		public byte bMatchNum;
		public PVPMatchInfo[] astPVPMatchInfo;
		public byte bGamePlay;
		public CSResGetPVPMatchInfoPara()
		{
			stResultInfo = new PromptInfo();
			// Every slot is filled ahead of time, so unpack can read into astPVPMatchInfo[i]
			// without allocating. The capacity of 12 matches the limit checked in pack and unpack.
			astPVPMatchInfo = new PVPMatchInfo[12];
			for (int i = 0; i < 12; i++)
			{
				astPVPMatchInfo[i] = new PVPMatchInfo();
			}
		}

		public static readonly uint BASEVERSION = 42;

		public static readonly uint CURRVERSION = 240;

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
			ret = stResultInfo.pack( ref destBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// The count byte is written before the limit is checked, so when the limit fails that
			// byte is already in the buffer as the error is returned.
			ret = destBuf.writeUInt8( bMatchNum );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if( 12 < bMatchNum )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Only the first bMatchNum entries are written; the rest of the array is not
			// serialized. With bMatchNum 3, entries 0, 1 and 2 go out, followed by bGamePlay.
			for( int i = 0; i < bMatchNum; i++ )
			{
				ret = astPVPMatchInfo[i].pack( ref destBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			ret = destBuf.writeUInt8( bGamePlay );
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
			ret = stResultInfo.unpack( ref srcBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			ret = srcBuf.readUInt8( ref bMatchNum );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// Checking before the loop keeps i below 12, so a count byte of 200 from the buffer
			// returns TDR_ERR_REFER_SURPASS_COUNT instead of indexing past the array.
			if( 12 < bMatchNum )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < bMatchNum; i++ )
			{
				ret = astPVPMatchInfo[i].unpack( ref srcBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			// Read only after all the entries, since pack writes it after the list.
			ret = srcBuf.readUInt8( ref bGamePlay );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			return ret;
		}
	}
}
