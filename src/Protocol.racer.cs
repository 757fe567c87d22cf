/*
 * Serializes one racer's list of DF skills: dwRacerID, a count byte bSkillNum, then that many
 * RacerDFSkillInfo entries taken from a fixed array of 50 that the constructor fills. Only
 * versions 77 through 112 are accepted, and anything below 77 after normalization returns
 * TDR_ERR_CUTVER_TOO_SMALL. pack and unpack walk the same sequence.
 */
namespace Protocol
{
	public class RacerDFVisbleSkillInfo
	{
		public RacerDFVisbleSkillInfo()
		{
			this.astRacerDFSkillInfo= new RacerDFSkillInfo[50];
			for (int i=0; i<50;++i)
			{
				this.astRacerDFSkillInfo[i] = new RacerDFSkillInfo();
			}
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
			
			error = destBuf.writeUInt32( this.dwRacerID);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			// The count is written before it is checked, so a count over 50 fails only after its
			// byte has already been written to destBuf.
			error = destBuf.writeUInt8( this.bSkillNum);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			if (50 < this.bSkillNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			
			// Only the first bSkillNum entries are sent. With bSkillNum 3, the output is the id,
			// the byte 3, and entries 0, 1 and 2.
			for (int i=0; i< this.bSkillNum && i < 50; ++i)
			{
				error = this.astRacerDFSkillInfo[i].pack( ref destBuf, cutVer);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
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

			
			error = srcBuf.readUInt32( ref this.dwRacerID);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt8( ref this.bSkillNum);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			// A received count above 50 is rejected before any entry is read, because the array
			// holds only 50 slots.
			if (50 < this.bSkillNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			
			// Entries past the received count keep their previous contents; they are not cleared.
			for (int i=0; i< this.bSkillNum && i < 50; ++i)
			{
				error = this.astRacerDFSkillInfo[i].unpack( ref srcBuf, cutVer);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
			}

			
			return error;
		}
		
		public uint dwRacerID;
		public byte bSkillNum;
		public RacerDFSkillInfo[] astRacerDFSkillInfo;
		public static readonly uint BASEVERSION = 77;
		public static readonly uint CURRVERSION = 112;
	}
}
