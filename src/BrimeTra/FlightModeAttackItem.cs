/*
 * Carries eight numeric fields, six UInt32 and two float, and converts them to and from binary
 * buffers and readable text through the tsf4g_csharp_interface methods. The byte-array overloads
 * of pack, unpack and load check the array, wrap it in a TdrWriteBuf or TdrReadBuf, and delegate
 * to the buffer overloads. Those overloads clamp cutVer, then write or read dwItemID, dwResID,
 * dwMinNumber, dwMaxNumber, dwDamage, fDisableAttack, fDisableMove and dwAddHP in one fixed order,
 * stopping at the first error. load repeats unpack after calling disableEndian on the source
 * buffer, and visualize prints the same sequence as labelled entries.
 */
namespace BrimeTra
{
using System;
using tsf4g_tdr_csharp; 
		public  class FlightModeAttackItem:tsf4g_csharp_interface 
		{
			public FlightModeAttackItem() 
			{
			}
		/// <summary>
		/// cutVer is clamped into the range BASEVERSION to CURRVERSION. Since both are 1 here, any
		/// cutVer ends as 1 and the too-small branch is not reached.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// Does no initialisation and always returns TDR_NO_ERROR, so every field starts at zero.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
		{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		} 		
		/// <summary>
		/// Rejects a null or empty array and a size larger than the array. buffer is replaced with
		/// the write buffer's start, and usedSize is filled, only when packing succeeds.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);            
			TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
			if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer) 
		{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 selects the current version, and anything above CURRVERSION is cut down to
		// it; for example, 3 becomes 1 before the BASEVERSION check.
		if (cutVer == 0 || cutVer > FlightModeAttackItem.CURRVERSION)
		{
			cutVer = FlightModeAttackItem.CURRVERSION;
		}

		if (FlightModeAttackItem.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Every write returns on the first error, so a failed pack can leave the earlier fields
		// already written into the buffer.
		iRet = destBuf.writeUInt32(dwItemID); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwResID); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwMinNumber); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwMaxNumber); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwDamage); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		// The two float fields sit between dwDamage and dwAddHP. Moving them in one method but not
		// the others would shift every later field for the reader.
		iRet = destBuf.writeFloat(fDisableAttack); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeFloat(fDisableMove); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwAddHP); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
			return iRet;
		} 		
		/// <summary>
		/// usedSize is copied from the read buffer even when unpacking fails, so callers must check
		/// the returned error before trusting it.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		/// <summary>
		/// A failed read returns at once without resetting anything. Later fields keep their
		/// earlier values, so a partly unpacked object can mix new and old data.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer) 
		{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || cutVer > FlightModeAttackItem.CURRVERSION)
		{
			cutVer = FlightModeAttackItem.CURRVERSION;
		}

		if (FlightModeAttackItem.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt32(ref dwItemID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwResID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwMinNumber);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwMaxNumber);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwDamage);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		// Both floats are read with readFloat in the same positions pack writes them; reading them
		// as UInt32 would misread the bytes.
		iRet = srcBuf.readFloat(ref fDisableAttack);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readFloat(ref fDisableMove);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwAddHP);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
			return iRet;
		} 		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer) 
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		} 		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer) 
		{
			// disableEndian is applied to the caller's buffer before the version check, so it
			// stays in effect even if load returns early.
			srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || cutVer > FlightModeAttackItem.CURRVERSION)
		{
			cutVer = FlightModeAttackItem.CURRVERSION;
		}

		if (FlightModeAttackItem.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt32(ref dwItemID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwResID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwMinNumber);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwMaxNumber);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwDamage);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readFloat(ref fDisableAttack);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readFloat(ref fDisableMove);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwAddHP);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
			return iRet;
		} 		
		/// <summary>
		/// The returned string is taken from the visual buffer even after an error, so it may hold
		/// only the fields printed before the failure.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) 
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		} 		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) 
		{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwItemID]", "{0:d}",dwItemID);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwResID]", "{0:d}",dwResID);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwMinNumber]", "{0:d}",dwMinNumber);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwMaxNumber]", "{0:d}",dwMaxNumber);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwDamage]", "{0:d}",dwDamage);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// The float fields use the general format {0:g}, while the integer fields use {0:d}.
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fDisableAttack]", "{0:g}",fDisableAttack);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fDisableMove]", "{0:g}",fDisableMove);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwAddHP]", "{0:d}",dwAddHP);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
			return iRet;
		} 		
		/// <summary>
		/// Checks only the array length against size before building a read buffer. The buffer
		/// overload never reads from it and always answers TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving
		/// sizeInfo untouched.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo) 
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		} 		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref UInt32 sizeInfo) 
		{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		} 	
		/// <summary>
		/// These public fields, in this order, define the serialized layout that pack, unpack, load
		/// and visualize all walk in step.
		/// </summary>
		public UInt32  dwItemID;		
		public UInt32  dwResID;		
		public UInt32  dwMinNumber;		
		public UInt32  dwMaxNumber;		
		public UInt32  dwDamage;		
		public float  fDisableAttack;		
		public float  fDisableMove;		
		public UInt32  dwAddHP;
		}; 
}
