/*
 * Converts the response to a take-match-award request to and from a TDR buffer. The wire order is:
 * a PromptInfo result, a mail DataVersion, a one-byte award count, and that many AwardInfo
 * entries. Accepted cut versions run from 26 to 184, and every field is present for all of them.
 * The clamped cutVer is passed to every nested object. The count is checked against the fixed
 * capacity of 5 in both directions, and the entry loops must stay in step with it.
 */
namespace Protocol
{
	public class CSResTakeMatchAwardPara
	{
		public PromptInfo stResultInfo;
		public DataVersion stMailVersion;
		public byte bAttachAwardNum;
		public AwardInfo[] astAttachAward;
		public CSResTakeMatchAwardPara()
		{
			stResultInfo = new PromptInfo();
			stMailVersion = new DataVersion();
			// All five slots are created ahead of time, so unpack can read into any index below
			// the count without allocating. The size 5 matches the limit checked in pack and
			// unpack.
			astAttachAward = new AwardInfo[5];
			for (int i = 0; i < 5; i++)
			{
				astAttachAward[i] = new AwardInfo();
			}
		}

		public static readonly uint BASEVERSION = 26;

		public static readonly uint CURRVERSION = 184;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// For example, 0 and 300 both become 184, while 20 is later refused for being under
			// 26.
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
			// The mail version is written for every accepted version, right after the result block
			// and before the count.
			ret = stMailVersion.pack( ref destBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			ret = destBuf.writeUInt8( bAttachAwardNum );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// The count byte is already in the buffer when this check fails, so the error leaves a
			// partial message behind.
			if( 5 < bAttachAwardNum )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Only the first bAttachAwardNum slots are written; with a count of 2, entries 0 and 1
			// go out and the remaining three are skipped.
			for( int i = 0; i < bAttachAwardNum; i++ )
			{
				ret = astAttachAward[i].pack( ref destBuf, cutVer );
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
			ret = stMailVersion.unpack( ref srcBuf, cutVer );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			ret = srcBuf.readUInt8( ref bAttachAwardNum );
			if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// Checking before the loop keeps i below 5, so a count byte of 9 from the buffer
			// returns TDR_ERR_REFER_SURPASS_COUNT instead of indexing past the array.
			if( 5 < bAttachAwardNum )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < bAttachAwardNum; i++ )
			{
				// Slots at or beyond the count keep whatever they held before.
				ret = astAttachAward[i].unpack( ref srcBuf, cutVer );
				if( tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret )
				{
					return ret;
				}
			}
			return ret;
		}
	}
}
