/*
 * Holds one record made of a parts ID, a quality byte, four material entries, a silver amount and
 * a nested performance-attribute struct, and moves it between this object and a byte buffer or a
 * text dump. The byte[] overloads of pack, unpack and load check the buffer, wrap it in a
 * TdrWriteBuf or TdrReadBuf, and delegate to the buffer overloads. Those overloads handle the
 * fields in declaration order and stop at the first nonzero error. Nested DriftMaterialUse and
 * DriftCarPerformAttr objects are handled by calling the same method on them with the same cutVer,
 * so the whole tree shares one buffer position.
 */
using System;
namespace BrimeTra
{
	public class DriftCarPartsQuality : tsf4g_csharp_interface
	{
		public UInt32 dwPartsID;
		public byte bPartsQuality;
		/// <summary>
		/// Always four entries, all filled by the constructor. pack, unpack and load call into
		/// every element with no null check, so the array must keep length 4 with non-null entries;
		/// only visualize skips null elements.
		/// </summary>
		public DriftMaterialUse[] astNeedMaterialArray;
		public UInt32 dwNeedSilver;
		/// <summary>
		/// Created by the constructor and handled last, after dwNeedSilver. Like the array entries,
		/// it must stay non-null for pack, unpack and load.
		/// </summary>
		public DriftCarPerformAttr stPerformAttr;
		
		public DriftCarPartsQuality()
		{
			astNeedMaterialArray = new DriftMaterialUse[4];
			for( Int32 i = 0; i < 4; ++i )
			{
				astNeedMaterialArray[i] = new DriftMaterialUse();
			}
			
			stPerformAttr = new DriftCarPerformAttr();
		}
		
		/// <summary>
		/// Both version bounds are 1, so the cutVer clamping in pack, unpack and load turns any
		/// request into 1: 0 becomes 1, 7 becomes 1, and 1 stays 1.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		
		/// <summary>
		/// Returns TDR_NO_ERROR without touching any field; the defaults come from the constructor
		/// instead.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer )
		{
			// Rejects a null or empty array, or a size larger than the array. For example, a
			// 10-byte array with size 12 fails here before anything is written.
			if( buffer == null || buffer.GetLength(0) == 0 ||
				size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack( ref destBuf, cutVer );
			// buffer and usedSize are written back only on success, so after any error the
			// caller's values stay as they were.
			if( iRet == 0 )
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0 means the current version, and a request above CURRVERSION is lowered
			// to it before the lower-bound check.
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The write order is the wire layout: dwPartsID, bPartsQuality, the four material
			// entries, dwNeedSilver, then stPerformAttr. unpack and load read in this same order,
			// so a change here must be made in all three.
			iRet = destBuf.writeUInt32( this.dwPartsID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = destBuf.writeUInt8( this.bPartsQuality );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			// Each entry writes itself at the current buffer position using the same cutVer. The
			// count is fixed at 4 and is not written to or taken from the data.
			for( Int32 i = 0; i < 4; ++i )
			{
				iRet = this.astNeedMaterialArray[i].pack( ref destBuf, cutVer );
				if( iRet != 0 )
				{
					return iRet;
				}
			}
			
			iRet = destBuf.writeUInt32( this.dwNeedSilver );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = this.stPerformAttr.pack( ref destBuf, cutVer );
			if( iRet != 0 )
			{
				return iRet;
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer )
		{
			if( buffer == null || buffer.GetLength(0) == 0 ||
				size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack( ref srcBuf, cutVer );
			
			// Unlike pack, usedSize is set even when unpack fails, so it reports how far reading
			// got before the error.
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Fields are overwritten as they are read. A failure partway leaves the earlier fields
			// holding new values and the later ones holding their old values.
			iRet = srcBuf.readUInt32( ref this.dwPartsID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = srcBuf.readUInt8( ref this.bPartsQuality );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			for( Int32 i = 0; i < 4; ++i )
			{
				iRet = this.astNeedMaterialArray[i].unpack( ref srcBuf, cutVer );
				if( iRet != 0 )
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readUInt32( ref this.dwNeedSilver );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = this.stPerformAttr.unpack( ref srcBuf, cutVer );
			if( iRet != 0 )
			{
				return iRet;
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer )
		{
			if( buffer == null || buffer.GetLength(0) == 0 ||
				size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.load( ref srcBuf, cutVer );
			
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load( ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer )
		{
			// load differs from unpack only in calling disableEndian on the read buffer first and
			// in calling load on the nested parts. Its field order and version handling match
			// unpack.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readUInt32( ref this.dwPartsID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = srcBuf.readUInt8( ref this.bPartsQuality );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			for( Int32 i = 0; i < 4; ++i )
			{
				iRet = this.astNeedMaterialArray[i].load( ref srcBuf, cutVer );
				if( iRet != 0 )
				{
					return iRet;
				}
			}
			
			iRet = srcBuf.readUInt32( ref this.dwNeedSilver );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = this.stPerformAttr.load( ref srcBuf, cutVer );
			if( iRet != 0 )
			{
				return iRet;
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, Int32 indent, char separator )
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize( ref destBuf, indent, separator );
			// The string receives the visual buffer's text even when rendering stopped on an
			// error, so it may hold a partial dump.
			buffer = destBuf.getVisualBuf();
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, Int32 indent, char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			//print basedata's value
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwPartsID]", "{0:d}", this.dwPartsID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			//print basedata's value
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[bPartsQuality]", "0x{0:x2}", this.bPartsQuality );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			//print array's value
			for( Int32 i = 0; i < 4; ++i )
			{
				if( this.astNeedMaterialArray[i] == null )
				{
					continue;
				}
				
				// Each element gets its own header carrying its index before its fields are
				// printed.
				iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astNeedMaterialArray]", i, true );
				if( iRet != 0 )
				{
					return iRet;
				}
				
				// A negative indent is passed on unchanged, so nested output keeps it. Otherwise
				// nested output goes one level deeper: indent 2 prints the element's fields at 3.
				if( 0 > indent )
				{
					iRet = this.astNeedMaterialArray[i].visualize( ref destBuf, indent, separator );
				}
				else
				{
					iRet = this.astNeedMaterialArray[i].visualize( ref destBuf, indent+1, separator );
				}
				
				if( iRet != 0 )
				{
					return iRet;
				}
			}
			
			//print basedata's value
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwNeedSilver]", "{0:d}", this.dwNeedSilver );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			//print struct's value
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stPerformAttr]", true );
			if( iRet != 0 )
			{
				return iRet;
			}
			
			if( 0 > indent )
			{
				iRet = this.stPerformAttr.visualize( ref destBuf, indent, separator );
			}
			else
			{
				iRet = this.stPerformAttr.visualize( ref destBuf, indent+1, separator );
			}
			
			if( iRet != 0 )
			{
				return iRet;
			}
			
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, Int32 size, ref UInt32 sizeInfo )
		{
			// Applies the same length and size checks as pack, then hands a read buffer to the
			// overload below and returns that overload's result.
			if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.getSizeInfo( srcBuf, ref sizeInfo );
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref UInt32 sizeInfo )
		{
			// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or setting sizeInfo, so
			// every input gets this error.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
