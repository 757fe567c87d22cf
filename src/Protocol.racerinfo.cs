/*
 * Serializes one racer record whose layout grows with version. At every version it carries dwID,
 * bLevel and up to 100 regular skills. DF skills are added from version 76, a random-skill flag
 * and optional record from 181, and an NPC-to-oil flag and optional record from 508. Each optional
 * record follows its flag byte and is present only when that flag equals 1. unpack mirrors pack
 * step by step, and for parts that cutVer excludes it sets counts and flags to 0 or calls
 * construct() instead of reading.
 */
namespace Protocol
{
	public class RacerInfo
	{
		public RacerInfo()
		{
			// The constructor preallocates 100 regular and 50 DF skill slots plus both optional
			// records, so later indexing and nested calls need no allocation.
			this.astRacerSkillInfo= new RacerSkillInfo[100];
			for (int i=0; i<100;++i)
			{
				this.astRacerSkillInfo[i] = new RacerSkillInfo();
			}
			this.astRacerDFSkillInfo= new RacerDFSkillInfo[50];
			for (int i=0; i<50;++i)
			{
				this.astRacerDFSkillInfo[i] = new RacerDFSkillInfo();
			}
			this.stRacerRandomSkillInfo = new RacerRandomSkillInfo();
			this.stRacerNpcToOilSkillInfo = new RacerNpcToOilSkillInfo();
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; 
			return error;
		}
		
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)  
		{
			tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Example: cutVer 200 is kept, so DF skills and the random-skill part are written but
			// the NPC-to-oil part (508) is not; cutVer 0, or anything above 508, means all parts.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			error = destBuf.writeUInt32( this.dwID);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = destBuf.writeUInt8( this.bLevel);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			
			error = destBuf.writeUInt8( this.bSkillInfoNum);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			// The regular skill count is checked only after it has been written; a count over 100
			// fails with TDR_ERR_REFER_SURPASS_COUNT.
			if (100 < this.bSkillInfoNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			
			for (int i=0; i< this.bSkillInfoNum && i < 100; ++i)
			{
				error = this.astRacerSkillInfo[i].pack( ref destBuf, cutVer);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
			}
			// The DF count and the DF entries share version 76, so below 76 neither is written,
			// whatever bDFSkillInfoNum holds.
			if( cutVer >= VERSION_bDFSkillInfoNum )
			{
				
				error = destBuf.writeUInt8( this.bDFSkillInfoNum);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			
			if( cutVer >= VERSION_astRacerDFSkillInfo )
			{
				if (50 < this.bDFSkillInfoNum)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				
				for (int i=0; i< this.bDFSkillInfoNum && i < 50; ++i)
				{
					error = this.astRacerDFSkillInfo[i].pack( ref destBuf, cutVer);
					if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return error;
					}
				}

			}
			
			if( cutVer >= VERSION_bIsOwnRandomSkill )
			{
				
				error = destBuf.writeUInt8( this.bIsOwnRandomSkill);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			
			// The flag is compared to exactly 1, so 0, 2 or any other value means no random-skill
			// record follows. unpack applies the same test to the flag it has just read, so the
			// flag must come before the record.
			if( cutVer >= VERSION_stRacerRandomSkillInfo && this.bIsOwnRandomSkill == 1 )
			{
				error = this.stRacerRandomSkillInfo.pack( ref destBuf, cutVer);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
			}

			if( cutVer >= VERSION_bIsOwnNpcToOilSkill )
			{
				
				error = destBuf.writeUInt8( this.bIsOwnNpcToOilSkill);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			
			// The same rule applies to the NPC-to-oil record: it is written only when cutVer
			// reaches 508 and the flag is exactly 1.
			if( cutVer >= VERSION_stRacerNpcToOilSkillInfo && this.bIsOwnNpcToOilSkill == 1 )
			{
				error = this.stRacerNpcToOilSkillInfo.pack( ref destBuf, cutVer);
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

			
			error = srcBuf.readUInt32( ref this.dwID);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt8( ref this.bLevel);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}


			
			error = srcBuf.readUInt8( ref this.bSkillInfoNum);
			if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return error;
			}

			if (100 < this.bSkillInfoNum)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			
			for (int i=0; i< this.bSkillInfoNum && i < 100; ++i)
			{
				error = this.astRacerSkillInfo[i].unpack( ref srcBuf, cutVer);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}
			}
			if( cutVer >= VERSION_bDFSkillInfoNum )
			{
				
				error = srcBuf.readUInt8( ref this.bDFSkillInfoNum);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			else
			{
				// A stream below version 76 has no DF count, so it reads as 0.
				this.bDFSkillInfoNum = 0;
			}
			
			if( cutVer >= VERSION_astRacerDFSkillInfo )
			{
				// unpack checks the bound on the count it just read, or on the 0 it set, before
				// indexing the 50-slot array.
				if (50 < this.bDFSkillInfoNum)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				
				for (int i=0; i< this.bDFSkillInfoNum && i < 50; ++i)
				{
					error = this.astRacerDFSkillInfo[i].unpack( ref srcBuf, cutVer);
					if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return error;
					}
				}

			}
			else
			{
				
				// For older streams, DF slots up to the count are set up with construct() instead
				// of being read, and nothing is taken from srcBuf.
				if (50 < this.bDFSkillInfoNum)
				{
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				
				for (int i=0; i< this.bDFSkillInfoNum && i < 50; ++i)
				{
					error = this.astRacerDFSkillInfo[i].construct();
					if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return error;
					}
				}

			}

			if( cutVer >= VERSION_bIsOwnRandomSkill )
			{
				
				error = srcBuf.readUInt8( ref this.bIsOwnRandomSkill);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			else
			{
				// Streams below 181 carry no random-skill flag; treating it as 0 means no
				// random-skill record is expected.
				this.bIsOwnRandomSkill = 0;
			}
			
			if( cutVer >= VERSION_stRacerRandomSkillInfo )
			{
				// The record is read only if the flag read above is exactly 1; otherwise
				// stRacerRandomSkillInfo keeps whatever it held.
				if(this.bIsOwnRandomSkill == 1 )
				{
					error = this.stRacerRandomSkillInfo.unpack( ref srcBuf, cutVer);
					if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return error;
					}
				}

			}
			else
			{
				// For streams too old to hold the record, it is set up with construct() instead of
				// being read.
				if(this.bIsOwnRandomSkill == 1 )
				{
					error = this.stRacerRandomSkillInfo.construct();
					if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return error;
					}
				}

			}

			if( cutVer >= VERSION_bIsOwnNpcToOilSkill )
			{
				
				error = srcBuf.readUInt8( ref this.bIsOwnNpcToOilSkill);
				if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return error;
				}

			}
			else
			{
				// Below 508 the NPC-to-oil flag reads as 0.
				this.bIsOwnNpcToOilSkill = 0;
			}
			
