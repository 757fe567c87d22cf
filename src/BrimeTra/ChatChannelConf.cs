/*
 * Holds one chat channel's settings as public fields and converts them to and from byte buffers in
 * three ways. pack writes network-order bytes with a 4-byte length prefix in front of the text
 * colour, and unpack reads that same layout back and checks the string. load reads another layout:
 * it disables the read buffer's byte-order handling and reads the colour from a fixed 16-byte
 * slot. The byte-array overloads of pack, unpack and load check the array, wrap it in a TDR buffer
 * and call the buffer overload, which handles the fields one by one in a fixed order. visualize
 * prints the fields as text, and getSizeInfo ends in an error code.
 */
using tsf4g_tdr_csharp;
namespace BrimeTra
{
/// <summary>
/// Fields are public and are read and written in place. pack, unpack, load and visualize each walk
/// them in the same order, so a new field must go at the same position in all four.
/// </summary>
public class ChatChannelConf: tsf4g_csharp_interface
{
	/// <summary>
	/// The colour array's length sets the limits elsewhere: unpack rejects a prefix larger than
	/// this array, and pack refuses a string of 16 or more characters.
	/// </summary>
	public ChatChannelConf() 
	{
		szTextColor = new byte[16];
	}
	
	/** 
	 * @brief 最小版本,在此之前的老版本不再支持  
	 */
	public static readonly uint BASEVERSION = 1;
	/** 
	 * @brief 当前最新版本  
	 */
	public static readonly uint CURRVERSION = 1;

	/**
	 * @brief 初始化函数  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */	
	public TdrError.ErrorType construct()
	{
		// Reports success without touching any field, so values set earlier are kept.
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


		return ret;
	}

	/**
	 * @brief 网络序序列化函数  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */	
	public TdrError.ErrorType pack(ref byte[] buffer, int size, 
		ref int usedSize, uint cutVer)
	{
		// Rejects a null or empty array, or a size past the array's end, before any byte is
		// written. usedSize is not changed on this error.
		if (buffer == null || 
		    buffer.GetLength(0) == 0 ||
		    size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
		    // buffer and usedSize are updated only on success. If pack fails partway, usedSize
		    // keeps the caller's value even though some bytes may already be in the array.
		    buffer = destBuf.getBeginPtr();
		    usedSize = destBuf.getUsedSize();
		}
		return iRet;
	}
 
	/**
	 * @brief 网络序序列化函数  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR; 


    	// HRB支持最小版本检查
    	if ((0 == cutVer) || ( (CURRVERSION) < cutVer)) 
    	{
    		cutVer = CURRVERSION; 
    	}
    
		// A cutVer of 0 or above CURRVERSION was clamped to CURRVERSION just above. With both
		// constants at 1, calls with 0, 1 or 5 all go on as version 1. This check rejects only a
		// version still below BASEVERSION after clamping.
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//基本类型
		iRet = destBuf.writeUInt32(dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt16(wChannelType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bIsOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt16(wLimitLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt16(wCDSec);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt16(wCacheCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwInputLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwShieldTimeSec);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Records where the 4-byte length goes and skips over it, because the string's packed size
		// is known only after the string is written. The slot is filled later by the write at
		// iCurSizePos.
		int iCurSizePos = destBuf.getUsedSize();
		//预留打包字段
		iRet = destBuf.reserve(sizeof(uint));
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int iPackBeginPos = destBuf.getUsedSize();

		// cstrlen counts the bytes before the first zero. At 16 or more there is no room for a
		// terminator in the 16-byte array, so the string is refused before any of it is written.
		int iNeedLength = TdrTypeUtil.cstrlen(szTextColor);
		if (iNeedLength >= 16)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		iRet = destBuf.writeCString(szTextColor, iNeedLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Appends the terminator separately, because writeCString was given only the counted
		// length.
		iRet = destBuf.writeUInt8((byte)0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}

		
		// The size counts the text plus its terminator. For a 6-character colour, 6 + 1 = 7 is
		// written back into the reserved slot.
		int iSelectSize = destBuf.getUsedSize() - iPackBeginPos;
		iRet = destBuf.writeUInt32((uint)iSelectSize,iCurSizePos);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}


		return iRet;
	}
	
	/**
	 * @brief 网络序反序列化函数  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, 
		ref int usedSize, uint cutVer)
	{
		if (buffer == null ||
		    buffer.GetLength(0) == 0 ||
		    size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		// usedSize is set even when unpack fails, so it then shows how far reading got before the
		// error.
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/**
	 * @brief 网络序反序列化函数  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR; 

    	// HRB支持最小版本检查
    	if ((0 == cutVer) || ((CURRVERSION) < cutVer)) 
    	{
    		cutVer = CURRVERSION; 
    	}
    
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//基本类型
		iRet = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wChannelType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bIsOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wLimitLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wCDSec);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wCacheCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwInputLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwShieldTimeSec);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Reads the 4-byte prefix that pack wrote: the count of string bytes, including the
		// terminator.
		uint selectSize = 0;
		iRet = srcBuf.readUInt32(ref selectSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// The prefix is checked against the bytes left in the buffer, the array's 16-byte capacity
		// and a minimum of 1 before it is used as a read length. A prefix of 40, for example,
		// stops at the capacity check with an error.
		if (selectSize > srcBuf.getLeftSize()) 
	    {
	        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
	    }

		if (selectSize > szTextColor.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > selectSize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szTextColor, (int)selectSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}
		// Two checks on the string. The last byte read must be zero, and the first zero must be
		// that same byte. With a prefix of 7 over the bytes a, b, c, 0, d, e, 0, the first check
		// passes, but cstrlen gives 3 and 3 + 1 = 4, not 7, so the call fails.
		if (szTextColor[selectSize-1] !=0) 
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;  
		}
		int realStrLen = TdrTypeUtil.cstrlen(szTextColor)+1;
		if (selectSize != realStrLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}


		return iRet;
	}
	
	/**
	 * @brief 从本地字节序数据加载  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */
	public TdrError.ErrorType load(ref byte[] buffer, int size, 
		ref int usedSize, uint cutVer)
	{		
		if (buffer == null ||
		    buffer.GetLength(0) == 0 ||
		    size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}		

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();	

		return iRet;
	}

