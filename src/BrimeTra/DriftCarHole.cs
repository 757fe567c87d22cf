using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
    /// <summary>
    /// A car part slot: a 4-byte dwPartsID followed by a 2-byte wPartsQuality, 6 bytes packed with
    /// no padding. Callers must not assume 4-byte alignment.
    /// </summary>
    public class DriftCarHole : tsf4g_csharp_interface
    {
	    public UInt32 dwPartsID;
	    public UInt16 wPartsQuality;
	    /// <summary>
	    /// Version 1 is the only accepted version, so cutVer never changes which fields are
	    /// present.
	    /// </summary>
	    public static readonly UInt32 BASEVERSION = (UInt32)1;
		public static readonly UInt32 CURRVERSION = (UInt32)1;
		
		/**
	     * 构造类型DriftCarHole所对应的数据
		 * @return 构造成功则返回TDR_NO_ERROR
	     */
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

     	/**
     	 * 将一个类型为DriftCarHole的数据以更紧凑的形式打包捆绑到缓冲区中，以便于网络传输或数据库存储
    	 * @param [in/out] buffer 存放的buffer起始地址
     	 * @param [in] size buffer能被使用的大小
     	 * @param [in/out] usedSize 被打包到buffer的字节数
     	 * @param [in] cutVer 指定的版本号
     	 */
		public TdrError.ErrorType pack(ref byte[] buffer,int size,ref int usedSize,UInt32 cutVer) 
		{
			// Refuses a null or empty array, or a size that exceeds the array, before any write.
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return  TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

     	/**
     	 * 将一个类型为DriftCarHole的数据以更紧凑的形式打包捆绑到缓冲区中，以便于网络传输或数据库存储
    	 * @param [in/out] destBuf 存放的目标缓冲区
     	 * @param [in] cutVer 指定的版本号
     	 */
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,UInt32 cutVer) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
					
			// A cutVer of 0 or above CURRVERSION is clamped to 1; only a nonzero value below
			// BASEVERSION would be refused.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
				return  TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

	        
		   iRet = destBuf.writeUInt32(dwPartsID);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }
		   // wPartsQuality is written as UInt16, and the read side must use readUInt16. Mixing the
		   // width shifts every later record in a packed table.
		   iRet = destBuf.writeUInt16(wPartsQuality);

   		   if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		   {
				return iRet;
	       }

			return iRet;
		}

		/**
		 * 从缓冲区里解析出一个类型为DriftCarHole的数据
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

		    // usedSize is set on failure too: for example, a 4-byte buffer yields dwPartsID and
		    // then fails on wPartsQuality.
		    usedSize = srcBuf.getUsedSize();
		    
			return iRet;
		}

		/**
		 * 从缓冲区里解析出一个类型为DriftCarHole的数据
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

			iRet = srcBuf.readUInt32(ref dwPartsID);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt16(ref wPartsQuality);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			

			return iRet;
		}
		
		/**
		 * 从缓冲区里加载一个类型为DriftCarHole的数据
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
		 * 从缓冲区里加载一个类型为DriftCarHole的数据
    	 * @param [in/out] srcBuf  源数据缓冲区
    	 * @param [in] cutVer 指定的版本号
		 */
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,UInt32 cutVer)
		{
			// This turns off byte-order conversion for table-file loading and leaves it off on the
			// caller's srcBuf. That is the only difference from unpack.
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

			iRet = srcBuf.readUInt32(ref dwPartsID);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			
			iRet = srcBuf.readUInt16(ref wPartsQuality);
			
   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}
			

			return iRet;
		}

         /**
    	 * 可视化一个类型为DriftCarHole的数据结构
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
    	 * 可视化一个类型为DriftCarHole的数据结构
    	 * @param [in/out] destBuf 存放可视化数据的目标缓冲区
     	 * @param [in] indent 可视化时的缩进量
    	 * @param [in] separator 可视化时的分隔符
    	 */
 		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent, char separator)
 		 {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Printing stops at the first failing field, so destBuf may hold only the dwPartsID
			// line.
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[dwPartsID]",
						"{0:d}",dwPartsID);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[wPartsQuality]",
						"{0:d}",wPartsQuality);

   		 	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		 	{
			 	return iRet;
		 	}

			return iRet;
		}

	
		/**
		 * 获取一个类型为DriftCarHole的SizeInfo信息
		 * @param [in] buffer 包含SizeInfo的数据缓冲区
		 * @param [in] size   buffer可用的大小
		 * @param [in/out] sizeInfo SizeInfo数据
		 * @return 该类型未定义SizeInfo，返回TDR_ERR_HAVE_NOT_SET_SIZEINFO
		 */
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref UInt32 sizeInfo)
		{
			// This validates the buffer only so that bad arguments report
			// TDR_ERR_INVALID_BUFFER_PARAMETER; the buffer's contents are never read.
			if(buffer==null || buffer.GetLength(0)==0 || size>buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			
			return iRet;
		}
	
	
		/**
		 * 获取一个类型为DriftCarHole的SizeInfo信息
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
