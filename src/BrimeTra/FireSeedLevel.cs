/*
 * Converts a record of seven numeric fields to and from a byte buffer, and renders it as labeled
 * text. The byte-array overloads of pack, unpack and load check the array and wrap it in a
 * TdrWriteBuf or TdrReadBuf. They then hand off to the buffer overloads. Those clamp the requested
 * version, then write or read each field in declaration order and return the first error code they
 * meet. unpack and load read the same layout, but load first calls disableEndian on the reader.
 * visualize prints the fields one per call, and getSizeInfo has no size field to report.
 */
using System;
using tsf4g_tdr_csharp;
namespace BrimeTra
{
	public class FireSeedLevel : tsf4g_csharp_interface
	{
		public FireSeedLevel ()
		{
		}
		/// <summary>
		/// These fields, top to bottom, are the wire layout. pack, unpack, load and visualize each
		/// walk them in this order, so adding, reordering or retyping one means editing all four.
		/// </summary>
		public UInt32 dwFireSeedID;
		public UInt16 wLevel;
		public UInt32 dwUpdateNeedDebrisID;
		public UInt32 dwUpdateNeedDebrisNum;
		public Int32 iAddType;
		public UInt32 dwAddValue;
		public UInt32 dwAddValueShow;
		/// <summary>
		/// Both bounds are 1, so the clamp in pack, unpack and load turns any requested cutVer into
		/// 1. For example, 0 and 9 both become 1.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		/// <summary>
		/// buffer and usedSize are assigned only when packing succeeds, so after any error the
		/// caller's values stay as they were passed in.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, 
			ref int usedSize, uint cutVer)
		{
			
			// Rejects a null or empty array, or a size larger than the array. For example, a
			// 16-byte array with size 26 is refused.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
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
		/// <summary>
		/// Writes the fields back to back: a UInt32, a UInt16, two UInt32, an Int32 and two more
		/// UInt32. That is 26 bytes if each write takes its type's width.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION, so from here on cutVer
			// lies between 1 and CURRVERSION.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt32(this.dwFireSeedID);
			// On the first failed write the method returns at once, and the fields already written
			// stay in destBuf.
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt16(this.wLevel);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwUpdateNeedDebrisID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwUpdateNeedDebrisNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(this.iAddType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwAddValue);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwAddValueShow);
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
			// Unlike pack, usedSize is assigned whatever the reader reports, even when unpack
			// failed.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// Reads the fields in the order pack writes them. On a failed read, the fields read before
		/// it keep their new values and the fields after it are left untouched.
		/// </summary>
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
			iRet = srcBuf.readUInt32(ref this.dwFireSeedID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt16(ref this.wLevel);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwUpdateNeedDebrisID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwUpdateNeedDebrisNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref this.iAddType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwAddValue);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwAddValueShow);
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
		
		/// <summary>
		/// Same fields, order and version clamp as unpack. The only difference is the disableEndian
		/// call below.
		/// </summary>
		public TdrError.ErrorType load(
			ref TdrReadBuf srcBuf, uint cutVer)
		{
			// This runs before the version check, so it applies to srcBuf even when the version is
			// rejected, and it is not reversed before returning.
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
			iRet = srcBuf.readUInt16(ref this.wLevel);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwUpdateNeedDebrisID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwUpdateNeedDebrisNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readInt32(ref this.iAddType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwAddValue);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwAddValueShow);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			return iRet;
		}
		
		/// <summary>
		/// The text gathered so far is returned through buffer even when printing stopped on an
		/// error, so the string may list only the leading fields.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf visualBuf = new TdrVisualBuf();
			
			TdrError.ErrorType iRet = this.visualize(ref visualBuf,indent,separator);

			buffer = visualBuf.getVisualBuf();
			return iRet;
		}
		
		/// <summary>
		/// Prints each field in decimal under its bracketed name and stops at the first failed
		/// print. indent and separator go unchanged to every call.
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
					"[wLevel]", "{0:d}", this.wLevel);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[dwUpdateNeedDebrisID]", "{0:d}", this.dwUpdateNeedDebrisID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[dwUpdateNeedDebrisNum]", "{0:d}", this.dwUpdateNeedDebrisNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[iAddType]", "{0:d}", this.iAddType);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[dwAddValue]", "{0:d}", this.dwAddValue);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[dwAddValueShow]", "{0:d}", this.dwAddValueShow);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			return iRet;
			
		}
		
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
		
		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or assigning sizeInfo. The
		/// byte-array overload therefore returns this code whenever its length checks pass.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			
				return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
			
		}
	}
}
