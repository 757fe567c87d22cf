/** 
* @file FlightModeEvent.cs 
* @brief TDR 元数据类。
*
* 此文件由tdr生成，不要直接修改；
*
* 生成工具版本 V1.8.0.5_3, 生成时间 2017-10-10 16:26:40  
*/

namespace BrimeTra
{
	/// <summary>
	/// Holds one event record and converts it to and from a byte stream and a text dump. The pack,
	/// unpack and load methods walk the fields in one shared order, so the byte layout is that
	/// order. There are 4+4+1+1+1+4+4+1 = 20 bytes of scalars, then ten 4-byte MechaID values and
	/// ten 4-byte MechaTime values, 100 bytes in all. Adding, removing or reordering a field means
	/// changing pack, unpack, load and visualize together, or a stream packed by one will be
	/// misread by another.
	/// </summary>
	public class FlightModeEvent	:	tsf4g_csharp_interface
	{
	
		public uint dwEventID;	/**< [0..n] 事件ID  */
		public uint dwDistance;	/**< [0..n]  */
		/// <summary>
		/// Stored in one byte. The [0..100] range in the field comment is not enforced anywhere
		/// here, so any value up to 255 packs and unpacks unchanged.
		/// </summary>
		public byte bProbability;	/**< [0..100] 概率  */
		public byte bEvenType;	/**< [0..n] 0表示随机事件,1表示顺序事件  */
		public byte bStopGenerateLevelRow;	/**< [0..1] 1为事件结束后停止生成跑道,0为继续生成  */
		public uint dwBeginDelayTime;	/**< [0..n] 事件初始延迟生成时间  */
		public uint dwEndDelayTime;	/**< [0..n] 事件结束后延迟生成时间  */
		/// <summary>
		/// This count is serialized on its own and never limits the arrays. Every pack, unpack,
		/// load and visualize call handles all 10 entries of MechaID and MechaTime, whatever this
		/// byte holds.
		/// </summary>
		public byte bMechaNum;	/**< [0..10] 敌机类型数  */
		/// <summary>
		/// 数组最大元素个数:10<br>
		/// 数组实际元素个数:10<br>
		/// 元素类型描述:敌机ID<br>
		/// 元素取值范围:[0..n]<br>
		/// </summary>
		public uint[] MechaID;
		/// <summary>
		/// 数组最大元素个数:10<br>
		/// 数组实际元素个数:10<br>
		/// 元素类型描述:敌机生成时间<br>
		/// 元素取值范围:[0..n]<br>
		/// </summary>
		public uint[] MechaTime;
	
	
	
		/// <summary>
		/// Allocates both arrays with exactly 10 zeroed entries. The serialization loops index 0
		/// through 9, so if an array is replaced by a shorter one, those calls throw
		/// IndexOutOfRangeException instead of returning an error code. Entries past index 9 are
		/// ignored.
		/// </summary>
		public FlightModeEvent()
		{
			MechaID = new uint[10];
			MechaTime = new uint[10];
		}
		
		/// <summary>
		/// The version pair that every cutVer argument is clamped against. Both are 1, so this type
		/// has a single wire version.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
	
