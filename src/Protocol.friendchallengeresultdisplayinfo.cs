/*
 * Serializes a challenge result for display: the nested stResultInfo, then dwAwardGold, then the
 * nested stMailVersion. unpack reads the same three items in the same order. No field here is
 * version-gated: cutVer is only normalized and passed down, so any layout change comes from the
 * nested types. The constructor creates both nested objects, and pack and unpack use them
 * directly, so they must not be set to null.
 */
namespace Protocol
{
	public class FriendChallengeResultDisplayInfo
	{
		public FriendChallengeResultDisplayInfo()
		{
			this.stResultInfo = new FriendChallengeResultInfo();
			this.stMailVersion = new DataVersion();
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; 
			return error;
		}
		
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)  
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Normalizing here caps what the nested records receive at 5: a cutVer of 0 or 40
			// reaches them as 5.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			error = this.stResultInfo.pack( ref destBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = destBuf.writeUInt32( this.dwAwardGold);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			// stMailVersion comes after dwAwardGold; changing this order breaks streams read by
			// unpack.
			error = this.stMailVersion.pack( ref destBuf, cutVer);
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

			
			// A failure inside stResultInfo returns before dwAwardGold is read, so the later
			// fields keep their previous values.
			error = this.stResultInfo.unpack( ref srcBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt32( ref this.dwAwardGold);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = this.stMailVersion.unpack( ref srcBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			return error;
		}
		
		public FriendChallengeResultInfo stResultInfo;
		public uint dwAwardGold;
		public DataVersion stMailVersion;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 5;
	}
}
