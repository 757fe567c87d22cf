/*
 * Holds one record of two byte fields, two 32-bit fields and a 128-byte zero-terminated
 * description, and converts it to and from TDR buffers in two layouts. pack and unpack share one
 * layout, in which the description is preceded by a 4-byte length that counts its terminator. load
 * reads the same four numeric fields but then takes a fixed 128 bytes for the description, with no
 * length prefix. Each byte[] overload checks the array, wraps it in a TdrWriteBuf or TdrReadBuf
 * and hands it to the buffer overload, which works through the fields in declaration order and
 * stops at the first error.
 */
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace BrimeTra 
{
	public class JewelAddtionAttriInfo : tsf4g_csharp_interface
	{
		public byte bAttriID;
		public byte bAttriStar;
		public uint dwAttriPara;
		public uint dwAttriWeight;
		/// <summary>
		/// Fixed 128-byte storage: pack rejects text of 128 or more characters so the terminator
		/// always fits, and load asks for the full 128 bytes.
		/// </summary>
		public byte[] szDesc;

		public JewelAddtionAttriInfo()
		{
			szDesc = new byte[128];
		}

		/// <summary>
		/// Both versions are 1, so every cutVer the methods accept ends up as 1, and it never
		/// changes which fields are written or read.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Reports success and leaves every field as it is.
		/// </summary>
		public ErrorType construct()
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			return iRet;
		}


		/// <summary>
		/// buffer and usedSize are written back only when packing succeeds; on failure both keep
		/// the caller's values.
		/// </summary>
		public ErrorType pack(
			ref byte[] buffer, int size,
			ref int usedSize, uint cutVer)
		{
			if( null == buffer ||
				0 == buffer.GetLength(0) ||
				size > buffer.GetLength(0))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
			
			ErrorType iRet = pack(ref destBuf, cutVer);
			if(ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return iRet;
		}
		
		public ErrorType pack(
			ref TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0 means the current version, and so does any value above it; for
			// example, 7 becomes 1.
			if (0 == cutVer ||
			    cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			
			if (cutVer < BASEVERSION)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			
			// bAttriID
			iRet = destBuf.writeUInt8( bAttriID);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// bAttriStar
			iRet = destBuf.writeUInt8( bAttriStar);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// dwAttriPara
			iRet = destBuf.writeUInt32( dwAttriPara);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// dwAttriWeight
			iRet = destBuf.writeUInt32( dwAttriWeight);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// Four bytes are reserved here for the description length, which is only known after
			// the string is written and is then patched in at sizePos.
			int sizePos = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if( ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			int iCstrlen;
			// dataPos is taken after the 4 reserved bytes, so the patched length counts only the
			// text and its terminator.
			int dataPos = destBuf.getUsedSize();
			iCstrlen = TdrTypeUtil.cstrlen(szDesc);
			// Rejecting 128 or more keeps text plus terminator within the 128 bytes that unpack
			// will accept.
			if( iCstrlen >= 128 )
			{
				return ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			
			
			// szDesc
			iRet = destBuf.writeCString(szDesc, iCstrlen);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// The terminator is written separately and falls inside dataLen, so the stored length
			// is the character count plus 1.
			iRet = destBuf.writeUInt8((byte)0);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// Example: if szDesc holds 'abc' then 0, cstrlen gives 3, 4 bytes follow dataPos, and
			// 4 is written at sizePos; the record is then 1+1+4+4+4+4 = 18 bytes.
			int dataLen = destBuf.getUsedSize() - dataPos;
			iRet = destBuf.writeUInt32((uint)dataLen, sizePos);
			if(ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
			
		}
		
		public ErrorType unpack(
			ref byte[] buffer, int size,
			ref int usedSize, uint cutVer)
		{
			if( null == buffer ||
				0 == buffer.GetLength(0) ||
				size > buffer.GetLength(0))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			ErrorType iRet = unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpack fails, so it shows how far reading got.
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}		
		
		/// <summary>
		/// Reads go straight into the fields, so a failure part way leaves the earlier fields
		/// already overwritten.
		/// </summary>
		public ErrorType unpack(
			ref TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer ||
			    cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			
			if (cutVer < BASEVERSION)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			
			// bAttriID
			iRet = srcBuf.readUInt8(ref bAttriID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// bAttriStar
			iRet = srcBuf.readUInt8(ref bAttriStar);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwAttriPara
			iRet = srcBuf.readUInt32(ref dwAttriPara);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwAttriWeight
			iRet = srcBuf.readUInt32(ref dwAttriWeight);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
					
			uint dataLen = 0;
			iRet = srcBuf.readUInt32(ref dataLen);
			if( ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The declared length is checked against the bytes left before any text is read.
			if( dataLen > srcBuf.getLeftSize() )
			{
				return ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			int cstrLen = 0;
			
			if( dataLen > szDesc.GetLength(0) )
			{
				return ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// A length of 0 is refused because even an empty description carries its terminator.
			if( 1 > dataLen )
			{
				return ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			// szDesc
			iRet = srcBuf.readCString(ref szDesc, (int)dataLen);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last declared byte must be the terminator.
			if (0 != szDesc[((int)dataLen -1)])
			{
				return ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// cstrlen + 1 must equal dataLen, so a zero earlier in the text is rejected; e.g.
			// dataLen 4 with bytes 'a','b',0,0 gives 3 and fails.
			cstrLen = TdrTypeUtil.cstrlen(szDesc) + 1;
			if (dataLen != cstrLen)
			{
				return ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			return iRet;
		}
		
		

		public ErrorType load(
			ref byte[] buffer, int size,
			ref int usedSize, uint cutVer)
		{
			if( null == buffer ||
				0 == buffer.GetLength(0) ||
				size > buffer.GetLength(0))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}		
		
		public ErrorType load(
			ref TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is applied to the caller's buffer before reading and is not reset
			// here, so later reads through that buffer keep the setting.
			srcBuf.disableEndian();

			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			
			if (0 == cutVer ||
			    cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			
			if (cutVer < BASEVERSION)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			
			// bAttriID
			iRet = srcBuf.readUInt8(ref bAttriID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// bAttriStar
			iRet = srcBuf.readUInt8(ref bAttriStar);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwAttriPara
			iRet = srcBuf.readUInt32(ref dwAttriPara);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwAttriWeight
			iRet = srcBuf.readUInt32(ref dwAttriWeight);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
					
			// There is no length prefix here: the description is read as a fixed 128-byte field,
			// so load's layout and unpack's are not interchangeable.
			int strLen =128;

			// szDesc
			iRet = srcBuf.readCString(ref szDesc, strLen);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		
		

	
		/// <summary>
		/// The text is copied into buffer whether or not the printing succeeded.
		/// </summary>
		public ErrorType visualize(
		    ref string buffer, int indent, char separator)
		{
			TdrVisualBuf visualBuf = new  TdrVisualBuf();

			ErrorType itmpret = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();
	
			return itmpret;
		}
		
		/// <summary>
		/// Byte fields print as two hex digits and 32-bit fields in decimal; the first failing
		/// print stops the rest.
		/// </summary>
		public ErrorType visualize(
		    ref TdrVisualBuf destBuf, int indent, char separator)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[bAttriID]","0x{0:x2}",bAttriID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[bAttriStar]","0x{0:x2}",bAttriStar);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttriPara]","{0:d}",dwAttriPara);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttriWeight]","{0:d}",dwAttriWeight);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szDesc]", szDesc);			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		public ErrorType getSizeInfo(
			byte[] buffer, int size, ref uint sizeInfo)
		{
			if(0 == buffer.GetLength(0) ||
				size > buffer.GetLength(0))
			{
				return ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;

		}
		
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never sets sizeInfo, so the byte[]
		/// overload can report only that or a buffer error.
		/// </summary>
		public ErrorType getSizeInfo(
			TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		
	}
}
