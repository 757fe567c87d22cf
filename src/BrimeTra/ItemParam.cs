/*
 * Converts an item record holding three fixed-capacity byte strings to and from bytes, and renders
 * it as text through the tsf4g_tdr_csharp buffers. pack writes each string as a 4-byte length
 * slot, then the string bytes and a zero terminator, and patches the slot once the length is
 * known. unpack reads that form back and checks every prefix against the bytes left, the array
 * capacity and the terminator. load instead reads each string as a fixed block of its full
 * capacity with no prefix. The byte-array overloads validate the array, wrap it and delegate to
 * the buffer overloads, which clamp cutVer to the range BASEVERSION to CURRVERSION.
 */
using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
	/// <summary>
	/// ItemParam
	///</summary>
	public class ItemParam : tsf4g_csharp_interface
	{
		/// <summary>
		/// These array sizes are the string capacities that pack, unpack and load enforce: 64, 128
		/// and 512 bytes, each including the terminator.
		/// </summary>
		public ItemParam()
		{
			szName = new byte[64];
			szResName = new byte[128];
			szDesc = new byte[512];
		}

		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		public Int32	iItemID;		/*  物品ID */
		/// <summary>
		/// Holds a zero-terminated byte string. pack writes the bytes that cstrlen counts, plus one
		/// zero.
		/// </summary>
		public byte[]	szName;		/*  名称 */
		public Int32	iItemType;		/*  物品类型 */
		public Int32	iConsumeType;		/*  消耗类型 {免费，金钱，元宝，RMB} */
		public byte[]	szResName;		/*  对应资源名 */
		public byte[]	szDesc;		/*  物品描述 */
		/// <summary>
		/// Travels as a single byte on the wire, unlike the 32-bit integers around it.
		/// </summary>
		public byte	bCanUseBeforeBuy;		/*  购买前是否可使用 */
		public Int32	iMaxUseNumInGame;		/*  物品游戏内的最大使用数量 */
		//
		// member functions
		//
		public TdrError.ErrorType construct()
		{
			// Only reports success. The fields and string arrays keep their current contents.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// First rejects a null or empty array, or a size past the array's end. It copies the
		/// writer's begin pointer and used size back only on success.
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, 
										ref int  usedSize, UInt32 cutVer)
		{
			if ( buffer == null || 
				 buffer.GetLength(0) == 0 || 
				 size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);

			TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return ret;
		}

		/// <summary>
		/// Writes in this order: iItemID, szName, iItemType, iConsumeType, szResName, szDesc,
		/// bCanUseBeforeBuy, iMaxUseNumInGame. It stops at the first failed write.
		/// </summary>
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// cutVer 0, or any value above CURRVERSION, becomes CURRVERSION. With both constants
			// at 1, the check below passes for every input.
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeInt32( this.iItemID);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Remembers where the 4-byte length slot starts, so the slot can be filled once the
			// string's written length is known.
			int iNameBodyLenPos = destBuf.getUsedSize();

			// Holds 4 bytes for the length. unpack expects this slot directly before the string
			// bytes.
			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			int iNameBodyPos = destBuf.getUsedSize(); 
			// A count of 64 or more leaves no room for the terminator in a 64-byte field, so the
			// longest name packed is 63 bytes.
			int iNameLen = TdrTypeUtil.cstrlen(this.szName);
			if (64 <= iNameLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString(this.szName, iNameLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The terminator is written explicitly because writeCString receives only the counted
			// bytes.
			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The body length covers the string plus its terminator. For the name "abc" it is 3 +
			// 1 = 4, so the wire holds the prefix 4, then a, b, c, 0.
			int iNameBodyLen = destBuf.getUsedSize() - iNameBodyPos;
			// Writes into the reserved slot at the remembered position, not at the current end of
			// the buffer.
			ret = destBuf.writeUInt32((uint) iNameBodyLen ,iNameBodyLenPos);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = destBuf.writeInt32( this.iItemType);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = destBuf.writeInt32( this.iConsumeType);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Repeats the reserve, write and patch sequence for szResName, allowing at most 127
			// bytes before the terminator.
			int iResNameBodyLenPos = destBuf.getUsedSize();

			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			int iResNameBodyPos = destBuf.getUsedSize(); 
			int iResNameLen = TdrTypeUtil.cstrlen(this.szResName);
			if (128 <= iResNameLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString(this.szResName, iResNameLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			int iResNameBodyLen = destBuf.getUsedSize() - iResNameBodyPos;
			ret = destBuf.writeUInt32((uint) iResNameBodyLen ,iResNameBodyLenPos);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Repeats the same sequence for szDesc, allowing at most 511 bytes before the
			// terminator.
			int iDescBodyLenPos = destBuf.getUsedSize();

			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			int iDescBodyPos = destBuf.getUsedSize(); 
			int iDescLen = TdrTypeUtil.cstrlen(this.szDesc);
			if (512 <= iDescLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString(this.szDesc, iDescLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8(0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			int iDescBodyLen = destBuf.getUsedSize() - iDescBodyPos;
			ret = destBuf.writeUInt32((uint) iDescBodyLen ,iDescBodyLenPos);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = destBuf.writeUInt8( this.bCanUseBeforeBuy);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = destBuf.writeInt32( this.iMaxUseNumInGame);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
 
			return ret;
		}

		/// <summary>
		/// usedSize is set even on failure, which shows how far reading got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, 
										 ref int usedSize, UInt32 cutVer)
		{
			if (buffer == null || 
				buffer.GetLength(0) == 0 || 
				size > buffer.GetLength(0))
			{
				return  TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		/// <summary>
		/// Reads into the instance. An early return leaves the fields read so far updated and the
		/// later ones untouched.
		/// </summary>
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32( ref this.iItemID);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Each string arrives as a 4-byte length followed by exactly that many bytes, the last
			// of which must be zero.
			uint iNameBodyLen = 0;
			ret = srcBuf.readUInt32(ref iNameBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The prefix is compared as long, so a prefix of 2^31 or more is caught here.
			if ((long)iNameBodyLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// A prefix larger than szName's 64 bytes would not fit the array, so it is refused
			// before any string bytes are read.
			if ((int)iNameBodyLen > this.szName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// A zero prefix cannot hold the terminator. Refusing it also keeps iNameBodyLen-1
			// below from wrapping around as an unsigned value.
			if (1 > iNameBodyLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szName, (int) iNameBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The last byte read must be the terminator.
			if (0 != this.szName[iNameBodyLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Rejects a zero before the end. For example, prefix 4 with bytes a, 0, 0, 0 gives
			// cstrlen 1, and 1 + 1 = 2 does not match 4.
			int iNameLen = TdrTypeUtil.cstrlen(this.szName) + 1;
			if (iNameBodyLen != iNameLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}


			ret = srcBuf.readInt32( ref this.iItemType);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readInt32( ref this.iConsumeType);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			uint iResNameBodyLen = 0;
			ret = srcBuf.readUInt32(ref iResNameBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Applies the same three prefix checks as the name, against szResName's 128 bytes.
			if ((long)iResNameBodyLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)iResNameBodyLen > this.szResName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > iResNameBodyLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szResName, (int) iResNameBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 != this.szResName[iResNameBodyLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iResNameLen = TdrTypeUtil.cstrlen(this.szResName) + 1;
			if (iResNameBodyLen != iResNameLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint iDescBodyLen = 0;
			ret = srcBuf.readUInt32(ref iDescBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Applies the same checks to szDesc, with its 512-byte capacity.
			if ((long)iDescBodyLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if ((int)iDescBodyLen > this.szDesc.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > iDescBodyLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szDesc, (int) iDescBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 != this.szDesc[iDescBodyLen-1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iDescLen = TdrTypeUtil.cstrlen(this.szDesc) + 1;
			if (iDescBodyLen != iDescLen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}


			ret = srcBuf.readUInt8( ref this.bCanUseBeforeBuy);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readInt32( ref this.iMaxUseNumInGame);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
 
		/// <summary>
		/// Applies the same validation and usedSize handling as unpack, but routes to load.
		/// </summary>
		public TdrError.ErrorType 	load( ref byte[] buffer, int size, 
										  ref int  usedSize, UInt32 cutVer)
		{
			if ( buffer == null || 
				 buffer.GetLength(0) == 0 || 
				 size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}
 
		/// <summary>
		/// Reads a fixed-width layout with no length prefixes, so each string occupies its full
		/// capacity. If each read consumes its stated width, the record spans 4 + 64 + 4 + 4 + 128
		/// + 512 + 1 + 4 = 721 bytes. No terminator or length checks run on these strings.
		/// </summary>
		public TdrError.ErrorType 	load( ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			// Applies to every read below. Together with the fixed string widths, this sets load
			// apart from unpack.
			srcBuf.disableEndian();
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32( ref this.iItemID);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Reads the full 64-byte capacity, whatever the string's actual length.
			int iNameBodyLen = 64;
			ret = srcBuf.readCString(ref this.szName, iNameBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readInt32( ref this.iItemType);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readInt32( ref this.iConsumeType);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iResNameBodyLen = 128;
			ret = srcBuf.readCString(ref this.szResName, iResNameBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int iDescBodyLen = 512;
			ret = srcBuf.readCString(ref this.szDesc, iDescBodyLen);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readUInt8( ref this.bCanUseBeforeBuy);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readInt32( ref this.iMaxUseNumInGame);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// buffer receives the text even when a field fails to print.
		/// </summary>
		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			
			TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return ret;
		}

		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
		{			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


			// Strings print through printString and integers with {0:d}. bCanUseBeforeBuy prints
			// as two hex digits, so a value of 1 shows as 0x01.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemID]", "{0:d}", this.iItemID);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", this.szName);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemType]", "{0:d}", this.iItemType);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iConsumeType]", "{0:d}", this.iConsumeType);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szResName]", this.szResName);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", this.szDesc);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bCanUseBeforeBuy]", "0x{0:x2}", this.bCanUseBeforeBuy);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxUseNumInGame]", "{0:d}", this.iMaxUseNumInGame);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
 
			return ret;
		}
	 
		/// <summary>
		/// Checks only the array length against size before forwarding.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if ( buffer.GetLength(0) == 0 ||
			     size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			
			return ret;
		}
	  
		public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
