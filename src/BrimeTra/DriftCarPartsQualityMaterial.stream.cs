/*
 * Holds a reform ID, four material entries and a silver amount, and converts them to and from a
 * byte buffer or a text dump. It follows the same scheme as DriftCarPartsQuality: the byte[]
 * overloads check and wrap the buffer, and the buffer overloads process the fields in declaration
 * order. Processing stops at the first nonzero error, and the same cutVer is passed down to each
 * DriftMaterialUse. It has no quality byte and no nested performance struct, so the layout ends at
 * dwNeedSilver.
 */
using System;
namespace BrimeTra
{
	public class DriftCarPartsQualityMaterial : tsf4g_csharp_interface
	{
		public UInt32 dwReformsID;
		/// <summary>
		/// Always four entries, all created by the constructor. pack, unpack and load use every
		/// element without a null check, while visualize skips null ones.
		/// </summary>
		public DriftMaterialUse[] astNeedMaterialArray;
		public UInt32 dwNeedSilver;
		
		public DriftCarPartsQualityMaterial()
		{
			astNeedMaterialArray = new DriftMaterialUse[4];
			for( Int32 i = 0; i < 4; ++i )
			{
				astNeedMaterialArray[i] = new DriftMaterialUse();
			}
		}
		
		/// <summary>
		/// Both bounds are 1, so any cutVer ends up as 1 after clamping: 0 becomes 1, and 3 becomes
		/// 1.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		
		/// <summary>
		/// Returns TDR_NO_ERROR and leaves all fields as the constructor set them.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer )
		{
			// Fails for a null or empty array, or when size exceeds its length, such as size 8
			// against a 4-byte array.
			if( buffer == null || buffer.GetLength(0) == 0 ||
				size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack( ref destBuf, cutVer );
			// The caller's buffer and usedSize change only when packing succeeds.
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
			
			// A value of 0 or one above CURRVERSION is replaced with CURRVERSION before the
			// BASEVERSION check.
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The wire order is dwReformsID, then the four material entries, then dwNeedSilver.
			// unpack and load must read in exactly this order.
			iRet = destBuf.writeUInt32( this.dwReformsID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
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
			
			// usedSize is assigned whether or not unpacking succeeded, so it shows how many bytes
			// were consumed before any error.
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
			
			// Each read overwrites its field at once, so an error midway leaves a mix of new and
			// old values.
			iRet = srcBuf.readUInt32( ref this.dwReformsID );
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
			// The only differences from unpack are the disableEndian call on the buffer and the
			// use of load for the material entries.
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
			
			iRet = srcBuf.readUInt32( ref this.dwReformsID );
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
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref string buffer, Int32 indent, char separator )
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.visualize( ref destBuf, indent, separator );
			// The output string is assigned even if rendering returned an error, so it may be
			// incomplete.
			buffer = destBuf.getVisualBuf();
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, Int32 indent, char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			//print basedata's value
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwReformsID]", "{0:d}", this.dwReformsID );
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
				
				iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astNeedMaterialArray]", i, true );
				if( iRet != 0 )
				{
					return iRet;
				}
				
				// A negative indent stays as it is for nested entries, while a non-negative one
				// grows by one; indent 0 prints entry fields at 1.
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
			
			return iRet;
		}
		
		/// <summary>
		/// Performs the pack-style length and size checks, then returns whatever the read-buffer
		/// overload reports.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, Int32 size, ref UInt32 sizeInfo )
		{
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
			// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo and srcBuf
			// untouched.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
