/*
 * Holds ten unsigned 32-bit values and converts them between an object, a TDR byte stream and
 * readable text. pack writes the fields in declaration order, and unpack and load read them back
 * in that same order, so the write sequence and both read sequences must change together. Each
 * byte-array overload checks the array, wraps it in a TdrWriteBuf or TdrReadBuf, and passes it to
 * the matching buffer overload. load differs from unpack only in calling disableEndian on the read
 * buffer before reading. Version 1 is both the base and the current version, so the cutVer
 * argument never changes the layout.
 */
using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
    public class DriftCarSkillAttrValue : tsf4g_csharp_interface
    {
	    /// <summary>
	    /// First field on the wire. The fields are public and have no initializers, so a new
	    /// instance holds zeros until they are set or read in.
	    /// </summary>
	    public UInt32 dwSkillID;
	    public UInt32 dwNeedSilver;
	    public UInt32 dwAttrValue1;
	    public UInt32 dwAttrValue1Show;
	    public UInt32 dwAttrValue2;
	    public UInt32 dwAttrValue2Show;
	    public UInt32 dwAttrValue3;
	    public UInt32 dwAttrValue3Show;
	    public UInt32 dwAttrValue4;
	    public UInt32 dwAttrValue4Show;
	    /// <summary>
	    /// Every method that takes a cutVer clamps it against these two constants before it touches
	    /// the buffer.
	    /// </summary>
	    public static readonly UInt32 BASEVERSION = (UInt32)1;
		public static readonly UInt32 CURRVERSION = (UInt32)1;
		
		/**
	     * 构造类型DriftCarSkillAttrValue所对应的数据
		 * @return 构造成功则返回TDR_NO_ERROR
	     */
		public TdrError.ErrorType construct()
		{
			// No field is assigned here, so calling construct leaves every current value unchanged
			// and always returns TDR_NO_ERROR.
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

     	/**
     	 * 将一个类型为DriftCarSkillAttrValue的数据以更紧凑的形式打包捆绑到缓冲区中，以便于网络传输或数据库存储
    	 * @param [in/out] buffer 存放的buffer起始地址
     	 * @param [in] size buffer能被使用的大小
     	 * @param [in/out] usedSize 被打包到buffer的字节数
     	 * @param [in] cutVer 指定的版本号
     	 */
		public TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize,UInt32 cutVer) 
		{
			// Rejects a null array, an empty array, or a size larger than the array before any
			// buffer object is made. A size smaller than the array is accepted and limits how much
			// may be written. For example, a 64-byte array with size 40 passes, and with size 100
			// it fails.
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return  TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

			// buffer and usedSize are assigned only on success, so after a failed pack usedSize
			// still holds the value the caller passed in.
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

     	/**
     	 * 将一个类型为DriftCarSkillAttrValue的数据以更紧凑的形式打包捆绑到缓冲区中，以便于网络传输或数据库存储
    	 * @param [in/out] destBuf 存放的目标缓冲区
     	 * @param [in] cutVer 指定的版本号
     	 */
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,UInt32 cutVer) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
					
			// A cutVer of 0 or one above CURRVERSION becomes CURRVERSION. With both constants at
			// 1, inputs 0, 1 and 7 all end up as 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// After the clamp above, cutVer is at least 1, so with BASEVERSION at 1 this branch
			// cannot be reached.
			if (BASEVERSION > cutVer)
			{
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	        
		   // Fields are written one after another with no tags or lengths, so the reader depends
		   // only on this order: dwSkillID, dwNeedSilver, then each dwAttrValueN followed by its
		   // Show value, for N from 1 to 4.
		   iRet = destBuf.writeUInt32(dwSkillID);

   		   // Each write is checked and the first error is returned at once. Values already written
   		   // stay in destBuf, and later fields are not written.
   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwNeedSilver);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwAttrValue1);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwAttrValue1Show);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwAttrValue2);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwAttrValue2Show);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwAttrValue3);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwAttrValue3Show);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwAttrValue4);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwAttrValue4Show);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }

			return iRet;
		}

		/**
		 * 从缓冲区里解析出一个类型为DriftCarSkillAttrValue的数据
		 * @param [in] buffer 源数据缓冲区
		 * @param [in] size buffer能被使用的大小
		 * @param [in/out] usedSize 从buffer提取的字节数
		 * @param [in] cutVer 指定的版本号
		 */
		public TdrError.ErrorType unpack(ref byte[] buffer,int size,ref int usedSize,UInt32 cutVer) 
		{
			// Applies the same array and size checks as pack, and returns before usedSize is
			// touched.
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return  TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		    // usedSize is set whether the read succeeded or failed, so after an error it shows how
		    // many bytes had been consumed.
		    usedSize = srcBuf.getUsedSize();
		    
			return iRet;
		}

		/**
		 * 从缓冲区里解析出一个类型为DriftCarSkillAttrValue的数据
		 * @param [in/out] srcBuf 源数据缓冲区
		 * @param [in] cutVer 指定的版本号
		 */
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,UInt32 cutVer) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
					
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads write straight into this object's fields. If a read fails partway through, the
			// earlier fields already hold new values and the later ones keep their old values.
			iRet = srcBuf.readUInt32(ref dwSkillID);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwNeedSilver);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue1);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue1Show);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue2);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue2Show);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue3);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue3Show);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue4);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue4Show);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			

			return iRet;
		}
		
		/**
		 * 从缓冲区里加载一个类型为DriftCarSkillAttrValue的数据
    	 * @param [in/out] buffer  源数据缓冲区
     	 * @param [in] size buffer可用的大小
    	 * @param [in/out] usedSize  从buffer提取的字节数
    	 * @param [in] cutVer 指定的版本号
		 */
		public TdrError.ErrorType load(ref byte[] buffer,int size,ref int usedSize,UInt32 cutVer)
		{
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return  TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// Same wrapping as in unpack. The only change comes from the buffer overload of load
			// that this calls.
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		    usedSize = srcBuf.getUsedSize();
		    
			return iRet;
		}
		
		/**
		 * 从缓冲区里加载一个类型为DriftCarSkillAttrValue的数据
    	 * @param [in/out] srcBuf  源数据缓冲区
    	 * @param [in] cutVer 指定的版本号
		 */
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,UInt32 cutVer)
		{
			// This call comes before the version check, so the buffer's endian setting is changed
			// even when load returns TDR_ERR_CUTVER_TOO_SMALL.
			srcBuf.disableEndian();
		
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
					
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Uses the same field order as pack and unpack, so data written by pack is read back
			// through this overload in the same sequence.
			iRet = srcBuf.readUInt32(ref dwSkillID);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwNeedSilver);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue1);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue1Show);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue2);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue2Show);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue3);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue3Show);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue4);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwAttrValue4Show);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			

			return iRet;
		}

         /**
    	 * 可视化一个类型为DriftCarSkillAttrValue的数据结构
    	 * @param [in/out] buffer 存放可视化数据的buffer
     	 * @param [in] indent 可视化时的缩进量
    	 * @param [in] separator 可视化时的分隔符
    	 */
 		public TdrError.ErrorType visualize(ref string buffer,int indent, char separator)
 		{
 			// A new TdrVisualBuf is built on every call. buffer is assigned even when visualize
 			// fails, so the caller gets whatever text was produced before the error.
 			TdrVisualBuf destBuf = new TdrVisualBuf();
			
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			
			buffer = destBuf.getVisualBuf();
			
			return iRet;
 		}

        /**
    	 * 可视化一个类型为DriftCarSkillAttrValue的数据结构
    	 * @param [in/out] destBuf 存放可视化数据的目标缓冲区
     	 * @param [in] indent 可视化时的缩进量
    	 * @param [in] separator 可视化时的分隔符
    	 */
 		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent, char separator)
 		 {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Each field is printed with its bracketed name and the format "{0:d}", which gives a
			// decimal number. The indent and separator are passed through to
			// TdrBufUtil.printVariable unchanged.
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwSkillID]",
						"{0:d}",dwSkillID);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwNeedSilver]",
						"{0:d}",dwNeedSilver);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttrValue1]",
						"{0:d}",dwAttrValue1);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttrValue1Show]",
						"{0:d}",dwAttrValue1Show);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttrValue2]",
						"{0:d}",dwAttrValue2);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttrValue2Show]",
						"{0:d}",dwAttrValue2Show);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttrValue3]",
						"{0:d}",dwAttrValue3);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttrValue3Show]",
						"{0:d}",dwAttrValue3Show);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttrValue4]",
						"{0:d}",dwAttrValue4);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwAttrValue4Show]",
						"{0:d}",dwAttrValue4Show);

   		 	// As with pack, the first print error ends the method and the lines already added
   		 	// remain in destBuf.
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			return iRet;
		}

	
		/**
		 * 获取一个类型为DriftCarSkillAttrValue的SizeInfo信息
		 * @param [in] buffer 包含SizeInfo的数据缓冲区
		 * @param [in] size   buffer可用的大小
		 * @param [in/out] sizeInfo SizeInfo数据
		 * @return 该类型未定义SizeInfo，返回TDR_ERR_HAVE_NOT_SET_SIZEINFO
		 */
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref UInt32 sizeInfo)
		{
			// Applies the same validation as the other byte-array overloads, but here the array is
			// not passed by ref.
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			// The buffer overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading anything,
			// so once validation passes this call always yields that error and sizeInfo is left as
			// the caller passed it.
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			
			return iRet;
		}
	
	
		/**
		 * 获取一个类型为DriftCarSkillAttrValue的SizeInfo信息
		 * @param [in] srcBuf 包含SizeInfo的数据缓冲区
		 * @param [in/out] sizeInfo SizeInfo数据
		 * @return 该类型未定义SizeInfo，返回TDR_ERR_HAVE_NOT_SET_SIZEINFO
		 */
		public TdrError.ErrorType getSizeInfo(TdrReadBuf  srcBuf,ref UInt32 sizeInfo)
		{
			//用户未定义SIZEINFO
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
}
}