		/**
		 * @brief 函数功能: 将类成员设置为默认值
		 *	
		 * @return:
		 *
		 *	- TdrError.ErrorType.TDR_NO_ERROR表示正常
		 *
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			// Changes no field and does not reallocate the arrays; it only reports TDR_NO_ERROR.
			tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR; 
			
			return _error;
		}
	
        /**
		 * @brief 函数功能: 将类按照指定cutver的网络字节序(如小端)编码到字节流buffer的前size的字节中，如果cutver==0则认为使用CURRVERSION进行编码
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常返回
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or empty array, or a size larger than the array, before any write
			// buffer exists. Only this upper bound is checked: a 50-byte array with size 50 passes
			// here, even though the full record takes 100 bytes.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			// The write buffer wraps the caller's array and is limited to its first size bytes.
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType _error = pack(ref destBuf, cutVer);
		 
	        // The array reference and usedSize are written back only on success. On any error the
	        // caller's usedSize keeps whatever value it had before the call.
	        if (_error == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
				buffer = destBuf.getBeginPtr();
			    usedSize = destBuf.getUsedSize();
    		}     
            
			return _error;
		}
	
        /**
		 * @brief 函数功能: 将类按照指定cutver的网络字节序(如小端)编码到字节流buffer的前size的字节中，如果cutver==0则认为使用CURRVERSION进行编码
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常返回
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION. With both
			// constants at 1, cutVer 0 becomes 1 and cutVer 7 becomes 1, so the BASEVERSION check
			// below passes for every input.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Fields are written in declaration order. The first failing write stops the method
			// and returns that error as-is, and nothing after it is written.
			_error = destBuf.writeUInt32(dwEventID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt32(dwDistance);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt8(bProbability);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt8(bEvenType);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt8(bStopGenerateLevelRow);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt32(dwBeginDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt32(dwEndDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt8(bMechaNum);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// All 10 MechaID entries are written, whatever bMechaNum says. For example, with
			// bMechaNum 3 this loop still emits 40 bytes, and the unused entries keep whatever
			// values they hold (zero unless set).
			for (int i = 0; i < 10; i++)
			{
				_error = destBuf.writeUInt32(MechaID[i]);
				if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{   
					return _error;
				}
			}
			
			// The MechaTime block follows the whole MechaID block rather than alternating with it,
			// so the stream holds ten IDs, then ten times. The unpack and load loops read in that
			// same order.
			for (int i = 0; i < 10; i++)
			{
				_error = destBuf.writeUInt32(MechaTime[i]);
				if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{   
					return _error;
				}
			}
			
			return _error;
		}
		
		/**
		 * @brief 函数功能: 将字节流buffer的前size的字节中按照指定cutver的网络字节序(如小端)解码到类中，如果cutver==0则认为使用CURRVERSION进行解码
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常返回
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same buffer validation as pack: null, empty, or size larger than the array returns
			// the invalid-parameter error without touching any field.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType _error = unpack(ref srcBuf, cutVer);
	        // usedSize is assigned whether or not decoding succeeded, unlike pack, which writes it
	        // back only on success. Callers should check the returned code before relying on it.
	        usedSize = srcBuf.getUsedSize();
			
			return _error;
		}
	
        /**
		 * @brief 函数功能: 将字节流buffer的前size的字节中按照指定cutver的网络字节序(如小端)解码到类中，如果cutver==0则认为使用CURRVERSION进行解码
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常返回
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf , uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Same clamp as pack, so any cutVer decodes with version 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Values are read straight into the fields through ref. If a read fails partway,
			// fields before the failure already hold new values and later ones keep their old
			// values, leaving the object mixed.
			_error = srcBuf.readUInt32(ref dwEventID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwDistance);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8(ref bProbability);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8(ref bEvenType);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8(ref bStopGenerateLevelRow);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwBeginDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwEndDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8(ref bMechaNum);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// Reads into the existing arrays without reallocating them, so they must still have at
			// least the 10 entries the constructor gives them.
			for (int i = 0; i < 10; i++)
			{
				_error = srcBuf.readUInt32(ref MechaID[i]);
				if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{   
					return _error;
				}
			}
			
			for (int i = 0; i < 10; i++)
			{
				_error = srcBuf.readUInt32(ref MechaTime[i]);
				if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{   
					return _error;
				}
			}
			
			return _error;
		}
		
		
		/**
		 * @brief 函数功能: 将字节流buffer的前size的字节中按照指定cutver的网络字节序(如小端)解码到类中，如果cutver==0则认为使用CURRVERSION进行解码,但是强制关闭字节流的字节序转换
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常返回
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Same validation as unpack; load differs only in how the read buffer is set up before
			// decoding.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType _error = load(ref srcBuf, cutVer);
	        usedSize = srcBuf.getUsedSize();
			
			return _error;
		}
	
        /**
		 * @brief 函数功能: 将字节流buffer的前size的字节中按照指定cutver的网络字节序(如小端)解码到类中，如果cutver==0则认为使用CURRVERSION进行解码,但是强制关闭字节流的字节序转换
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常返回
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf , uint cutVer)
		{
			// disableEndian is called on the caller's read buffer before the version check or any
			// read. It therefore takes effect even when the method returns early. After that, the
			// field sequence matches unpack exactly.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// This sequence must stay identical to pack and unpack, or loaded data lands in the
			// wrong fields.
			_error = srcBuf.readUInt32(ref dwEventID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwDistance);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8(ref bProbability);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8(ref bEvenType);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8(ref bStopGenerateLevelRow);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwBeginDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwEndDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt8(ref bMechaNum);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			for (int i = 0; i < 10; i++)
			{
				_error = srcBuf.readUInt32(ref MechaID[i]);
				if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{   
					return _error;
				}
			}
			
			for (int i = 0; i < 10; i++)
			{
				_error = srcBuf.readUInt32(ref MechaTime[i]);
				if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{   
					return _error;
				}
			}
			
			return _error;
		}
		
		/**
		 * @brief 函数功能: 将类的所有成员变量按照指定格式(如XML、CSV等)保存到字符串缓冲buffer中，indent和separator分别为缩进标志和间隔符
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常返回
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			// The text buffer is assigned from visualBuf even when an error is returned, so the
			// caller may receive partial text covering only the fields printed before the failure.
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		    
		    tsf4g_tdr_csharp.TdrError.ErrorType _error = visualize(ref visualBuf, indent, separator);
		    buffer= visualBuf.getVisualBuf();
		    
		    return _error;
		}
	
	
        /**
		 * @brief 函数功能: 将类的所有成员变量按照指定格式(如XML、CSV等)保存到字符串缓冲buffer中，indent和separator分别为缩进标志和间隔符
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常返回
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType _error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			// Unsigned 32-bit fields print in decimal with "{0:d}".
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwEventID]", "{0:d}", dwEventID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDistance]", "{0:d}", dwDistance);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			// Byte fields print as two lowercase hex digits after "0x". For example, bProbability
			// 50 shows as 0x32 and bEvenType 1 as 0x01.
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bProbability]", "0x{0:x2}", bProbability);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEvenType]", "0x{0:x2}", bEvenType);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bStopGenerateLevelRow]", "0x{0:x2}", bStopGenerateLevelRow);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBeginDelayTime]", "{0:d}", dwBeginDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwEndDelayTime]", "{0:d}", dwEndDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMechaNum]", "0x{0:x2}", bMechaNum);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			
			// printArray is given the label and the fixed count 10. Each element is then appended
			// as a space plus its decimal value, and the separator closes the run. For MechaID {5,
			// 7, 0, …} the values appear as " 5 7 0 0 0 0 0 0 0 0" followed by the separator.
			_error = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[MechaID]", 10);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return _error;
			}
			
	        for (int i = 0; i < 10; i++)
	        {
		        _error = destBuf.sprintf(" {0:d}", MechaID[i]);
		        if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {   
			        return _error;
		        }
	        }
	        
	        
	        _error = destBuf.sprintf("{0}", separator);
		    if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
				return _error;
			}
			
			
			// MechaTime is printed the same way, with all 10 values, whatever bMechaNum holds.
			_error = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[MechaTime]", 10);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return _error;
			}
			
	        for (int i = 0; i < 10; i++)
	        {
		        _error = destBuf.sprintf(" {0:d}", MechaTime[i]);
		        if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		        {   
			        return _error;
		        }
	        }
	        
	        
	        _error = destBuf.sprintf("{0}", separator);
		    if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
				return _error;
			}
			
	        return _error;
		}
		
        /**
		 * @brief 函数功能: 获取字节流中sizeinfo的值
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
		    // Same validation as the other byte-array entry points, done before a read buffer is
		    // built.
		    if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
		    {
		        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
		    
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer,size);
			
		    tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		    
		    return ret;
		}
		
	
        /**
		 * @brief 函数功能: 获取字节流中sizeinfo的值
		 *
		 * @return 
		 *
		 *	- TDR_NO_ERROR表示正常
		 *
		 *  - 其他表示异常
		 */
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// This type defines no size field, so this overload always returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged. The byte-array overload
			// therefore ends in either the invalid-buffer error or this one, never success.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	};
}
