/*
 * Converts one record of bytes, a 32-bit id and two fixed-size byte strings to and from binary
 * buffers and text through the tsf4g TDR helpers. pack writes the fields in declaration order,
 * giving each string a 4-byte length prefix and a zero terminator. unpack reads the same order
 * back and checks each prefix against the remaining input, the array size and the actual string
 * length. load reads a different layout where each string takes its full array width with no
 * prefix. visualize prints the fields as labelled text. All of these share the public fields, so
 * the field order must stay the same in pack, unpack, load and visualize.
 */
using System;
using tsf4g_tdr_csharp;


namespace BrimeTra
{
	public class PVPSkillParam : tsf4g_csharp_interface
	{
		/// <summary>
		/// Fixes the string capacities at 64 and 256 bytes; pack and unpack both check string
		/// lengths against these sizes.
		/// </summary>
		public PVPSkillParam ()
		{
			szPVPSkillName = new byte[64];
			szDesc = new byte[256];
		}

  		public byte		bPVPSkillID;
  		/// <summary>
  		/// Zero-terminated bytes; pack accepts at most 63 content bytes so the terminator still
  		/// fits in 64.
  		/// </summary>
  		public byte[]		szPVPSkillName;
  		public byte		bPVPSkillType;
  		public byte		bUnlockLv;
  		public uint		dwFragID;
  		public byte		bFragNum;
  		public byte		bGetFrom;
  		public byte		bIsOpen;
  		public byte[]		szDesc;

  		/// <summary>
  		/// Both are 1, so a cutVer of 0 or 5 is replaced by 1, which equals BASEVERSION, and the
  		/// version check passes.
  		/// </summary>
  		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
  		/// <summary>
  		/// Resets nothing and always reports success; the constructor alone allocates the string
  		/// arrays.
  		/// </summary>
  		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


			
			return iRet;
		}

		/// <summary>
		/// Rejects a null or empty buffer, or a size larger than the array. Only on success are
		/// buffer and usedSize reassigned; on failure usedSize keeps its old value.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer || buffer.GetLength(0)== 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = (byte[])destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}
		
