/*
 * Converts one vehicle-skill record to and from bytes and renders it as readable text. Its fields
 * are written and read in one fixed order. pack writes each string as a 4-byte length, the text
 * and a zero terminator; unpack reads that layout back and checks every length. load reads a
 * different layout, in which each string takes its whole fixed-size array with no length prefix.
 * Each byte[] overload wraps the caller's array in a reader or writer, calls the matching buffer
 * overload and copies the used size back. visualize prints every field, one after another.
 */
using System;











using tsf4g_tdr_csharp;

namespace BrimeTra
{

    /// <summary>
    /// Every step below stops at the first call that does not return TDR_NO_ERROR and passes that
    /// code back to the caller. Fields that were already written or read by then stay changed.
    /// </summary>
    public class TCarSkill : tsf4g_csharp_interface 
    {       
        public UInt32 dwCarID;      /*载具ID*/ 
        public UInt16 wSkillID;      /*技能ID*/ 
        public byte bUnlock;        /*载具解锁等级*/ 
        public byte bLevel;        /*技能等级*/ 
        public UInt32 dwUpgrateGold;      /*升级费用gold*/ 
        public UInt32 dwUpgrateVehiclePart;      /*升级费用道具*/ 
        public float fValue1;      /*技能参数1*/ 
        /// <summary>
        /// The 32 bytes include the zero terminator, so pack allows at most 31 characters of text.
        /// load reads exactly 32 bytes into this array.
        /// </summary>
        public byte[] szUnit = new byte[32];      /*技能参数1单位*/ 
        public float fValueScale;      /*技能参数比例*/ 
        /// <summary>
        /// The 64 bytes include the terminator: pack allows up to 63 characters, and load always
        /// reads 64 bytes.
        /// </summary>
        public byte[]szName = new byte[64];      /*技能名字*/ 
        /// <summary>
        /// The 256 bytes include the terminator: pack allows up to 255 characters, and load always
        /// reads 256 bytes.
        /// </summary>
        public byte[]szDescription = new byte[256];      /*技能描述*/ 
        public float fExtraValue1;      /*技能额外参数1*/ 

        /// <summary>
        /// Both constants are 1. After the checks in pack, unpack and load, every accepted cutVer
        /// ends up as 1. A cutVer of 0, or any value above 1, is replaced by 1.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        /// <summary>
        /// Sets no fields and always reports success, so the field initialisers alone decide the
        /// starting state.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        /** 将类按可变长度报文的形式转换成主机字节序的二进制流
        *\param buffer 保存转换后的报文
        *\param size 保存转换后的报文的大小
        *\param usedSize 输出参数，成功转换后，保存报文的长度
        *\param cutVer 版本裁剪信息,用以向前兼容,可以将高版本的类转换成低版本的二进制流
        *\return @see TdrError::ErrorType
        */  

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // The check rejects a null or empty array, and a size larger than the array, before
            // any writer is made.
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // The writer works only within the first size bytes of buffer.
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if( TdrError.ErrorType.TDR_NO_ERROR == iRet )
            {
                // buffer and usedSize change only when packing succeeds. On failure the caller's
                // values stay as they were, even if some bytes were already written.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();                
            }

            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // Any cutVer of 0, or one above CURRVERSION, is treated as the current version. For
            // example, 0 becomes 1 and 7 becomes 1.
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }

