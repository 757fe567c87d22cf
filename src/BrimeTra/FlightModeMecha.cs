/** 
* @file FlightModeMecha.cs 
* @brief TDR 元数据类。
*
* 此文件由tdr生成，不要直接修改；
*
* 生成工具版本 V1.8.0.5_3, 生成时间 2017-10-10 16:26:40  
*/

namespace BrimeTra
{
	/// <summary>
	/// Holds one enemy record of 13 scalar 32-bit fields, about 52 bytes when packed in declaration
	/// order. The pack, unpack and load methods walk those fields in the same order, and visualize
	/// prints them in that order too. A field added or moved must be handled in all four, or a
	/// stream packed by one will be misread by another.
	/// </summary>
	public class FlightModeMecha	:	tsf4g_csharp_interface
	{
	
		public uint dwMechaID;	/**< [0..n] 敌机ID  */
		public uint dwHP;	/**< [0..n] 血量  */
		public uint dwHitDamage;	/**< [0..n] 撞击伤害  */
		/// <summary>
		/// Signed and written with writeInt32, so a negative value such as -3 round-trips through
		/// pack and unpack. The [-10..10] range in the field comment is not enforced here.
		/// </summary>
		public int iSpeed;	/**< [-10..10] 速度  */
		/// <summary>
		/// Also signed, also unchecked against its stated range. It is the second of the four
		/// signed fields that sit together in the layout.
		/// </summary>
		public int iAcceleration;	/**< [-10..10] 加速度  */
		public int iWeapon;	/**< [0..n] 武器组ID  */
		public int iScore;	/**< [0..n] 击杀获得分数  */
		public uint dwDropItemID;	/**< [0..n] 掉落赛道道具ID  */
		public uint dwDropItemNumber;	/**< [0..n] 掉落赛道道具数量  */
		/// <summary>
		/// Unlike the one-byte probability in FlightModeEvent, this is a full 4-byte unsigned
		/// field. A value above 100 still packs and unpacks unchanged.
		/// </summary>
		public uint dwDropItemProbability;	/**< [0..100] 掉落道具概率  */
		public int iShootStateTime;	/**< [0..n] 射击状态时间  */
		public int iShootTime;	/**< [0..n] 射击时间  */
		public int iMaxDelayTime;	/**< [0..n] 攻击间隔时间  */
	
	
	
		/// <summary>
		/// Needs no allocation because the type has no arrays. Every field starts at zero by
		/// default.
		/// </summary>
		public FlightModeMecha()
		{
		}
		
		/// <summary>
		/// Bounds used to clamp cutVer. Both are 1, so only one wire version exists for this
		/// record.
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
			// Returns TDR_NO_ERROR without changing any field. It does not reset values left by an
			// earlier unpack.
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
			// Rejects a null or empty array, or a size past the array's end. Nothing checks that
			// size covers the 52-byte record: a 40-byte array with size 40 passes this check.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType _error = pack(ref destBuf, cutVer);
		 
	        // On failure neither the buffer reference nor usedSize is updated, so a stale usedSize
	        // from an earlier call survives an error.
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
			
			// cutVer 0 or any value above 1 becomes 1. That makes the BASEVERSION check below pass
			// for every input, since BASEVERSION is also 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The three leading unsigned fields are written first. Each write's error code is
			// checked at once, and the first failure returns without writing the remaining fields.
			_error = destBuf.writeUInt32(dwMechaID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt32(dwHP);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt32(dwHitDamage);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// Fields four through seven switch to writeInt32 because they are declared int. The C#
			// type of each field decides which write method it can be passed to.
			_error = destBuf.writeInt32(iSpeed);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeInt32(iAcceleration);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeInt32(iWeapon);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeInt32(iScore);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// The drop-item trio goes back to unsigned writes, keeping the same position in the
			// stream that unpack and load expect.
			_error = destBuf.writeUInt32(dwDropItemID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt32(dwDropItemNumber);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeUInt32(dwDropItemProbability);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// The last three fields are signed. They complete the 13-field sequence that the
			// decoders must match one for one.
			_error = destBuf.writeInt32(iShootStateTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeInt32(iShootTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = destBuf.writeInt32(iMaxDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			
			// Reaching here means every write succeeded, so the method returns TDR_NO_ERROR.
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
			// Same up-front validation as pack. An invalid buffer returns before any field is
			// read.
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer,size);
			tsf4g_tdr_csharp.TdrError.ErrorType _error = unpack(ref srcBuf, cutVer);
	        // usedSize is set even when unpack failed, unlike pack, which writes it back only on
	        // success.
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
			
			// Same version clamp as pack, so decoding always uses version 1.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// Each read stores straight into its field through ref. A failure partway leaves
			// earlier fields with new values and later ones with their previous values, with no
			// rollback.
			_error = srcBuf.readUInt32(ref dwMechaID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwHP);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwHitDamage);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			// The signed reads must line up with the signed writes in pack. Otherwise a negative
			// speed or acceleration would decode as a large unsigned value, or the reverse.
			_error = srcBuf.readInt32(ref iSpeed);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iAcceleration);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iWeapon);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iScore);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwDropItemID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwDropItemNumber);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwDropItemProbability);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iShootStateTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iShootTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iMaxDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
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
			// Same validation as unpack. load then decodes through its own TdrReadBuf overload.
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
			// disableEndian is applied to the read buffer before the version clamp and all reads,
			// so it has already happened even if the method exits early. After that, decoding is
			// field for field the same as unpack.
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
			
			// Field order and signedness here must match pack exactly, as in unpack.
			_error = srcBuf.readUInt32(ref dwMechaID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwHP);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwHitDamage);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iSpeed);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iAcceleration);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iWeapon);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iScore);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwDropItemID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwDropItemNumber);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readUInt32(ref dwDropItemProbability);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iShootStateTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iShootTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
		
			_error = srcBuf.readInt32(ref iMaxDelayTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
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
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		    
		    tsf4g_tdr_csharp.TdrError.ErrorType _error = visualize(ref visualBuf, indent, separator);
		    // The string is assigned from visualBuf even on error, so partial output up to the
		    // failing field reaches the caller.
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
			
			// Every field, signed or unsigned, prints in decimal with "{0:d}". FlightModeEvent
			// prints its byte fields in hex; here iSpeed -3 prints as -3 and dwHP 250 as 250.
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMechaID]", "{0:d}", dwMechaID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwHP]", "{0:d}", dwHP);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwHitDamage]", "{0:d}", dwHitDamage);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			// The first signed field. A negative value prints with its minus sign.
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSpeed]", "{0:d}", iSpeed);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAcceleration]", "{0:d}", iAcceleration);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWeapon]", "{0:d}", iWeapon);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScore]", "{0:d}", iScore);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDropItemID]", "{0:d}", dwDropItemID);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDropItemNumber]", "{0:d}", dwDropItemNumber);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDropItemProbability]", "{0:d}", dwDropItemProbability);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShootStateTime]", "{0:d}", iShootStateTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShootTime]", "{0:d}", iShootTime);
			if (_error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return _error;
			}
			
			// The last field. There are no arrays, so no extra separator follows it, unlike
			// FlightModeEvent's array dump.
			_error = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxDelayTime]", "{0:d}", iMaxDelayTime);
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
		    // Checks only that the array exists, is non-empty and holds at least size bytes, then
		    // builds the read buffer.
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
			// The record has no size field, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
			// and never writes sizeInfo. Callers cannot learn a record length from the stream
			// through this method.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	};
}
