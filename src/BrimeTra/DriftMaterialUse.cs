using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
    /// <summary>
    /// One material requirement of a drift-car upgrade. Every pack, unpack and load writes or reads
    /// dwMaterialID then dwMaterialNum, 4 bytes each, so a packed record is 8 bytes; the field
    /// order is the wire and file order.
    /// </summary>
    public class DriftMaterialUse : tsf4g_csharp_interface
    {
	    public UInt32 dwMaterialID;
	    public UInt32 dwMaterialNum;
	    /// <summary>
	    /// BASEVERSION and CURRVERSION bound the accepted cutVer. Both are 1, so any cutVer that
	    /// survives the clamp is 1 and no field is version-gated yet.
	    /// </summary>
	    public static readonly UInt32 BASEVERSION = (UInt32)1;
		public static readonly UInt32 CURRVERSION = (UInt32)1;
		
		/**
	     * 构造类型DriftMaterialUse所对应的数据
		 * @return 构造成功则返回TDR_NO_ERROR
	     */
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

     	/**
     	 * 将一个类型为DriftMaterialUse的数据以更紧凑的形式打包捆绑到缓冲区中，以便于网络传输或数据库存储
    	 * @param [in/out] buffer 存放的buffer起始地址
     	 * @param [in] size buffer能被使用的大小
     	 * @param [in/out] usedSize 被打包到buffer的字节数
     	 * @param [in] cutVer 指定的版本号
     	 */
		public TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize,UInt32 cutVer) 
		{
			// Rejects a null or empty array, or a size larger than the array, before a TdrWriteBuf
			// is built over it.
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return  TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

			// buffer and usedSize are written back only on success; on failure the caller's
			// usedSize is left as it was.
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

     	/**
     	 * 将一个类型为DriftMaterialUse的数据以更紧凑的形式打包捆绑到缓冲区中，以便于网络传输或数据库存储
    	 * @param [in/out] destBuf 存放的目标缓冲区
     	 * @param [in] cutVer 指定的版本号
     	 */
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,UInt32 cutVer) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
					
			// A cutVer of 0, or one newer than this type knows, falls back to CURRVERSION. For
			// example, 0 or 5 both become 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			// This can fire only for a nonzero cutVer below BASEVERSION; with BASEVERSION at 1 no
			// such value exists.
			if (BASEVERSION > cutVer)
			{
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	        
		   iRet = destBuf.writeUInt32(dwMaterialID);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   iRet = destBuf.writeUInt32(dwMaterialNum);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }

			return iRet;
		}

		/**
		 * 从缓冲区里解析出一个类型为DriftMaterialUse的数据
		 * @param [in] buffer 源数据缓冲区
		 * @param [in] size buffer能被使用的大小
		 * @param [in/out] usedSize 从buffer提取的字节数
		 * @param [in] cutVer 指定的版本号
		 */
		public TdrError.ErrorType unpack(ref byte[] buffer,int size,ref int usedSize,UInt32 cutVer) 
		{
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return  TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

		    // usedSize is set even when unpack fails, so it then counts the bytes consumed before
		    // the failing read. The fields read before the failure are already overwritten.
		    usedSize = srcBuf.getUsedSize();
		    
			return iRet;
		}

		/**
		 * 从缓冲区里解析出一个类型为DriftMaterialUse的数据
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

			iRet = srcBuf.readUInt32(ref dwMaterialID);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwMaterialNum);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			

			return iRet;
		}
		
		/**
		 * 从缓冲区里加载一个类型为DriftMaterialUse的数据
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

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		    usedSize = srcBuf.getUsedSize();
		    
			return iRet;
		}
		
		/**
		 * 从缓冲区里加载一个类型为DriftMaterialUse的数据
    	 * @param [in/out] srcBuf  源数据缓冲区
    	 * @param [in] cutVer 指定的版本号
		 */
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,UInt32 cutVer)
		{
			// load differs from unpack only in this call, which turns off the buffer's byte-order
			// conversion for table-file data. It mutates the passed srcBuf, so the setting stays
			// on it after return.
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

			iRet = srcBuf.readUInt32(ref dwMaterialID);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt32(ref dwMaterialNum);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			

			return iRet;
		}

         /**
    	 * 可视化一个类型为DriftMaterialUse的数据结构
    	 * @param [in/out] buffer 存放可视化数据的buffer
     	 * @param [in] indent 可视化时的缩进量
    	 * @param [in] separator 可视化时的分隔符
    	 */
 		public TdrError.ErrorType visualize(ref string buffer,int indent, char separator)
 		{
 			TdrVisualBuf destBuf = new TdrVisualBuf();
			
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			
			buffer = destBuf.getVisualBuf();
			
			return iRet;
 		}

        /**
    	 * 可视化一个类型为DriftMaterialUse的数据结构
    	 * @param [in/out] destBuf 存放可视化数据的目标缓冲区
     	 * @param [in] indent 可视化时的缩进量
    	 * @param [in] separator 可视化时的分隔符
    	 */
 		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent, char separator)
 		 {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Each field is printed under its bracketed name in decimal; the first print error
			// stops output, leaving a partial text.
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwMaterialID]",
						"{0:d}",dwMaterialID);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwMaterialNum]",
						"{0:d}",dwMaterialNum);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			return iRet;
		}

	
		/**
		 * 获取一个类型为DriftMaterialUse的SizeInfo信息
		 * @param [in] buffer 包含SizeInfo的数据缓冲区
		 * @param [in] size   buffer可用的大小
		 * @param [in/out] sizeInfo SizeInfo数据
		 * @return 该类型未定义SizeInfo，返回TDR_ERR_HAVE_NOT_SET_SIZEINFO
		 */
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref UInt32 sizeInfo)
		{
			// Same buffer checks as pack, although the delegated getSizeInfo below never reads the
			// buffer.
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			
			return iRet;
		}
	
	
		/**
		 * 获取一个类型为DriftMaterialUse的SizeInfo信息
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
