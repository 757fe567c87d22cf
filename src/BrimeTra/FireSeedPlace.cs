/*
 * Converts a two-field record, one byte and one 32-bit value, to and from a byte buffer and prints
 * it as text. The array overloads check the array, wrap it in a reader or writer, and delegate to
 * the buffer overloads. Those normalise cutVer and then handle the two fields in a fixed order.
 * load reads like unpack but first calls disableEndian on the reader.
 */
using System;
using tsf4g_tdr_csharp;
namespace BrimeTra
{
	public class FireSeedPlace : tsf4g_csharp_interface
	{
		public FireSeedPlace ()
		{
		}
		/// <summary>
		/// On the wire bPlaceID comes first as one byte, then dwUnLockFireSeedID. That is 5 bytes
		/// if each write takes its type's width.
		/// </summary>
		public byte bPlaceID;
		public UInt32 dwUnLockFireSeedID;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		/// <summary>
		/// The caller's buffer and usedSize change only on success, and an array that is null,
		/// empty or shorter than size is refused first.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, 
			ref int usedSize, uint cutVer)
		{
			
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
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0 or above CURRVERSION is lowered to CURRVERSION. For example, 4 becomes
			// 1, since both bounds are 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt8(this.bPlaceID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwUnLockFireSeedID);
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
			// usedSize is set from the reader whether or not unpack succeeded.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// If the second read fails, bPlaceID already holds its new value while dwUnLockFireSeedID
		/// keeps its old one.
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
			iRet = srcBuf.readUInt8(ref this.bPlaceID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwUnLockFireSeedID);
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
			// The only step that sets load apart from unpack. It is applied to the caller's srcBuf
			// and is not undone on return.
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
			iRet = srcBuf.readUInt8(ref this.bPlaceID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwUnLockFireSeedID);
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
		
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// bPlaceID is printed as two hex digits with a 0x prefix, so 10 shows as 0x0a.
			// dwUnLockFireSeedID below uses plain decimal.
			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[bPlaceID]", "0x{0:x2}", this.bPlaceID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(
					ref destBuf, indent, separator, 
					"[dwUnLockFireSeedID]", "{0:d}", this.dwUnLockFireSeedID);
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
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			
				// This record has no size field, so the result is always this code and sizeInfo is
				// never written.
				return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
			
		}
	}
}
