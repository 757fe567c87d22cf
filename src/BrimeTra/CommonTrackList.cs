/*
 * Holds one track-list entry: four 32-bit values, a name of up to 31 characters and nine one-byte
 * flags. It converts the entry to and from byte buffers. pack writes the numbers, then the name
 * behind a 4-byte length prefix, then the flags. unpack reads that layout back, using the prefix
 * to find where the flags begin and checking the name's terminator. load reads another layout,
 * with byte-order handling off and the name in a fixed 32-byte slot, so pack's output is not valid
 * input for load. visualize prints the fields, and getSizeInfo ends in an error code.
 */
using tsf4g_tdr_csharp;
namespace BrimeTra
{
/// <summary>
/// The public fields are handled in one shared order by pack, unpack, load and visualize.
/// Reordering or adding a field means changing all four in the same way, or packed data will be
/// read into the wrong fields.
/// </summary>
public class CommonTrackList: tsf4g_csharp_interface
{
	/// <summary>
	/// Allocates the 32-byte name array. unpack rejects a prefix larger than this array, and pack
	/// refuses names of 32 or more characters.
	/// </summary>
	public CommonTrackList() 
	{
		szTrackName = new byte[32];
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
		// Reports success and leaves every field as it is.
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
		// Guards against a null or empty array and against a size past the array's end before
		// building the write buffer.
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
		    // The caller's buffer reference and usedSize change only on success. On failure they
		    // keep their old values, though bytes may already have been written.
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
    
		// After the clamp above, a cutVer of 0 or more than CURRVERSION becomes CURRVERSION. With
		// both constants at 1, every value that reaches this check is 1. The check matters only if
		// BASEVERSION is raised.
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//基本类型
		iRet = destBuf.writeUInt32(dwMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwFormID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwProbability);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt32(dwDistance);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Reserves 4 bytes for the name's length and remembers their offset. The length is known
		// only once the name and its terminator are written, and it is written back into this slot
		// afterwards.
		int iCurSizePos = destBuf.getUsedSize();
		//预留打包字段
		iRet = destBuf.reserve(sizeof(uint));
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		int iPackBeginPos = destBuf.getUsedSize();

		// The name must leave room for its terminator in 32 bytes. A 31-character name packs as 32
		// bytes, and one of 32 characters is refused with TDR_ERR_STR_LEN_TOO_BIG.
		int iNeedLength = TdrTypeUtil.cstrlen(szTrackName);
		if (iNeedLength >= 32)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}

