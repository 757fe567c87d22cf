/*
 * Holds five unsigned 32-bit values and converts them to and from TDR buffers as a fixed record of
 * four bytes per field, in declaration order. The byte[] overloads of pack, unpack and load check
 * the array, wrap it and hand it to the buffer overloads, which stop at the first failing read or
 * write. unpack and load read the same layout, and load differs only in calling disableEndian on
 * the buffer first. visualize prints every field in decimal, and getSizeInfo only reports that no
 * size information is set.
 */
using tsf4g_tdr_csharp;
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace BrimeTra 
{
	public class MW_QTEList : tsf4g_csharp_interface
	{
		public uint dwTriggerType;
		public uint dwFormID;
		public uint dwQTE_Type;
		public uint dwMinLevel;
		public uint dwMaxLevel;

		/// <summary>
		/// With both versions at 1, every accepted cutVer becomes 1, and the value never changes
		/// which fields are handled.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// Reports success and leaves all five fields unchanged.
		/// </summary>
		public ErrorType construct()
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			return iRet;
		}


		/// <summary>
		/// buffer and usedSize are updated only on success; a failed pack leaves the caller's
		/// values in place.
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
		/// Each successful call writes five 4-byte values, 20 bytes in all, with no length or
		/// padding between them.
		/// </summary>
		public ErrorType pack(
			ref TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			
			// Example: cutVer 0 or 3 becomes 1, and cutVer 1 stays 1.
			if (0 == cutVer ||
			    cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			
			if (cutVer < BASEVERSION)
			{
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			
			// dwTriggerType
			iRet = destBuf.writeUInt32( dwTriggerType);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// dwFormID
			iRet = destBuf.writeUInt32( dwFormID);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// dwQTE_Type
			iRet = destBuf.writeUInt32( dwQTE_Type);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// dwMinLevel
			iRet = destBuf.writeUInt32( dwMinLevel);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			// dwMaxLevel
			iRet = destBuf.writeUInt32( dwMaxLevel);
			
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			
			return iRet;
			
		}
		
		/// <summary>
		/// usedSize is copied back even when unpack fails, so it marks how far reading got.
		/// </summary>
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
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}		
		
		/// <summary>
		/// Fields are overwritten as they are read, so a short buffer leaves only the first ones
		/// updated; e.g. with 12 bytes, dwTriggerType, dwFormID and dwQTE_Type are filled before
		/// dwMinLevel's read runs out of data.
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
			
			
			// dwTriggerType
			iRet = srcBuf.readUInt32(ref dwTriggerType);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwFormID
			iRet = srcBuf.readUInt32(ref dwFormID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwQTE_Type
			iRet = srcBuf.readUInt32(ref dwQTE_Type);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwMinLevel
			iRet = srcBuf.readUInt32(ref dwMinLevel);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwMaxLevel
			iRet = srcBuf.readUInt32(ref dwMaxLevel);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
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
			// disableEndian is set on the caller's buffer before any field is read and is not
			// reset afterwards.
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
			
			
			// dwTriggerType
			iRet = srcBuf.readUInt32(ref dwTriggerType);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwFormID
			iRet = srcBuf.readUInt32(ref dwFormID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwQTE_Type
			iRet = srcBuf.readUInt32(ref dwQTE_Type);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwMinLevel
			iRet = srcBuf.readUInt32(ref dwMinLevel);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			// dwMaxLevel
			iRet = srcBuf.readUInt32(ref dwMaxLevel);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
						
			return iRet;
		}
		
		

	
		/// <summary>
		/// The text is copied into buffer even if a print failed part way.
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
		/// All five fields use {0:d}, so they print as plain decimal numbers; the first failure
		/// stops the output.
		/// </summary>
		public ErrorType visualize(
		    ref TdrVisualBuf destBuf, int indent, char separator)
		{
			ErrorType iRet = ErrorType.TDR_NO_ERROR;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwTriggerType]","{0:d}",dwTriggerType);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwFormID]","{0:d}",dwFormID);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwQTE_Type]","{0:d}",dwQTE_Type);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwMinLevel]","{0:d}",dwMinLevel);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwMaxLevel]","{0:d}",dwMaxLevel);
			if (ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			return iRet;
		}
		/// <summary>
		/// Only the array length and size are checked here; the result always comes from the
		/// overload below.
		/// </summary>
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
		/// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as passed in.
		/// </summary>
		public ErrorType getSizeInfo(
			TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		
	}
}