			if( cutVer >= VERSION_stRacerNpcToOilSkillInfo )
			{
				// This test depends on the flag value obtained just above, so reading the flag
				// must stay ahead of this block.
				if(this.bIsOwnNpcToOilSkill == 1 )
				{
					error = this.stRacerNpcToOilSkillInfo.unpack( ref srcBuf, cutVer);
					if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return error;
					}
				}

			}
			else
			{
				if(this.bIsOwnNpcToOilSkill == 1 )
				{
					error = this.stRacerNpcToOilSkillInfo.construct();
					if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return error;
					}
				}

			}

			return error;
		}
		
		public uint dwID;
		public byte bLevel;
		public byte bSkillInfoNum;
		public RacerSkillInfo[] astRacerSkillInfo;
		public byte bDFSkillInfoNum;
		public RacerDFSkillInfo[] astRacerDFSkillInfo;
		public byte bIsOwnRandomSkill;
		public RacerRandomSkillInfo stRacerRandomSkillInfo;
		public byte bIsOwnNpcToOilSkill;
		public RacerNpcToOilSkillInfo stRacerNpcToOilSkillInfo;
		/// <summary>
		/// Accepted cutVer runs from 1 to 508. Each count or flag shares its version with its data,
		/// so whenever the count or flag is present, the version gate for its data is open too.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 508;
		public static readonly uint VERSION_bDFSkillInfoNum = 76;
		public static readonly uint VERSION_astRacerDFSkillInfo = 76;
		public static readonly uint VERSION_bIsOwnRandomSkill = 181;
		public static readonly uint VERSION_stRacerRandomSkillInfo = 181;
		public static readonly uint VERSION_bIsOwnNpcToOilSkill = 508;
		public static readonly uint VERSION_stRacerNpcToOilSkillInfo = 508;
	}
}