		iRet = destBuf.writeCString(szTrackName, iNeedLength);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// writeCString was given only the characters, so the terminating zero is written here, and
		// it counts toward the prefix.
		iRet = destBuf.writeUInt8((byte)0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}

		
		// The prefix covers the bytes from after the slot to here. For the 5-character name track
		// this is 5 + 1 = 6.
		int iSelectSize = destBuf.getUsedSize() - iPackBeginPos;
		iRet = destBuf.writeUInt32((uint)iSelectSize,iCurSizePos);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The flags follow the name, so their offset depends on the name's length. With a
		// 5-character name at the start of the buffer, bNeedTunnel lands at byte 16 + 4 + 6 = 26.
		iRet = destBuf.writeUInt8(bNeedTunnel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bEnableNpcCar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bEnableRandomTile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bEnableGoldCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bEnableBigCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bEnableRandomItem);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bEnableBarrier);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bEnableTerrainObject);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bEnableBridgeAndIncline);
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

		// Same argument checks as pack, then reading is handed to the buffer overload.
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		// usedSize is written on failure too, and then reflects the bytes consumed before the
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
    
		// Same clamp-then-check as pack. A cutVer of 0 reads as version 1.
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		//基本类型
		iRet = srcBuf.readUInt32(ref dwMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwFormID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwProbability);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwDistance);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The prefix is read before the name so that the name's length, and so the start of the
		// flags, is known.
		uint selectSize = 0;
		iRet = srcBuf.readUInt32(ref selectSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// Before the prefix is used as a read length, it must fit in the remaining bytes and in
		// the 32-byte array and must be at least 1, since even an empty name carries its
		// terminator.
		if (selectSize > srcBuf.getLeftSize()) 
	    {
	        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
	    }

		// Because the array length is the limit, a prefix of 33 fails here even when 33 bytes
		// remain.
		if (selectSize > szTrackName.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > selectSize)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}

		iRet = srcBuf.readCString(ref szTrackName, (int)selectSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}
		// The last byte of the name must be its terminator, or the prefix and the text disagree.
		if (szTrackName[selectSize-1] !=0) 
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;  
		}
		// The first zero must also be the last byte. A prefix of 6 over t, r, 0, c, k, 0 gives
		// cstrlen 2 and 2 + 1 = 3, not 6, so an early zero inside the name is refused.
		int realStrLen = TdrTypeUtil.cstrlen(szTrackName)+1;
		if (selectSize != realStrLen)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

		// The flags are read only after the name has passed its checks, so a bad name leaves the
		// flags as they were before the call.
		iRet = srcBuf.readUInt8(ref bNeedTunnel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableNpcCar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableRandomTile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableGoldCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableBigCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableRandomItem);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableBarrier);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableTerrainObject);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableBridgeAndIncline);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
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
		// Disables byte-order handling on the caller's read buffer for the rest of load and does
		// not restore it. Anything read from that buffer afterwards uses the same mode.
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
		iRet = srcBuf.readUInt32(ref dwMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwFormID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwProbability);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt32(ref dwDistance);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The name takes a fixed 32 bytes here, with no prefix and no terminator check. load
		// therefore consumes 16 + 32 + 9 = 57 bytes, whatever the name's length.
		int selectSize = 32 * 1;
		iRet = srcBuf.readCString(ref szTrackName, selectSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The flags are read in the same order as pack writes them, but from offset 48 instead of
		// after a variable-length name.
		iRet = srcBuf.readUInt8(ref bNeedTunnel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableNpcCar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableRandomTile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableGoldCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableBigCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableRandomItem);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableBarrier);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableTerrainObject);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bEnableBridgeAndIncline);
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
		// Returns whatever text was produced, even if a print failed partway.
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

		
		// The 32-bit values are printed in decimal. The first failed print ends the call, and
		// later fields are not printed.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMode]", "{0:d}", dwMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFormID]", "{0:d}", dwFormID);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwProbability]", "{0:d}", dwProbability);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDistance]", "{0:d}", dwDistance);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTrackName]", szTrackName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		// The one-byte flags are printed as two-digit hex, so a value of 1 shows as 0x01 and 255
		// as 0xff.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bNeedTunnel]", "0x{0:x2}", bNeedTunnel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEnableNpcCar]", "0x{0:x2}", bEnableNpcCar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEnableRandomTile]", "0x{0:x2}", bEnableRandomTile);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEnableGoldCoin]", "0x{0:x2}", bEnableGoldCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEnableBigCoin]", "0x{0:x2}", bEnableBigCoin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEnableRandomItem]", "0x{0:x2}", bEnableRandomItem);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEnableBarrier]", "0x{0:x2}", bEnableBarrier);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEnableTerrainObject]", "0x{0:x2}", bEnableTerrainObject);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
		{
			return iRet;
		}	
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEnableBridgeAndIncline]", "0x{0:x2}", bEnableBridgeAndIncline);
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
		// Validates only the array's length and the size, then wraps the array for the overload
		// below, which does not read it.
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

		// sizeInfo is never written, and this error is the result for any buffer.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public uint dwMode;
	public uint dwFormID;
	public uint dwProbability;
	public uint dwDistance;
	/// <summary>
	/// The name is stored as zero-terminated bytes in a 32-byte array. pack sends at most 31
	/// characters, and load always fills from a full 32-byte slot.
	/// </summary>
	public byte[] szTrackName;
	/// <summary>
	/// Nine single-byte flags follow in a fixed order. Each is written and read as one raw byte, so
	/// any value from 0 to 255 passes through unchanged.
	/// </summary>
	public byte bNeedTunnel;
	public byte bEnableNpcCar;
	public byte bEnableRandomTile;
	public byte bEnableGoldCoin;
	public byte bEnableBigCoin;
	public byte bEnableRandomItem;
	public byte bEnableBarrier;
	public byte bEnableTerrainObject;
	public byte bEnableBridgeAndIncline;

};


}