            if( cutVer < BASEVERSION )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The write order here must match the read order in unpack exactly: car id, skill id,
            // unlock, level, gold, part, value, unit, scale, name, description, extra value.
            iRet = destBuf.writeUInt32(this.dwCarID);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }

            iRet = destBuf.writeUInt16(this.wSkillID);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }

            iRet = destBuf.writeUInt8(this.bUnlock);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }

            iRet = destBuf.writeUInt8(this.bLevel);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }

            iRet = destBuf.writeUInt32(this.dwUpgrateGold);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }

            iRet = destBuf.writeUInt32(this.dwUpgrateVehiclePart);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }

            iRet = destBuf.writeFloat(this.fValue1);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }
            { int iBegin = destBuf.getUsedSize(); int iCurrent; int iStrLen;            
	            // The 4 bytes at iBegin are held back for the string's length, which is only known
	            // after the text is written. It is filled in afterwards at that saved offset.
	            iRet = destBuf.reserve( 4 );
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                return iRet;
	            }

	            iCurrent = destBuf.getUsedSize();            
	            // cstrlen counts the bytes before the first zero byte. The text must stay below 32
	            // so that it and its terminator fit the 32-byte array the reader fills.
	            iStrLen = TdrTypeUtil.cstrlen( this.szUnit );
	            if( 32 <= iStrLen )
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	            iRet = destBuf.writeCString(this.szUnit, iStrLen);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }            

	            // An explicit zero terminator follows the text. It is counted in the stored
	            // length, which unpack relies on when it checks the last byte.
	            iRet = destBuf.writeUInt8(0);            
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }            
	            // The stored length counts the text and its terminator, not the 4-byte prefix. For
	            // szUnit "km" that is 2 + 1 = 3, so the bytes are the length 3, then 'k', 'm', 0.
	            int iLen = destBuf.getUsedSize() - iCurrent;
	            // This writes at the saved offset iBegin rather than at the current end, so only
	            // the reserved slot is overwritten.
	            iRet  = destBuf.writeUInt32((System.UInt32)(iLen), iBegin);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                return iRet;
	            }
            }

            iRet = destBuf.writeFloat(this.fValueScale);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }
            { int iBegin = destBuf.getUsedSize(); int iCurrent; int iStrLen;            
	            iRet = destBuf.reserve( 4 );
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                return iRet;
	            }

	            iCurrent = destBuf.getUsedSize();            
	            // szName follows the same prefix-and-terminator layout, with a limit of 63 text
	            // bytes.
	            iStrLen = TdrTypeUtil.cstrlen( this.szName );
	            if( 64 <= iStrLen )
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	            iRet = destBuf.writeCString(this.szName, iStrLen);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }            

	            iRet = destBuf.writeUInt8(0);            
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }            
	            int iLen = destBuf.getUsedSize() - iCurrent;
	            iRet  = destBuf.writeUInt32((System.UInt32)(iLen), iBegin);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                return iRet;
	            }
            }
            { int iBegin = destBuf.getUsedSize(); int iCurrent; int iStrLen;            
	            iRet = destBuf.reserve( 4 );
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                return iRet;
	            }

	            iCurrent = destBuf.getUsedSize();            
	            // szDescription follows the same layout, with a limit of 255 text bytes.
	            iStrLen = TdrTypeUtil.cstrlen( this.szDescription );
	            if( 256 <= iStrLen )
	            {
	                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	            }
	            iRet = destBuf.writeCString(this.szDescription, iStrLen);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }            

	            iRet = destBuf.writeUInt8(0);            
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }            
	            int iLen = destBuf.getUsedSize() - iCurrent;
	            iRet  = destBuf.writeUInt32((System.UInt32)(iLen), iBegin);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                return iRet;
	            }
            }

            // This float is the last field, so on success usedSize ends just after its bytes.
            iRet = destBuf.writeFloat(this.fExtraValue1);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                 return iRet;
            }

            return iRet;
        }    

        /** 按照主机字节序将可变长度报文转换成类形式
        *\param buffer 保存已经接收的报文
        *\param size 报文的长度
        *\param usedSize 输出参数，成功转换后，实际使用的报文长度
        *\param cutVer 版本裁剪信息,用以向前兼容,可以将高版本的二进制流转换成低版本的类
        *\return @see TdrError::ErrorType
        */             
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // The same parameter checks as pack apply before the reader is built.
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
  
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);

            // usedSize is set even when unpacking fails, so it then reports how far reading got
            // before the error.
            usedSize = srcBuf.getUsedSize();
  
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // The version is normalised exactly as in pack, so a stream packed with any cutVer is
            // read with the same field list.
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
            if( cutVer < BASEVERSION )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }      

            iRet = srcBuf.readUInt32(ref this.dwCarID);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt16(ref this.wSkillID);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref this.bUnlock);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref this.bLevel);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwUpgrateGold);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwUpgrateVehiclePart);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = srcBuf.readFloat(ref this.fValue1);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            { UInt32 uStrSize = 0;

            	// The 4-byte prefix written by pack gives this string's length, terminator
            	// included.
            	iRet = srcBuf.readUInt32(ref uStrSize);
            	if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            	{
                	return iRet;
            	}

    	        // The length must fit in the bytes left to read; if it does not, nothing is copied
    	        // into szUnit.
    	        if( (long)uStrSize > srcBuf.getLeftSize())
    	        {
    	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    	        }

		        // A length above 32 could not fit the array. A length of exactly 32 is allowed,
		        // which is 31 characters plus the terminator.
		        if((int)(uStrSize) > this.szUnit.GetLength(0)) 
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }

		        // A zero length is rejected because even an empty string carries its terminator,
		        // so the smallest valid length is 1; this also keeps uStrSize - 1 below from going
		        // negative.
		        if( 1 > uStrSize )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		        }            

	            // The stored bytes are copied into szUnit, terminator included; bytes past
	            // uStrSize keep whatever they held before.
	            iRet = srcBuf.readCString(ref this.szUnit, (int)uStrSize);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }

		        // The last stored byte must be the terminator. For a length of 3, szUnit[2] must
		        // be 0.
		        if( 0 != this.szUnit[uStrSize - 1] )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		        }
		        // The text must have no zero byte earlier than the end. For "km", cstrlen gives 2
		        // and 2 + 1 = 3 matches. The bytes 'k', 0, 0 would give 1 + 1 = 2, so they are
		        // rejected.
		        if( uStrSize != (TdrTypeUtil.cstrlen(this.szUnit) + 1) )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		        }
            }
            
            iRet = srcBuf.readFloat(ref this.fValueScale);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            { UInt32 uStrSize = 0;

            	iRet = srcBuf.readUInt32(ref uStrSize);
            	if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            	{
                	return iRet;
            	}

    	        if( (long)uStrSize > srcBuf.getLeftSize())
    	        {
    	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    	        }

		        // szName goes through the same checks against its 64-byte array.
		        if((int)(uStrSize) > this.szName.GetLength(0)) 
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }

		        if( 1 > uStrSize )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		        }            

	            iRet = srcBuf.readCString(ref this.szName, (int)uStrSize);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }

		        if( 0 != this.szName[uStrSize - 1] )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		        }
		        if( uStrSize != (TdrTypeUtil.cstrlen(this.szName) + 1) )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		        }
            }
            { UInt32 uStrSize = 0;

            	iRet = srcBuf.readUInt32(ref uStrSize);
            	if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            	{
                	return iRet;
            	}

    	        if( (long)uStrSize > srcBuf.getLeftSize())
    	        {
    	            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    	        }

		        // szDescription goes through the same checks against its 256-byte array.
		        if((int)(uStrSize) > this.szDescription.GetLength(0)) 
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		        }

		        if( 1 > uStrSize )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		        }            

	            iRet = srcBuf.readCString(ref this.szDescription, (int)uStrSize);
	            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
	            {
	                 return iRet;
	            }

		        if( 0 != this.szDescription[uStrSize - 1] )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		        }
		        if( uStrSize != (TdrTypeUtil.cstrlen(this.szDescription) + 1) )
		        {
		            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		        }
            }
            
            // The final float is read, and the method returns the result of that read.
            iRet = srcBuf.readFloat(ref this.fExtraValue1);            
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            return iRet;
        }  

        /// <summary>
        /// Takes the same parameters and makes the same checks as unpack, but reads the fixed-width
        /// layout described in load.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);

            // As in unpack, usedSize is copied back whether or not loading succeeded.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // disableEndian is called on the caller's reader before the version check. It
            // therefore stays in effect on that reader even when load returns early.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
            if( cutVer < BASEVERSION )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref this.dwCarID);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref this.wSkillID);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bUnlock);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref this.bLevel);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwUpgrateGold);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref this.dwUpgrateVehiclePart);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref this.fValue1);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            {
                // Unlike unpack, there is no length prefix: exactly 32 bytes are read into szUnit,
                // and no check is made for a terminator.
                int iCount = 32;
                iRet = srcBuf.readCString(ref this.szUnit, iCount);
                if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
                {
                    return iRet;
                }
            }

            iRet = srcBuf.readFloat(ref this.fValueScale);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            {
                // A fixed 64 bytes are read for the name, with no prefix or terminator check.
                int iCount = 64;
                iRet = srcBuf.readCString(ref this.szName, iCount);
                if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
                {
                    return iRet;
                }
            }

            {
                // A fixed 256 bytes are read for the description, so a complete record in this
                // layout takes 4+2+1+1+4+4+4+32+4+64+256+4 = 380 bytes, assuming 4-byte floats.
                int iCount = 256;
                iRet = srcBuf.readCString(ref this.szDescription, iCount);
                if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
                {
                    return iRet;
                }
            }

            iRet = srcBuf.readFloat(ref this.fExtraValue1);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }

            return iRet;
        }

        /** 将按照主机字节序类按全部打印成字符串，
        *\param buffer 保存字符串
        *\param indent 摆放格式用到的缩进量
        *\param separator 摆放格式用到的字段之间的分割符

        *\return @see TdrError::ErrorType
        */
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A new text buffer is used for each call, so earlier output is never carried over.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);

            // buffer receives whatever text was produced, even when a print step failed partway.
            buffer = destBuf.getVisualBuf();
            
            return iRet;
        }
        
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            
            // Lines are printed in the same field order as pack. 32-bit and 16-bit integers are
            // printed in decimal form.
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwCarID]" , "{0:d}" , this.dwCarID);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[wSkillID]" , "{0:d}" , this.wSkillID);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // Byte fields print as two hex digits, so an unlock level of 5 shows as 0x05 and 20
            // shows as 0x14.
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[bUnlock]" , "0x{0:x2}" , this.bUnlock);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[bLevel]" , "0x{0:x2}" , this.bLevel);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwUpgrateGold]" , "{0:d}" , this.dwUpgrateGold);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwUpgrateVehiclePart]" , "{0:d}" , this.dwUpgrateVehiclePart);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // Floats use the general format, which picks fixed or exponent notation depending on
            // the value.
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[fValue1]" , "{0:g}" , this.fValue1);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            // String fields are passed as their raw byte arrays to printString rather than being
            // converted to strings here.
            iRet = TdrBufUtil.printString( ref destBuf, indent, separator, "[szUnit]" , this.szUnit);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[fValueScale]" , "{0:g}" , this.fValueScale);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printString( ref destBuf, indent, separator, "[szName]" , this.szName);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printString( ref destBuf, indent, separator, "[szDescription]" , this.szDescription);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[fExtraValue1]" , "{0:g}" , this.fExtraValue1);
            if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
            {
                return iRet;
            }            


            return iRet;
        }

        /* 导出大小字段信息*/
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            // Only the length checks are made here. If they pass, the result is the one from the
            // overload below.
            if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // Reports TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading the buffer, so sizeInfo is
            // never set.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    } 
} 
