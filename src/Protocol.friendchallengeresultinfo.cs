/*
 * Serializes the outcome of a friend challenge as one bWin byte followed by two
 * FriendChallengeData records, stMyInfo then stFriendInfo, and unpack reads the same sequence.
 * Both records receive the same normalized cutVer, so both use one layout. For example, cutVer 3
 * drops dwRacerID from both records, while 0 or 5 keeps it in both.
 */
namespace Protocol
{
	public class FriendChallengeResultInfo
	{
		public FriendChallengeResultInfo()
		{
			this.stMyInfo = new FriendChallengeData();
			this.stFriendInfo = new FriendChallengeData();
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; 
			return error;
		}
		
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)  
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// bWin is stored as a raw byte, and its value is not range-checked.
			error = destBuf.writeUInt8( this.bWin);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = this.stMyInfo.pack( ref destBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			// If stMyInfo fails, stFriendInfo is not attempted.
			error = this.stFriendInfo.pack( ref destBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			return error;
			
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)  
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			
			error = srcBuf.readUInt8( ref this.bWin);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = this.stMyInfo.unpack( ref srcBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			// stFriendInfo is read only after stMyInfo has been read successfully, in the same
			// order pack wrote them.
			error = this.stFriendInfo.unpack( ref srcBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			return error;
		}
		
		public byte bWin;
		public FriendChallengeData stMyInfo;
		public FriendChallengeData stFriendInfo;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 5;
	}
}