	/**
	 * @brief 从本地字节序数据加载  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Turns off the read buffer's byte-order handling for every read that follows, to match
		// load's local-byte-order input. load does not turn it back on before returning.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR; 

    	// HRB支持最小版本检查
    	if ((0 == cutVer) || ((CURRVERSION) < cutVer)) 
    	{
    		cutVer = CURRVERSION; 
    	}
    
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//基本类型
		iRet = srcBuf.readUInt32(ref dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wChannelType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bIsOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wLimitLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wCDSec);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt16(ref wCacheCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwInputLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwShieldTimeSec);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Unlike unpack there is no length prefix here. A fixed 16-byte slot is read straight into
		// the colour array, and no terminator check follows.
		int selectSize = 16 * 1;
		iRet = srcBuf.readCString(ref szTextColor, selectSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}


		return iRet;
	}
	
	/**
	 * @brief 按指定格式可视化  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		// Builds the text in a fresh visual buffer and copies it out even on error, so a failed
		// call still returns the lines printed before the failure.
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	/**
	 * @brief 按指定格式可视化  
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, 
		char separator)
	{

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR; 

		
		// Numbers are printed in decimal with {0:d}, including the one-byte bIsOpen. Fields appear
		// in the same order as on the wire, and the first failing print stops the rest.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwID]", "{0:d}", dwID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wChannelType]", "{0:d}", wChannelType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bIsOpen]", "{0:d}", bIsOpen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wLimitLevel]", "{0:d}", wLimitLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wCDSec]", "{0:d}", wCDSec);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[wCacheCnt]", "{0:d}", wCacheCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwInputLength]", "{0:d}", dwInputLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwShieldTimeSec]", "{0:d}", dwShieldTimeSec);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTextColor]", szTextColor);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}



		return iRet;
	}
	
	/**
	 * @brief 获取节点的sizeinfo
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		// Checks only the array's length and the size, then hands a read buffer to the overload
		// below. That overload does not read the buffer.
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
		{
			return (TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER);
		}
		 
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
	
		return (iRet);	
	}
	
	/**
	 * @brief 获取节点的sizeinfo
	 *  
	 * @return 
	 * @li @c 0 成功
	 * @li @c <0 失败
	 */
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,  ref uint sizeInfo)
	{

		// Returns this error for any input and leaves sizeInfo unchanged.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public uint dwID;
	public ushort wChannelType;
	public byte bIsOpen;
	public ushort wLimitLevel;
	public ushort wCDSec;
	public ushort wCacheCnt;
	public uint dwInputLength;
	public uint dwShieldTimeSec;
	/// <summary>
	/// The colour is stored as zero-terminated bytes. pack sends at most 15 characters plus the
	/// terminator.
	/// </summary>
	public byte[] szTextColor;

};


}
