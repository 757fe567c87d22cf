/*
 * Serializes a versioned set of per-racer DF skill lists: dwVersion, the nested stClientVersion, a
 * count byte bRacerNum, then that many RacerDFVisbleSkillInfo entries from a fixed array of 30.
 * unpack reads the same sequence. The accepted range of 77 to 112 matches that of
 * RacerDFVisbleSkillInfo, so a cutVer that passes here also passes each entry's own range check.
 * With full arrays, the nested data can reach 30 racers of 50 skills each.
 */
namespace Protocol
{
	public class RacerDFSkillArray
	{
		public RacerDFSkillArray()
		{
			this.stClientVersion = new DataVersion();
			// All 30 slots, each with its own 50-entry skill array, are built up front, so pack
			// and unpack can index them without allocating.
			this.astRacerDFVisbleSkillInfo= new RacerDFVisbleSkillInfo[30];
			for (int i=0; i<30;++i)
			{
				this.astRacerDFVisbleSkillInfo[i] = new RacerDFVisbleSkillInfo();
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
			
			error = destBuf.writeUInt32( this.dwVersion);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			// stClientVersion receives the normalized cutVer, which by now lies between 77 and
			// 112.
			error = this.stClientVersion.pack( ref destBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = destBuf.writeUInt8( this.bRacerNum);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			// The check follows the write, so an over-limit count has already been written before
			// the error is returned.
			if (30 < this.bRacerNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			
			// Each entry packs its own racer id, skill count and skills; the first failing entry
			// stops the whole array.
			for (int i=0; i< this.bRacerNum && i < 30; ++i)
			{
				error = this.astRacerDFVisbleSkillInfo[i].pack( ref destBuf, cutVer);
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

			
			error = srcBuf.readUInt32( ref this.dwVersion);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			error = this.stClientVersion.unpack( ref srcBuf, cutVer);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt8( ref this.bRacerNum);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			// A count above 30 is rejected before any slot is indexed.
			if (30 < this.bRacerNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			
			// Slots at or beyond bRacerNum keep their previous contents after unpack.
			for (int i=0; i< this.bRacerNum && i < 30; ++i)
			{
				error = this.astRacerDFVisbleSkillInfo[i].unpack( ref srcBuf, cutVer);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
			}

			
			return error;
		}
		
		public uint dwVersion;
		public DataVersion stClientVersion;
		public byte bRacerNum;
		public RacerDFVisbleSkillInfo[] astRacerDFVisbleSkillInfo;
		public static readonly uint BASEVERSION = 77;
		public static readonly uint CURRVERSION = 112;
	}
}
