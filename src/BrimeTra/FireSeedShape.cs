/*
 * Converts a record of three 32-bit unsigned fields to and from a byte buffer and prints them as
 * labeled lines. Each array overload checks the array, wraps it, and calls its buffer overload.
 * Each buffer overload clamps cutVer and then writes or reads dwFireSeedID, dwShapID and
 * dwLevelReqire in that order, stopping at the first failing call. load repeats unpack after
 * calling disableEndian on the reader. getSizeInfo reports that no size field is set.
 */
using System;
using tsf4g_tdr_csharp;
namespace BrimeTra
{
	public class FireSeedShape : tsf4g_csharp_interface
	{
		public FireSeedShape ()
		{
		}
		/// <summary>
		/// The three fields travel in declaration order as UInt32 values, 12 bytes if each write
		/// takes four. pack, unpack, load and visualize must stay in step with this list.
		/// </summary>
		public UInt32 dwFireSeedID;
		public UInt32 dwShapID;
		public UInt32 dwLevelReqire;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType pack(ref byte[] buffer, int size, 
			ref int usedSize, uint cutVer)
		{
			
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			// The writer is built over the caller's array, limited to size. buffer and usedSize
			// are copied back only when pack returns TDR_NO_ERROR.
			TdrWriteBuf destBuf = 
				new TdrWriteBuf(ref buffer,size);
			
			TdrError.ErrorType iRet = this.pack(ref destBuf,  cutVer);
			
			if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// cutVer 0 means the current version, and any value above CURRVERSION is cut down to
			// it. With both bounds at 1, every request ends up as 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt32(this.dwFireSeedID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwShapID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// Returns as soon as any write fails, leaving the earlier fields written.
			iRet = destBuf.writeUInt32(this.dwLevelReqire);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			return iRet;
		}
		public TdrError.ErrorType unpack(
			ref byte[] buffer, int size,
			ref int usedSize,uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = 
				new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
			// Assigned even after a failed unpack, unlike usedSize in pack.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		public TdrError.ErrorType unpack(
			ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// A failure partway leaves the earlier fields overwritten and the later ones as they
			// were.
			iRet = srcBuf.readUInt32(ref this.dwFireSeedID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwShapID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwLevelReqire);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			return iRet;
		}
			 
		public TdrError.ErrorType load(ref byte[] buffer, int size, 
			ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		public TdrError.ErrorType load(
			ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Called before the version clamp and left in effect on the caller's reader. Apart
			// from this line, load and unpack behave alike.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt32(ref this.dwFireSeedID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwShapID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwLevelReqire);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			return iRet;
		}
		
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf visualBuf = new TdrVisualBuf();
			
			TdrError.ErrorType iRet = this.visualize(ref visualBuf,indent,separator);

			buffer = visualBuf.getVisualBuf();
			return iRet;
		}
		
		/// <summary>
		/// All three values print in decimal, each labeled with its bracketed field name. The first
		/// failed print ends the method, and the string wrapper still returns the partial text.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[dwFireSeedID]", "{0:d}", this.dwFireSeedID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[dwShapID]", "{0:d}", this.dwShapID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[dwLevelReqire]", "{0:d}", this.dwLevelReqire);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
			
		}
		
		/// <summary>
		/// After the length checks, the result is always the reader overload's code.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			
				// No size field exists for this record, so neither srcBuf nor sizeInfo is touched.
				return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
			
		}
	}
}