		/// <summary>
		/// Writes every field in the fixed wire order and stops at the first failing write,
		/// returning that error.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Treats 0 or an unknown newer version as the current version.
			if (cutVer == 0 || cutVer > CURRVERSION )
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt8(bPVPSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Remembers where the length prefix goes and reserves 4 bytes for it, because the
			// length is known only after the string is written.
			int pos_szPVPSkillName = destBuf.getUsedSize();					
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int start_szPVPSkillName = destBuf.getUsedSize();			
			int szPVPSkillNameLen = TdrTypeUtil.cstrlen(szPVPSkillName);
			
			// A length of 64 plus its terminator would make a prefix of 65, which unpack rejects
			// for a 64-byte array.
			if (szPVPSkillNameLen >= 64)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			
			iRet = destBuf.writeCString(szPVPSkillName, szPVPSkillNameLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt8(0x0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Counts the terminator, so "abc" gives 3 bytes plus the zero, and the prefix becomes
			// 4.
			int used_szPVPSkillName =  destBuf.getUsedSize() - start_szPVPSkillName;
		    // Back-fills the reserved slot at pos_szPVPSkillName and leaves the write position
		    // after the string.
		    iRet = destBuf.writeUInt32((UInt32)(used_szPVPSkillName), pos_szPVPSkillName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt8(bPVPSkillType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt8(bUnlockLv);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt32(dwFragID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt8(bFragNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt8(bGetFrom);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			iRet = destBuf.writeUInt8(bIsOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Same prefix scheme for the description, with a 255-byte content limit.
			int pos_szDesc = destBuf.getUsedSize();					
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			int start_szDesc = destBuf.getUsedSize();			
			int szDescLen = TdrTypeUtil.cstrlen(szDesc);
			
			if (szDescLen >= 256)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			
			iRet = destBuf.writeCString(szDesc, szDescLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt8(0x0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			int used_szDesc =  destBuf.getUsedSize() - start_szDesc;
		    iRet = destBuf.writeUInt32((UInt32)(used_szDesc), pos_szDesc);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
		
			return iRet;
		}

		/// <summary>
		/// usedSize is set even when unpacking fails, so the caller can see how far reading got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}
		
		/// <summary>
		/// Reads in the same order pack writes. Each string prefix must pass its checks before any
		/// string bytes are copied.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || cutVer > CURRVERSION )
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt8(ref bPVPSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}




			UInt32 szPVPSkillNameUsedCount = 0;
			iRet = srcBuf.readUInt32(ref szPVPSkillNameUsedCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			// The prefix may not claim more bytes than the input still holds.
			if((long)szPVPSkillNameUsedCount > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// The prefix must also fit the 64-byte array; a count of 0 is refused just below,
			// since the terminator needs at least one byte.
			if ( (int)szPVPSkillNameUsedCount > szPVPSkillName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > szPVPSkillNameUsedCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szPVPSkillName, (int)(szPVPSkillNameUsedCount));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The last byte covered by the prefix must be the zero terminator.
			if (szPVPSkillName[szPVPSkillNameUsedCount-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
        	
			// Rejects an embedded zero. For bytes 'a',0,'b',0 with a prefix of 4, cstrlen is 1, so
			// 1+1=2, which differs from 4 and gives a conflict.
			int szPVPSkillNameLen = TdrTypeUtil.cstrlen(szPVPSkillName) + 1;
			if (szPVPSkillNameUsedCount != szPVPSkillNameLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			
			iRet = srcBuf.readUInt8(ref bPVPSkillType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}




			iRet = srcBuf.readUInt8(ref bUnlockLv);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}




			iRet = srcBuf.readUInt32(ref dwFragID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}




			iRet = srcBuf.readUInt8(ref bFragNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}




			iRet = srcBuf.readUInt8(ref bGetFrom);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}




			iRet = srcBuf.readUInt8(ref bIsOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}




			// Description prefix, checked the same way against the remaining input and the
			// 256-byte array.
			UInt32 szDescUsedCount = 0;
			iRet = srcBuf.readUInt32(ref szDescUsedCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			
			if((long)szDescUsedCount > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ( (int)szDescUsedCount > szDesc.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > szDescUsedCount)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szDesc, (int)(szDescUsedCount));
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (szDesc[szDescUsedCount-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
        	
			int szDescLen = TdrTypeUtil.cstrlen(szDesc) + 1;
			if (szDescUsedCount != szDescLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
	
	
			return iRet;
		}
		
		/// <summary>
		/// Same buffer checks as unpack; usedSize is likewise updated on failure.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
		{
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}
		
		/// <summary>
		/// Unlike unpack, this first calls disableEndian on the buffer and reads strings with no
		/// prefix or terminator checks.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			srcBuf.disableEndian();
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || cutVer > CURRVERSION )
			{
				cutVer = CURRVERSION;
			}
	
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readUInt8(ref bPVPSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Reads the name across the full 64-byte width, whatever its content length.
			int szPVPSkillNameCount = 64;
			iRet = srcBuf.readCString(ref szPVPSkillName, szPVPSkillNameCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			

			iRet = srcBuf.readUInt8(ref bPVPSkillType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		

			iRet = srcBuf.readUInt8(ref bUnlockLv);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		

			iRet = srcBuf.readUInt32(ref dwFragID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		

			iRet = srcBuf.readUInt8(ref bFragNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		

			iRet = srcBuf.readUInt8(ref bGetFrom);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		

			iRet = srcBuf.readUInt8(ref bIsOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		
			// Reads the description across its full 256-byte width.
			int szDescCount = 256;
			iRet = srcBuf.readCString(ref szDesc, szDescCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
	
			return iRet;
		}

		/// <summary>
		/// Builds a fresh text buffer and hands back its contents even when printing stopped early
		/// on an error.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer,int indent,char separator)
		{
			TdrVisualBuf destBuf  = new TdrVisualBuf();
			
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

			buffer = destBuf.getVisualBuf();

			return iRet;		
		}
		
		/// <summary>
		/// Prints the fields in wire order; the byte fields appear as two-digit hex, dwFragID as a
		/// decimal number, and the strings through printString.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)
		{
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
 
			iRet =  TdrBufUtil.printVariable(ref destBuf,  indent,  separator,  "[bPVPSkillID]", "0x{0:x2}",bPVPSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

          	iRet =  TdrBufUtil.printString(ref destBuf,  indent,  separator,  "[szPVPSkillName]", szPVPSkillName);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet =  TdrBufUtil.printVariable(ref destBuf,  indent,  separator,  "[bPVPSkillType]", "0x{0:x2}",bPVPSkillType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet =  TdrBufUtil.printVariable(ref destBuf,  indent,  separator,  "[bUnlockLv]", "0x{0:x2}",bUnlockLv);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet =  TdrBufUtil.printVariable(ref destBuf,  indent,  separator,  "[dwFragID]", "{0:d}",dwFragID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet =  TdrBufUtil.printVariable(ref destBuf,  indent,  separator,  "[bFragNum]", "0x{0:x2}",bFragNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet =  TdrBufUtil.printVariable(ref destBuf,  indent,  separator,  "[bGetFrom]", "0x{0:x2}",bGetFrom);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet =  TdrBufUtil.printVariable(ref destBuf,  indent,  separator,  "[bIsOpen]", "0x{0:x2}",bIsOpen);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

          	iRet =  TdrBufUtil.printString(ref destBuf,  indent,  separator,  "[szDesc]", szDesc);

			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			
			return iRet;
		}

		/// <summary>
		/// Rejects an empty buffer or a size beyond its length, then wraps the buffer for the
		/// overload below.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref UInt32 sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			
			return iRet;
		}
		
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, whatever the
		/// buffer holds.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref UInt32 sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	};

}
