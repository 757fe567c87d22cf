/*
 * Holds a skill ID and an effect-target byte, and converts them to and from a byte buffer or a
 * text dump. The byte[] overloads of pack, unpack and load check the buffer and delegate to the
 * buffer overloads. Those overloads move dwSkillID and then bEffectTarget, returning the first
 * nonzero error. With no array or nested types there is no recursion, and the empty constructor
 * leaves both fields at zero.
 */
using System;
namespace BrimeTra
{
	public class DriftCarSkill : tsf4g_csharp_interface
	{
		public UInt32 dwSkillID;
		public byte bEffectTarget;
		
		public DriftCarSkill()
		{
		}
		
		/// <summary>
		/// Both bounds are 1, so clamping maps every cutVer to 1; for example, 0 becomes 1 and 2
		/// becomes 1.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		
		/// <summary>
		/// Returns TDR_NO_ERROR and changes nothing.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack( ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer )
		{
			// Rejects a null or empty array, or a size larger than the array; a 4-byte array with
			// size 5 fails here.
			if( buffer == null || buffer.GetLength(0) == 0 ||
				size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf( ref buffer, size );
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack( ref destBuf, cutVer );
			// buffer and usedSize are replaced only on success; after an error the caller keeps
			// its old values.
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
			
			// A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION.
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			
			if( BASEVERSION > cutVer )
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// dwSkillID goes first and bEffectTarget second. unpack and load read the same two
			// fields in the same order, so they must change together.
			iRet = destBuf.writeUInt32( this.dwSkillID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = destBuf.writeUInt8( this.bEffectTarget );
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
			
			// usedSize is set even on failure, showing how far reading got.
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
			
			// If the second read fails, dwSkillID already holds the new value while bEffectTarget
			// keeps its old one.
			iRet = srcBuf.readUInt32( ref this.dwSkillID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = srcBuf.readUInt8( ref this.bEffectTarget );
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
			// Matches unpack except for calling disableEndian on the buffer before reading.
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
			
			iRet = srcBuf.readUInt32( ref this.dwSkillID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			iRet = srcBuf.readUInt8( ref this.bEffectTarget );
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
			// The string gets the buffer's text even after an error, so it may be partial.
			buffer = destBuf.getVisualBuf();
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize( ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, Int32 indent, char separator )
		{
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			//print basedata's value
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwSkillID]", "{0:d}", this.dwSkillID );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			//print basedata's value
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator, "[bEffectTarget]", "0x{0:x2}", this.bEffectTarget );
			if( iRet != 0 )
			{
			return iRet;
			}
			
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( byte[] buffer, Int32 size, ref UInt32 sizeInfo )
		{
			// Applies the pack-style length and size checks before delegating to the overload
			// below.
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
			// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every call and never sets sizeInfo.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
