/*
 * Serializes a set of configuration records to and from TDR buffers. In each class, pack writes
 * the public fields in declaration order and unpack reads them back in the same order. Outer
 * records pass their nested records the same clamped version number, so one call on NobleCfg or
 * STRelayModeCfg walks the whole tree. Variable-length parts go out as a count byte followed by
 * that many elements from a preallocated fixed array. Fields added in later versions are written
 * or read only when the version reaches their threshold, and every step stops at the first
 * non-success code and returns it.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// Three scalar fields sent as one byte followed by two 32-bit values; it is used as the
	/// element type of STJewelAttriPriceCfg's array.
	/// </summary>
	public class STLockJewelAttriCfg
	{
		 public byte bLockAttriNum;
		 public uint dwLockTrophy;
		 public uint dwLockGold;
		public STLockJewelAttriCfg()
		{
		}


		/// <summary>
		/// BASEVERSION and CURRVERSION bound the accepted cutVer. Both are 191 here, so after
		/// clamping only 191 remains, and a cutVer from 1 to 190 fails with
		/// TDR_ERR_CUTVER_TOO_SMALL.
		/// </summary>
		public static readonly uint BASEVERSION = 191;
		public static readonly uint CURRVERSION = 191;

		/// <summary>
		/// Does no work and always returns TDR_NO_ERROR; the fields stay at their defaults until
		/// they are set or unpacked.
		/// </summary>
		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		/// <summary>
		/// Writes bLockAttriNum, dwLockTrophy and dwLockGold in that order. unpack must read the
		/// same sequence, so reordering here without changing unpack breaks decoding.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				// A cutVer of 0 means the newest layout, and a peer asking for a newer layout than
				// this class knows also gets CURRVERSION; for example, 0 and 300 both become 191.
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				// Reached only for versions from 1 up to BASEVERSION minus one, which predate this
				// record's layout.
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			// The first failing write ends the method with that write's code, and the later fields
			// are not written.
			iRet = destBuf.writeUInt8(bLockAttriNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt32(dwLockTrophy );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt32(dwLockGold );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			return iRet;
		}

		/// <summary>
		/// Fills the fields in place from srcBuf in the order pack writes them. If a read fails,
		/// the fields before it already hold new values and the rest keep their old ones.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bLockAttriNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwLockTrophy );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwLockGold );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// A counted list of up to four STLockJewelAttriCfg entries, sent as the count byte followed by
	/// that many entries.
	/// </summary>
	public class STJewelAttriPriceCfg
	{
		 public byte bLockJewelAttriCfgNum;
		 public STLockJewelAttriCfg[] astLockJewelAttriCfg;
		public STJewelAttriPriceCfg()
		{
			// All four slots are created up front so unpack can fill them in place without
			// allocating; the size must match the limit of 4 checked in pack and unpack.
			astLockJewelAttriCfg = new STLockJewelAttriCfg[4];	
			for (int i = 0; i < 4; ++i)
			{
				astLockJewelAttriCfg[i] = new STLockJewelAttriCfg();
			}
		}


		public static readonly uint BASEVERSION = 191;
		public static readonly uint CURRVERSION = 191;

		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			iRet = destBuf.writeUInt8(bLockJewelAttriCfgNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			                                        
                    // A count above the array size is refused with TDR_ERR_REFER_SURPASS_COUNT
                    // before any element is accessed, so the loop below cannot index past the four
                    // slots.
                    if( 4 < bLockJewelAttriCfgNum )                           
                    {                                                         
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    // Only the first bLockJewelAttriCfgNum slots are sent; with a count of 2,
                    // elements 0 and 1 are packed and elements 2 and 3 are ignored.
                    for (int i=0; i<bLockJewelAttriCfgNum; ++i)
			{
			   // Passes on the already clamped cutVer so each element applies the same version
			   // rules.
			   iRet = astLockJewelAttriCfg[i].pack(ref destBuf, cutVer);                        
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			    }	
			}
			    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bLockJewelAttriCfgNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			  // A count read from the buffer that is above 4 is rejected before the loop indexes
			  // the array.
			  if( 4 < bLockJewelAttriCfgNum )                          
               {                                                        
                   return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
               }
               // Slots at or beyond the count are not read and keep whatever values they held
               // before.
               for (int i = 0; i < bLockJewelAttriCfgNum; ++i)
			{
			   iRet = astLockJewelAttriCfg[i].unpack(ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			    }	
			}
			  
			return iRet;
		}
	}
	/// <summary>
	/// Three one-byte fields that start at version 194, so any cutVer from 1 to 193 is refused.
	/// </summary>
	public class STJewelLvlWithAttriNumCfg
	{
		 public byte bJewelLowLvl;
		 public byte bJewelHighLvl;
		 public byte bOwnAttriNum;
		public STJewelLvlWithAttriNumCfg()
		{
		}


		public static readonly uint BASEVERSION = 194;
		public static readonly uint CURRVERSION = 194;

		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			// Low level, high level and attribute count go out as three consecutive bytes; unpack
			// reads them back in this order.
			iRet = destBuf.writeUInt8(bJewelLowLvl );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bJewelHighLvl );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bOwnAttriNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bJewelLowLvl );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bJewelHighLvl );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bOwnAttriNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// Six single-byte fields followed by one 32-bit value, all present since version 235.
	/// </summary>
	public class STRelayConditionCfg
	{
		 public byte bCarMinNum;
		 public byte bCarMaxNum;
		 public byte bMasterCarNum;
		 public byte bMasterCarPara;
		 public byte bCarLowRate;
		 public byte bCarHighRate;
		 public uint dwCarLowCombatValue;
		public STRelayConditionCfg()
		{
		}


		public static readonly uint BASEVERSION = 235;
		public static readonly uint CURRVERSION = 235;

		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			iRet = destBuf.writeUInt8(bCarMinNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bCarMaxNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bMasterCarNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bMasterCarPara );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bCarLowRate );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bCarHighRate );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			// dwCarLowCombatValue is the only 32-bit field and goes last, which matches the read
			// order in unpack.
			iRet = destBuf.writeUInt32(dwCarLowCombatValue );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bCarMinNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bCarMaxNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bMasterCarNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bMasterCarPara );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bCarLowRate );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bCarHighRate );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwCarLowCombatValue );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			  
			return iRet;
		}
	}
	/// <summary>
	/// Combines a nested STRelayConditionCfg, two counted arrays and one trailing byte added at
	/// version 236.
	/// </summary>
	public class STRelayModeCfg
	{
		 public STRelayConditionCfg stRelayBaseCondCfg;
		 public byte bAssistVehicleNum;
		 public uint[] AssistVehicleIDArray;
		 public byte bSkillNum;
            public RelayModeSkillInfo[] astSkillInfoArray;
            public byte bAssistVehicleMaxNum;
		public STRelayModeCfg()
		{
			stRelayBaseCondCfg = new STRelayConditionCfg();
			// The capacities of 5 vehicle IDs and 10 skill entries must match the limits checked
			// during pack and unpack.
			AssistVehicleIDArray = new uint[5];	
			astSkillInfoArray = new RelayModeSkillInfo[10];	
			for (int i = 0; i < 10; ++i)
			{
				astSkillInfoArray[i] = new RelayModeSkillInfo();
			}
		}


		public static readonly uint BASEVERSION = 235;
		/// <summary>
		/// CURRVERSION is above BASEVERSION because bAssistVehicleMaxNum joins the layout at
		/// version 236, the value held in VERSION_bAssistVehicleMaxNum.
		/// </summary>
		public static readonly uint CURRVERSION = 236;
		public static readonly uint VERSION_bAssistVehicleMaxNum = 236;

		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			// The nested record goes first and receives this method's cutVer. Given 236, it clamps
			// that down to its own 235 and still succeeds.
			iRet = stRelayBaseCondCfg.pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bAssistVehicleNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			                                        
                    // The limit of 5 matches the size of AssistVehicleIDArray; only the first
                    // bAssistVehicleNum IDs are written.
                    if( 5 < bAssistVehicleNum )                           
                    {                                                         
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    for (int i=0; i<bAssistVehicleNum; ++i)
			{

			  iRet = destBuf.writeUInt32(AssistVehicleIDArray[i] );
			  if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			  {
				  return iRet;
			  }				  					
			 }
			    
			// The skill count byte follows the vehicle IDs, and then up to ten skill records are
			// packed, each with the same cutVer.
			iRet = destBuf.writeUInt8(bSkillNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			                                        
                    if( 10 < bSkillNum )                           
                    {                                                         
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    for (int i=0; i<bSkillNum; ++i)
			{
			   iRet = astSkillInfoArray[i].pack(ref destBuf, cutVer);                        
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			    }	
			}
                
			   // The trailing byte is written only for a cutVer of 236 or later. A peer at 235
			   // gets the layout without it, while a cutVer of 0 clamps to 236 and includes it.
			   if (VERSION_bAssistVehicleMaxNum <= cutVer)
			   {
			       
			       iRet = destBuf.writeUInt8(bAssistVehicleMaxNum);
			       if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			       {
			           return iRet;
			       }
			   }
			    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Must be unpacked first, mirroring pack, because its bytes lead the record.
			iRet = stRelayBaseCondCfg.unpack(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bAssistVehicleNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			  if( 5 < bAssistVehicleNum )                          
               {                                                        
                   return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
               }
               // Only the first bAssistVehicleNum IDs are overwritten; later entries keep their
               // earlier values.
               for (int i = 0; i < bAssistVehicleNum; ++i)
			{

			 iRet = srcBuf.readUInt32(ref AssistVehicleIDArray[i] );
			  if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			  {
				  return iRet;
			  }				 
			}

			iRet = srcBuf.readUInt8(ref bSkillNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			  if( 10 < bSkillNum )                          
               {                                                        
                   return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
               }
               for (int i = 0; i < bSkillNum; ++i)
			{
			   iRet = astSkillInfoArray[i].unpack(ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			    }	
			}
                
			   // Read only when the layout for this cutVer includes it, using the same threshold
			   // as pack so that both sides stay aligned.
			   if (VERSION_bAssistVehicleMaxNum <= cutVer)
			   {
			       
			       iRet = srcBuf.readUInt8(ref bAssistVehicleMaxNum);
			       if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			       {
			           return iRet;
			       }
			   }
			   else
			   {
			       // Older layouts have no such byte, so it is reset to 0 rather than keeping a
			       // value from an earlier unpack.
			       bAssistVehicleMaxNum = 0;
			   }
			  
			return iRet;
		}
	}
	/// <summary>
	/// One level's values: seven scalars, a counted list of up to five AwardInfo records, and a
	/// trailing byte added at version 569.
	/// </summary>
	public class NobleInfo
	{
		 public byte bNobleLevel;
		 public uint dwNeedSaveValue;
		 public byte bBuyEnergyNum;
		 public byte bPlayStationEliteNum;
		 public byte bJewelLotteryDiscount;
		 public byte bStationEliteRefreshCDNum;
		 public byte bStationNormalPlayNum;
		 public byte bAwardNum;
		 public AwardInfo[] astAwardInfo;
		 public byte bAdditionalDailyBuyTCarPartNum;
		public NobleInfo()
		{
			// Five preallocated AwardInfo slots, matching the limit of 5 on bAwardNum.
			astAwardInfo = new AwardInfo[5];	
			for (int i = 0; i < 5; ++i)
			{
				astAwardInfo[i] = new AwardInfo();
			}
		}


		public static readonly uint BASEVERSION = 239;
		public static readonly uint CURRVERSION = 569;
		/// <summary>
		/// For example, a cutVer of 400 passes the BASEVERSION 239 check but is below 569, so pack
		/// omits bAdditionalDailyBuyTCarPartNum and unpack sets it to 0.
		/// </summary>
		public static readonly uint VERSION_bAdditionalDailyBuyTCarPartNum = 569;

		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			iRet = destBuf.writeUInt8(bNobleLevel );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			// dwNeedSaveValue is the only 32-bit field among the scalars; the others are single
			// bytes.
			iRet = destBuf.writeUInt32(dwNeedSaveValue );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bBuyEnergyNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bPlayStationEliteNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bJewelLotteryDiscount );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bStationEliteRefreshCDNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bStationNormalPlayNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bAwardNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			                                        
                    if( 5 < bAwardNum )                           
                    {                                                         
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    // Each award record is packed with the clamped cutVer, so it applies its own
                    // version checks.
                    for (int i=0; i<bAwardNum; ++i)
			{
			   iRet = astAwardInfo[i].pack(ref destBuf, cutVer);                        
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			    }	
			}
                
			   // Must stay after the award list, because unpack reads this byte at the same
			   // position.
			   if (VERSION_bAdditionalDailyBuyTCarPartNum <= cutVer)
			   {
			       
			       iRet = destBuf.writeUInt8(bAdditionalDailyBuyTCarPartNum);
			       if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			       {
			           return iRet;
			       }
			   }
			    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bNobleLevel );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwNeedSaveValue );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bBuyEnergyNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bPlayStationEliteNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bJewelLotteryDiscount );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bStationEliteRefreshCDNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bStationNormalPlayNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bAwardNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			  if( 5 < bAwardNum )                          
               {                                                        
                   return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
               }
               for (int i = 0; i < bAwardNum; ++i)
			{
			   // Awards at or beyond bAwardNum are not read and keep their earlier contents.
			   iRet = astAwardInfo[i].unpack(ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			    }	
			}
                
			   if (VERSION_bAdditionalDailyBuyTCarPartNum <= cutVer)
			   {
			       
			       iRet = srcBuf.readUInt8(ref bAdditionalDailyBuyTCarPartNum);
			       if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			       {
			           return iRet;
			       }
			   }
			   else
			   {
			       // Cleared so that a record decoded from an older layout does not keep a value
			       // from a previous unpack.
			       bAdditionalDailyBuyTCarPartNum = 0;
			   }
			  
			return iRet;
		}
	}
	/// <summary>
	/// Top of the noble tree: a 32-bit dwCfgVersion, a level count, and up to fifteen NobleInfo
	/// records.
	/// </summary>
	public class NobleCfg
	{
		 public uint dwCfgVersion;
		 public byte bLevelNum;
		 public NobleInfo[] astNobleInfo;
		public NobleCfg()
		{
			// Fifteen slots, matching the limit checked on bLevelNum.
			astNobleInfo = new NobleInfo[15];	
			for (int i = 0; i < 15; ++i)
			{
				astNobleInfo[i] = new NobleInfo();
			}
		}


		public static readonly uint BASEVERSION = 239;
		/// <summary>
		/// CURRVERSION equals NobleInfo's, so a cutVer of 0 becomes 569 and each level is packed
		/// with its trailing version-569 byte.
		/// </summary>
		public static readonly uint CURRVERSION = 569;

		public  TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			    
			iRet = destBuf.writeUInt32(dwCfgVersion );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			    
			iRet = destBuf.writeUInt8(bLevelNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			                                        
                    // More than fifteen levels is refused with TDR_ERR_REFER_SURPASS_COUNT before
                    // any NobleInfo is written.
                    if( 15 < bLevelNum )                           
                    {                                                         
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    for (int i=0; i<bLevelNum; ++i)
			{
			   iRet = astNobleInfo[i].pack(ref destBuf, cutVer);                        
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			    }	
			}
			    
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// 同时解决老客户端连接新服务器和新客户端连接老服务器的兼容性问题
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// dwCfgVersion is an ordinary data field read from the buffer and plays no part in
			// choosing cutVer.
			iRet = srcBuf.readUInt32(ref dwCfgVersion );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bLevelNum );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			  if( 15 < bLevelNum )                          
               {                                                        
                   return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
               }
               // Levels at or beyond bLevelNum are not read and keep their earlier contents.
               for (int i = 0; i < bLevelNum; ++i)
			{
			   iRet = astNobleInfo[i].unpack(ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			    {
				    return iRet;
			    }	
			}
			  
			return iRet;
		}
	}

}
