/*
 * Holds a 32-bit value and a 32-byte zero-terminated name, and converts them to and from TDR
 * buffers in two layouts. pack and unpack place a 4-byte length, counting the terminator, before
 * the name's bytes. unpack checks that length against the remaining bytes, the 32-byte array and
 * the position of the name's actual zero. load reads the value and then a fixed 32 bytes, with no
 * length prefix. The byte[] overloads wrap the array and hand it to the buffer overloads, which
 * stop at the first error.
 */
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace BrimeTra 
{
	public class MW_TrackList : tsf4g_csharp_interface
	{
		public uint dwFormID;
		/// <summary>
		/// Allocated once with 32 bytes; pack allows at most 31 characters so that a terminator
		/// fits.
		/// </summary>
		public byte[] szTrackName;

		public MW_TrackList()
		{
			szTrackName = new byte[32];
		}

		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Both are 1, so every accepted cutVer ends up as 1 and never changes the layout.
		/// </summary>
		public static readonly uint CURRVERSION = 1;
		public ErrorType construct()
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			return iRet;
		}


		/// <summary>
		/// buffer and usedSize are written back only when packing succeeds.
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
		
		/// <summary>
		/// Example: a name 'ab' packs to 4 + 4 + 3 = 11 bytes, namely the value, a length of 3, and
		/// 'a','b',0.
		/// </summary>
		public ErrorType pack(
			ref TdrWriteBuf destBuf, uint cutVer)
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
			
			
			// dwFormID
			iRet = destBuf.writeUInt32( dwFormID);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// Four bytes are reserved here for the name length, which is only known after the
			// string is written and is then patched in at sizePos.
			int sizePos = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if( ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			int iCstrlen;
			// dataPos is taken after the 4 reserved bytes, so dataLen counts only the name and its
			// terminator.
			int dataPos = destBuf.getUsedSize();
			iCstrlen = TdrTypeUtil.cstrlen(szTrackName);
			// 31 characters plus the terminator is the most that fits the 32 bytes unpack allows.
			if( iCstrlen >= 32 )
			{
				return ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			
			
			// szTrackName
			iRet = destBuf.writeCString(szTrackName, iCstrlen);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = destBuf.writeUInt8((byte)0);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			int dataLen = destBuf.getUsedSize() - dataPos;
			// The length goes into the reserved slot at sizePos, ahead of the name, not at the
			// current end.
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
			// usedSize is set even when unpack fails.
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}		
		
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
			
			
			// dwFormID
			iRet = srcBuf.readUInt32(ref dwFormID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// szTrackName
			uint dataLen = 0;
			iRet = srcBuf.readUInt32(ref dataLen);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// A declared length larger than what remains is refused before any name bytes are
			// read.
			if( dataLen > srcBuf.getLeftSize() )
			{
				return ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			int cstrLen = 0;
			
			// More than 32 fails here, and 0 fails next, because the terminator must be present.
			if( dataLen > szTrackName.GetLength(0) )
			{
				return ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if( 1 > dataLen )
			{
				return ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szTrackName, (int)dataLen);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last declared byte must be zero.
			if (0 != szTrackName[((int)dataLen -1)])
			{
				return ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The zero must also be the first one; e.g. dataLen 3 with 'a',0,0 passes the check
			// above, but cstrlen gives 2, so it fails.
			cstrLen = TdrTypeUtil.cstrlen(szTrackName) + 1;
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
			// disableEndian is set on the caller's buffer before reading and is not reset here.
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
			
			
			// dwFormID
			iRet = srcBuf.readUInt32(ref dwFormID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// A fixed 32 bytes is read, with no length field and no terminator check, unlike
			// unpack.
			int strLen =32;

			// szTrackName
			iRet = srcBuf.readCString(ref szTrackName, strLen);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		
		

	
		public ErrorType visualize(
		    ref string buffer, int indent, char separator)
		{
			TdrVisualBuf visualBuf = new  TdrVisualBuf();

			ErrorType itmpret = visualize(ref visualBuf, indent, separator);
			buffer = visualBuf.getVisualBuf();
	
			return itmpret;
		}
		
		/// <summary>
		/// dwFormID prints in decimal and the name through printString; the first failure stops
		/// printing.
		/// </summary>
		public ErrorType visualize(
		    ref TdrVisualBuf destBuf, int indent, char separator)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwFormID]","{0:d}",dwFormID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szTrackName]", szTrackName);			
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
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
		/// </summary>
		public ErrorType getSizeInfo(
			TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		
	}
}
