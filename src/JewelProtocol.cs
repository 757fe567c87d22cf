/*
 * Each class holds one message body and converts it to and from a TDR buffer through a matching
 * pack/unpack pair that walks the fields in one fixed order. Both methods first clamp the caller's
 * cut version: zero, or anything above the class's CURRVERSION, becomes CURRVERSION, and anything
 * below BASEVERSION is rejected. The clamped value is passed down to nested structures, so they
 * are encoded at the same version. Fields tagged with a VERSION_ constant are written or read only
 * when the cut version reaches that constant, and unpack zeroes them otherwise. Every step stops
 * at the first non-success code and returns it unchanged.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol
{
	/// <summary>
	/// Response body with a result prompt, the jewel instance and type IDs, quality before and
	/// after, and the money and item usage arrays. Both version constants are 170, so it has no
	/// optional fields: every accepted cut version produces the same seven-field layout.
	/// </summary>
	public class CSResAdvanceJewelPara 
	{
		/// <summary>
		/// Nested structure that is packed first, so a reader must decode it before the plain
		/// fields that follow.
		/// </summary>
		public PromptInfo stResultInfo;
		public UInt64 ullInstanceID;
		public UInt32 dwJewelID;
		public byte bPreJewelQuality;
		public byte bCurJewelQuality;
		/// <summary>
		/// Both usage arrays go at the end of the layout, money first and then items; swapping them
		/// would misalign any peer decoding in the other order.
		/// </summary>
		public MoneyUseInfoArray stMoneyUseInfoArray;
		public ItemUseInfoArray stItemUseInfoArray;
		
		/// <summary>
		/// Allocates the nested structures here because pack and unpack call methods on them
		/// directly and never check for null.
		/// </summary>
		public CSResAdvanceJewelPara ()
		{
			stResultInfo = new PromptInfo();
			stMoneyUseInfoArray = new MoneyUseInfoArray();
			stItemUseInfoArray = new ItemUseInfoArray();
		}
		
		/// <summary>
		/// With BASEVERSION equal to CURRVERSION, any cut version above 170 is clamped back to 170.
		/// Any value from 1 to 169 is rejected.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 170;
		
		#region ITdrPackUnpack members
		
		
		/// <summary>
		/// Touches no field and always returns TDR_NO_ERROR. Calling it does not reset an instance
		/// to its defaults.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			return Ret;
		}

		/// <summary>
		/// Writes result info, instance ID, jewel ID, previous quality, current quality, money
		/// array, and item array in that order. If a step fails, the data already written stays in
		/// destBuf.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			// Example: a caller passing 0 or 189 has it replaced by 170 here. The nested packs
			// below then receive 170 instead of the caller's value.
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			// After the clamp, only a nonzero value under BASEVERSION can reach this check.
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The nested call gets the clamped cutVer, not the caller's original value.
			Ret = stResultInfo.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt64(ullInstanceID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt32(dwJewelID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			// The two quality bytes are written as previous, then current; unpack reads them in
			// the same order.
			Ret = destBuf.writeUInt8(bPreJewelQuality);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt8(bCurJewelQuality);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stItemUseInfoArray.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			// Every step has succeeded if execution reaches here, so Ret is TDR_NO_ERROR.
			return Ret;
			
		}

		/// <summary>
		/// Reads the fields in exactly the order pack writes them. On failure, the fields read so
		/// far keep their new values and the rest keep whatever they held before.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Decoded with the clamped version, so the nested layout matches what pack produced at
			// that version.
			Ret = stResultInfo.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt64(ref ullInstanceID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt32(ref dwJewelID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt8(ref bPreJewelQuality);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt8(ref bCurJewelQuality);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stItemUseInfoArray.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		#endregion

	} // End Class






	/// <summary>
	/// Request body of four plain values: instance ID, jewel ID, vehicle ID, and hole type, in that
	/// wire order. It has no optional fields.
	/// </summary>
	public class CSReqMountJewelPara 
	{
		public UInt64 ullInstanceID;
		public UInt32 dwJewelID;
		public UInt32 dwVehicleID;
		public byte bJewelHoleType;
		
		/// <summary>
		/// Empty constructor, because every field is a value type and there is nothing to allocate.
		/// </summary>
		public CSReqMountJewelPara ()
		{
		}
		
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 170;
		
		#region ITdrPackUnpack members
		
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			return Ret;
		}

		/// <summary>
		/// Layout is UInt64 instance ID, UInt32 jewel ID, UInt32 vehicle ID, UInt8 hole type. The
		/// read side has to use the same widths and order.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = destBuf.writeUInt64(ullInstanceID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt32(dwJewelID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt32(dwVehicleID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt8(bJewelHoleType);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		/// <summary>
		/// Mirror of pack. A short buffer makes one of the reads fail, and that error code is
		/// returned as is.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = srcBuf.readUInt64(ref ullInstanceID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt32(ref dwJewelID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt32(ref dwVehicleID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt8(ref bJewelHoleType);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		#endregion

	} // End Class




	/// <summary>
	/// Response body with the prompt, the vehicle refit state, a counted list of up to two jewels,
	/// and a combat value. Its layout grows with the version: 170 has only the first two
	/// structures, 174 adds the count and the jewels, and 189 adds the combat value.
	/// </summary>
	public class CSResMountJewelPara 
	{
		public PromptInfo stResultInfo;
		public VehicleRefit stCurVehicleInfo;
		/// <summary>
		/// Count of valid entries in astCurJewelInfo. Pack and unpack both reject any value above 2
		/// when the count field is in play.
		/// </summary>
		public byte bJewelNum;
		/// <summary>
		/// Fixed two-slot array. Only the first bJewelNum slots are serialized, and slots past the
		/// count are neither written nor cleared.
		/// </summary>
		public JewelInfo[] astCurJewelInfo;
		public UInt32 dwCurCombatValue;
		
		public CSResMountJewelPara ()
		{
			stResultInfo = new PromptInfo();
			stCurVehicleInfo = new VehicleRefit();
			// The size 2 here must match the `> 2` bound checks in pack and unpack, or the loops
			// could index past the array.
			astCurJewelInfo = new JewelInfo[2];
			for (int i = 0; i < 2; ++i)
			{
				astCurJewelInfo[i] = new JewelInfo();
			}
		}
		
		/// <summary>
		/// Version constants. For example, cut version 180 includes the count and the jewels but
		/// not the combat value, while 189 or above includes all three.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 189;
		public static readonly UInt32 VERSION_bJewelNum = 174;
		public static readonly UInt32 VERSION_astCurJewelInfo = 174;
		public static readonly UInt32 VERSION_dwCurCombatValue = 189;
		
		#region ITdrPackUnpack members
		
		
		/// <summary>
		/// Does nothing and returns success. It is also called on the array slots in the
		/// low-version branch of unpack.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			return Ret;
		}

		/// <summary>
		/// Writes the fixed prefix, then each versioned field only when cutVer reaches its
		/// constant. The output at 170 is therefore shorter than at 189.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = stResultInfo.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stCurVehicleInfo.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			// Below 174 the count is not written at all, and neither are the jewels, since both
			// constants are 174.
			if (cutVer >= VERSION_bJewelNum)
			{
			    Ret = destBuf.writeUInt8(bJewelNum);
			    if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			    {
			        return(Ret);
			    }
			}
			if (cutVer >= VERSION_astCurJewelInfo)
			{
			    // The bound check sits inside the version branch, so a bJewelNum above 2 is not
			    // rejected when packing below 174. It is simply omitted.
			    if(bJewelNum > 2)
			    {
			        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    }
			    // Example: with bJewelNum 1, only astCurJewelInfo[0] is written, and slot 1 is
			    // skipped whatever it holds.
			    for (int i = 0; i < bJewelNum; ++i)
			    {
			        Ret = astCurJewelInfo[i].pack(ref destBuf, cutVer);
			        if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			        {
			            return(Ret);
			        }
			    }
			}
			// The combat value appears only at 189. A reader at a lower version stops after the
			// jewels.
			if (cutVer >= VERSION_dwCurCombatValue)
			{
			    Ret = destBuf.writeUInt32(dwCurCombatValue);
			    if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			    {
			        return(Ret);
			    }
			}
			return Ret;
			
		}

		/// <summary>
		/// Decodes in pack's order. For versions that lack a field, it sets that field to a default
		/// instead of reading it, so the instance is not left with stale data in those fields.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = stResultInfo.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stCurVehicleInfo.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			if (cutVer >= VERSION_bJewelNum)
			{
			    Ret = srcBuf.readUInt8(ref bJewelNum);
			    if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			    {
			        return(Ret);
			    }
			}
			else
			{
			    // Below 174 the count is absent from the buffer, so it is forced to 0. This is
			    // what makes the later fallback loop run zero times.
			    bJewelNum = 0;
			}
			
			if (cutVer >= VERSION_astCurJewelInfo)
			{
			    // The count comes from the buffer, so it is checked before indexing to keep the
			    // loop inside the two-element array.
			    if(bJewelNum > 2)
			    {
			        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    }
			    for (int i = 0; i < bJewelNum; ++i)
			    {
			        // Example: when the count read is 2, both slots are decoded in order. When it
			        // is 0, no jewel data is consumed and both slots keep their previous contents.
			        Ret = astCurJewelInfo[i].unpack(ref srcBuf, cutVer);
			        if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			        {
			            return(Ret);
			        }
			    }
			}
			else
			{
                // Reached only when cutVer is below 174. bJewelNum was just set to 0 on that same
                // condition, so the loop runs zero times, and the bound check cannot fail here.
                if(bJewelNum > 2)
			    {
			        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			    }
			    for (int i = 0; i < bJewelNum; ++i)
			    {
			        Ret = astCurJewelInfo[i].construct();
			        if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			        {
			            return(Ret);
			        }
			    }
			}
			
			if (cutVer >= VERSION_dwCurCombatValue)
			{
			    Ret = srcBuf.readUInt32(ref dwCurCombatValue);
			    if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			    {
			        return(Ret);
			    }
			}
			else
			{
			    // At versions below 189 the combat value is not in the buffer, so it is reset to
			    // 0.
			    dwCurCombatValue = 0;
			}
			
			return Ret;
			
		}

		#endregion

	} // End Class



	/// <summary>
	/// Request body of three plain values. Its wire order is instance ID, hole type, vehicle ID,
	/// which differs from the mount request, where the vehicle ID comes before the hole type.
	/// </summary>
	public class CSReqTakeOffJewelPara 
	{
		public UInt64 ullInstanceID;
		public byte bJewelHoleType;
		public UInt32 dwVehicleID;
		
		public CSReqTakeOffJewelPara ()
		{
		}
		
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 170;
		
		#region ITdrPackUnpack members
		
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			return Ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = destBuf.writeUInt64(ullInstanceID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			// The single-byte hole type is written between the UInt64 and the UInt32. Any matching
			// decoder has to expect that order rather than the one in CSReqMountJewelPara.
			Ret = destBuf.writeUInt8(bJewelHoleType);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt32(dwVehicleID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		/// <summary>
		/// Reads the three fields back in pack's order and returns the first read error.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = srcBuf.readUInt64(ref ullInstanceID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt8(ref bJewelHoleType);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt32(ref dwVehicleID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		#endregion

	} // End Class




	/// <summary>
	/// Response body with the prompt, the vehicle refit state, one jewel structure, and a combat
	/// value added at version 189. Cut versions 170 to 188 carry only the three nested structures.
	/// </summary>
	public class CSResTakeOffJewelPara 
	{
		public PromptInfo stResultInfo;
		public VehicleRefit stCurVehicleInfo;
		public JewelInfo stCurJewelInfo;
		public UInt32 dwCurCombatValue;
		
		/// <summary>
		/// All three nested structures are allocated up front, because pack and unpack dereference
		/// them without checking.
		/// </summary>
		public CSResTakeOffJewelPara ()
		{
			stResultInfo = new PromptInfo();
			stCurVehicleInfo = new VehicleRefit();
			stCurJewelInfo = new JewelInfo();
		}
		
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 189;
		/// <summary>
		/// The only optional field. Any cut version from 170 to 188 leaves it out of the layout.
		/// </summary>
		public static readonly UInt32 VERSION_dwCurCombatValue = 189;
		
		#region ITdrPackUnpack members
		
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			return Ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = stResultInfo.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stCurVehicleInfo.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stCurJewelInfo.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			// Example: cutVer 180 stops after the jewel structure, and 0 or 189 and above appends
			// the combat value.
			if (cutVer >= VERSION_dwCurCombatValue)
			{
			    Ret = destBuf.writeUInt32(dwCurCombatValue);
			    if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			    {
			        return(Ret);
			    }
			}
			return Ret;
			
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = stResultInfo.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stCurVehicleInfo.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stCurJewelInfo.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			if (cutVer >= VERSION_dwCurCombatValue)
			{
			    Ret = srcBuf.readUInt32(ref dwCurCombatValue);
			    if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			    {
			        return(Ret);
			    }
			}
			else
			{
			    // Zeroed when the buffer's version predates the field, so a reused instance never
			    // reports an old combat value.
			    dwCurCombatValue = 0;
			}
			
			return Ret;
			
		}

		#endregion

	} // End Class



	/// <summary>
	/// Request body of four plain values: vehicle ID, hole type, and two item values used for the
	/// punch, in that wire order. It has no optional fields.
	/// </summary>
	public class CSReqPunchPara 
	{
		public UInt32 dwVehicleID;
		public byte bJewelHoleType;
		public UInt32 dwItemIDForPunch;
		public UInt32 dwItemValueForPunch;
		
		public CSReqPunchPara ()
		{
		}
		
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 170;
		
		#region ITdrPackUnpack members
		
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			return Ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Writes UInt32, UInt8, UInt32, UInt32. The single byte in second position has to line
			// up with the reader's layout.
			Ret = destBuf.writeUInt32(dwVehicleID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt8(bJewelHoleType);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt32(dwItemIDForPunch);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = destBuf.writeUInt32(dwItemValueForPunch);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		/// <summary>
		/// Mirror of pack. It returns on the first failed read, leaving the later fields unchanged.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = srcBuf.readUInt32(ref dwVehicleID);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt8(ref bJewelHoleType);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt32(ref dwItemIDForPunch);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
						    
			Ret = srcBuf.readUInt32(ref dwItemValueForPunch);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		#endregion

	} // End Class



	/// <summary>
	/// Response body of three nested structures: prompt, vehicle refit state, and item usage array.
	/// Both version constants are 170.
	/// </summary>
	public class CSResPunchPara 
	{
		public PromptInfo stResultInfo;
		public VehicleRefit stCurVehicleRefitInfo;
		public ItemUseInfoArray stItemUseInfoArray;
		
		public CSResPunchPara ()
		{
			stResultInfo = new PromptInfo();
			stCurVehicleRefitInfo = new VehicleRefit();
			stItemUseInfoArray = new ItemUseInfoArray();
		}
		
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 170;
		
		#region ITdrPackUnpack members
		
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			return Ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = stResultInfo.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			// The field is named differently from stCurVehicleInfo in the other responses, but it
			// has the same VehicleRefit type and occupies the same position after the prompt.
			Ret = stCurVehicleRefitInfo.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stItemUseInfoArray.pack(ref destBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		/// <summary>
		/// Unpacks the three structures in pack's order, passing the clamped version to each.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			
			TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;
				 
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
					
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			Ret = stResultInfo.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stCurVehicleRefitInfo.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			Ret = stItemUseInfoArray.unpack(ref srcBuf, cutVer);
			if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return(Ret);
			}
			
			return Ret;
			
		}

		#endregion

	} // End Class


    /// <summary>
    /// Request body of six always-present values followed by two flag bytes that were added at
    /// version 221. Cut versions from 170 to 220 omit both flags.
    /// </summary>
    public class CSReqResetAndLockJewelAttriPara
    {
        /// <summary>
        /// Plain payload value that is written and read like any other field. The cutVer checks
        /// never consult it, and it does not choose the layout.
        /// </summary>
        public UInt32 dwVersion;
        public UInt64 ullInstanceID;
        public UInt32 dwJewelID;
        public UInt64 ullConsumeJewelInsID;
        public UInt32 dwConsumeGold;
        public UInt32 dwConsumeTrophy;
        public byte bResetAttriFlag;
        public byte bLockAttriFlag;

        public CSReqResetAndLockJewelAttriPara()
        {
        }

        public static readonly UInt32 BASEVERSION = 170;
        /// <summary>
        /// CURRVERSION is 221, so a caller passing 0 gets both flags. Passing 200 gets the
        /// six-field form.
        /// </summary>
        public static readonly UInt32 CURRVERSION = 221;
        public static readonly UInt32 VERSION_bResetAttriFlag = 221;
        public static readonly UInt32 VERSION_bLockAttriFlag = 221;

        #region ITdrPackUnpack members


        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;

            return Ret;
        }

        /// <summary>
        /// Writes version, instance ID, jewel ID, consumed jewel instance ID, gold, and trophy,
        /// then the two flags when cutVer is at least 221.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The first value on the wire is this UInt32 field, not the cut version itself.
            Ret = destBuf.writeUInt32(dwVersion);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = destBuf.writeUInt64(ullInstanceID);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = destBuf.writeUInt32(dwJewelID);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = destBuf.writeUInt64(ullConsumeJewelInsID);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = destBuf.writeUInt32(dwConsumeGold);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = destBuf.writeUInt32(dwConsumeTrophy);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }
            // The two flags share version 221, so they are either both present or both absent.
            // Reset comes before lock.
            if (cutVer >= VERSION_bResetAttriFlag)
            {
                Ret = destBuf.writeUInt8(bResetAttriFlag);
                if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return (Ret);
                }
            }
            if (cutVer >= VERSION_bLockAttriFlag)
            {
                Ret = destBuf.writeUInt8(bLockAttriFlag);
                if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return (Ret);
                }
            }
            return Ret;

        }

        /// <summary>
        /// Reads the six fixed fields, then the flags only at version 221 or above. Otherwise it
        /// zeroes them.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {

            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            Ret = srcBuf.readUInt32(ref dwVersion);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = srcBuf.readUInt64(ref ullInstanceID);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = srcBuf.readUInt32(ref dwJewelID);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = srcBuf.readUInt64(ref ullConsumeJewelInsID);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = srcBuf.readUInt32(ref dwConsumeGold);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = srcBuf.readUInt32(ref dwConsumeTrophy);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }
            if (cutVer >= VERSION_bResetAttriFlag)
            {
                Ret = srcBuf.readUInt8(ref bResetAttriFlag);
                if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return (Ret);
                }
            }
            else
            {
                // Buffers from before 221 carry no reset flag, so it defaults to 0.
                bResetAttriFlag = 0;
            }

            if (cutVer >= VERSION_bLockAttriFlag)
            {
                Ret = srcBuf.readUInt8(ref bLockAttriFlag);
                if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return (Ret);
                }
            }
            else
            {
                // Same default for the lock flag. Both flags are 0 after unpacking any version
                // from 170 to 220.
                bLockAttriFlag = 0;
            }

            return Ret;

        }

        #endregion

    } // End Class



    /// <summary>
    /// Response body of four nested structures: prompt, money usage array, current jewel, and item
    /// usage array. Both version constants are 170.
    /// </summary>
    public class CSResResetAndLockJewelAttriPara
    {
        public PromptInfo stResultInfo;
        public MoneyUseInfoArray stMoneyUseInfoArray;
        public JewelInfo stCurJewelInfo;
        public ItemUseInfoArray stItemUseInfoArray;

        /// <summary>
        /// Allocates all four nested structures, because pack and unpack call into them
        /// unconditionally.
        /// </summary>
        public CSResResetAndLockJewelAttriPara()
        {
            stResultInfo = new PromptInfo();
            stMoneyUseInfoArray = new MoneyUseInfoArray();
            stCurJewelInfo = new JewelInfo();
            stItemUseInfoArray = new ItemUseInfoArray();
        }

        public static readonly UInt32 BASEVERSION = 170;
        public static readonly UInt32 CURRVERSION = 170;

        #region ITdrPackUnpack members


        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;

            return Ret;
        }

        /// <summary>
        /// The order is prompt, money array, jewel, item array. The jewel sits between the two
        /// arrays, unlike the advance response, where the arrays are adjacent.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            Ret = stResultInfo.pack(ref destBuf, cutVer);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = stCurJewelInfo.pack(ref destBuf, cutVer);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = stItemUseInfoArray.pack(ref destBuf, cutVer);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            return Ret;

        }

        /// <summary>
        /// Decodes the four structures in pack's order and stops at the first nested failure. The
        /// structures already decoded keep their new contents.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {

            TdrError.ErrorType Ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || cutVer > CURRVERSION)
            {
                cutVer = CURRVERSION;
            }

            if (cutVer < BASEVERSION)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            Ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = stCurJewelInfo.unpack(ref srcBuf, cutVer);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            Ret = stItemUseInfoArray.unpack(ref srcBuf, cutVer);
            if (Ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return (Ret);
            }

            return Ret;

        }

        #endregion

    } // End Class


}
