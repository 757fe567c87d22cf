/*
 * Holds three numeric fields and moves them between objects and binary buffers through the
 * tsf4g_csharp_interface methods. The byte-array overloads of pack, unpack and load check the
 * array, wrap it in a TdrWriteBuf or TdrReadBuf, and hand off to the buffer overloads. Those
 * overloads clamp the version, then write or read dwFireSeedID, dwNeedFireSeedID and
 * wNeedFireSeedLevel in one fixed order, stopping at the first error. load differs from unpack
 * only by calling disableEndian on the source buffer first. visualize renders the same fields as
 * labelled text, and getSizeInfo reports that no size information is set.
 */
namespace BrimeTra
{
using System;
using tsf4g_tdr_csharp; 
		public  class FireSeedUnLock:tsf4g_csharp_interface 
		{
			public FireSeedUnLock() 
			{
			}
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the cutVer argument. With both at 1, every clamped
		/// cutVer becomes 1, so the too-small check cannot fire with these values.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// Sets nothing up and always reports success, so the fields keep their C# default of zero.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() 
		{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		} 		
		/// <summary>
		/// Accepts the array only if it is non-empty and at least size long, then packs into it.
		/// buffer and usedSize are updated only when packing succeeds, so after a failure the
		/// caller's usedSize keeps its previous value.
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

		// A cutVer of 0, or one above CURRVERSION, means the current version; for example, 0 and 7
		// both become 1.
		if (cutVer == 0 || cutVer > FireSeedUnLock.CURRVERSION)
		{
			cutVer = FireSeedUnLock.CURRVERSION;
		}

		if (FireSeedUnLock.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// This write order must match the read order in unpack and load, because fields carry no
		// tags and are found only by position.
		iRet = destBuf.writeUInt32(dwFireSeedID); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(dwNeedFireSeedID); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt16(wNeedFireSeedLevel); 
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
			return iRet;
		} 		
		/// <summary>
		/// usedSize is set from the read buffer whether or not unpacking succeeded. After a failure
		/// it holds whatever the buffer reports at the point reading stopped.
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
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer) 
		{
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || cutVer > FireSeedUnLock.CURRVERSION)
		{
			cutVer = FireSeedUnLock.CURRVERSION;
		}

		if (FireSeedUnLock.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt32(ref dwFireSeedID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwNeedFireSeedID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref wNeedFireSeedLevel);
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
			// Calling disableEndian before any read is the only step that separates load from
			// unpack; the rest of the sequence is the same.
			srcBuf.disableEndian();
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || cutVer > FireSeedUnLock.CURRVERSION)
		{
			cutVer = FireSeedUnLock.CURRVERSION;
		}

		if (FireSeedUnLock.BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt32(ref dwFireSeedID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref dwNeedFireSeedID);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref wNeedFireSeedLevel);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
			return iRet;
		} 		
		/// <summary>
		/// Builds a fresh TdrVisualBuf and returns its text even when a field fails to print, so
		/// partial output can come back together with an error.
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

		// Each field is printed with its bracketed name and the integer format {0:d}, and the
		// first failing print stops the rest.
		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwFireSeedID]", "{0:d}",dwFireSeedID);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[dwNeedFireSeedID]", "{0:d}",dwNeedFireSeedID);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,"[wNeedFireSeedLevel]", "{0:d}",wNeedFireSeedLevel);

		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
			return iRet;
		} 		
		/// <summary>
		/// After the length checks this always ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves
		/// sizeInfo unchanged.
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
		/// These public fields form the serialized layout. Adding, removing or reordering one means
		/// changing pack, unpack, load and visualize together.
		/// </summary>
		public UInt32  dwFireSeedID;		
		public UInt32  dwNeedFireSeedID;		
		public UInt16  wNeedFireSeedLevel;
		}; 
}
