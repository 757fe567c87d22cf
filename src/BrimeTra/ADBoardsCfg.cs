/*
 * Holds one record of a byte bGameMode, a uint dwAdditionPara, a byte bADBoardNum and six 32-byte
 * name buffers, and converts it to and from bytes or text. pack writes the three scalars and then
 * each name as a 4-byte length, the string bytes and a NUL; unpack reads that layout back and
 * checks every length. load reads the same scalars but takes each name as a raw 32-byte block with
 * no length prefix. Each byte[] overload wraps the array in a TDR buffer and delegates to the
 * buffer overload. Every step returns the first non-success error unchanged.
 */
using tsf4g_tdr_csharp;

namespace BrimeTra 
{
    public class ADBoardsCfg: tsf4g_csharp_interface
    {
        /// <summary>
        /// Both versions are 1, so after the normalization in pack, unpack and load every cutVer
        /// ends as 1: 0 is raised to 1, 7 is lowered to 1, and 1 stays 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
            public byte bGameMode ;   
            public uint dwAdditionPara ;   
            public byte bADBoardNum ;   
            /// <summary>
            /// Six NUL-terminated strings, each in a 32-byte buffer from the constructor; unpack
            /// uses each buffer's actual length as its limit, while pack and load use the literal
            /// 32.
            /// </summary>
            public byte[/*6*/][] aszADBoardResName ;  
        
        
             /// <summary>
             /// Allocates all six name buffers up front so pack, unpack and load can index them
             /// directly; new byte arrays are zero-filled, so each name has length 0 until it is
             /// set.
             /// </summary>
             public ADBoardsCfg()
             {
                    aszADBoardResName = new byte[6][];
                    for (int j=0; j< 6; ++j)
                    {
                        aszADBoardResName[j] = new byte[32];
                    }
             }
        
        /// <summary>
        /// Reports success and changes no field; nothing is reset here.
        /// </summary>
        public TdrError.ErrorType construct ()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            
            return ret;
        }
        
        
        /// <summary>
        /// Rejects a null or empty array or a size larger than the array, then packs into a write
        /// buffer limited to the first size bytes.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, 
                        ref int usedSize, uint cutVer )
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
            TdrError.ErrorType ret = pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // buffer and usedSize are written back only on success, so after a failure the
                // caller's usedSize keeps its old value.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
            
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Zero means the newest layout, and anything above CURRVERSION is clamped to it; only
            // a value under BASEVERSION is an error.
            if (0 == cutVer || CURRVERSION < cutVer) 
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
                    ret = destBuf.writeUInt8(this.bGameMode);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = destBuf.writeUInt32(this.dwAdditionPara);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    // bADBoardNum is written as a plain value; the loop below still writes all six
                    // name entries whatever it holds, e.g. 2 still yields six entries.
                    ret = destBuf.writeUInt8(this.bADBoardNum);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
        
        for(int i=0;i<6;i++)
        {
                    
                // Remembers where the 4-byte length goes and skips past it, because the length is
                // known only after the string and its NUL are written.
                int iSizePos = destBuf.getUsedSize();
                ret = destBuf.reserve(4);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

            
                int iStringOff = destBuf.getUsedSize();
                int iStringLen = TdrTypeUtil.cstrlen(this.aszADBoardResName[i]);
                // Names of 32 bytes or more are refused, so at most 31 content bytes plus the NUL
                // reach the stream.
                if (32 <= iStringLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                ret = destBuf.writeCString (this.aszADBoardResName[i],iStringLen); 
                if(TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

            
                // The NUL is written on its own because writeCString is given only iStringLen
                // bytes; unpack requires this trailing zero.
                ret = destBuf.writeUInt8((byte)0);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                //var size
                int iStringSize = destBuf.getUsedSize() - iStringOff;
                // Fills the reserved slot with content length plus the NUL: a three-byte name
                // gives iStringLen 3 and iStringSize 4, so the entry is 4, then three bytes, then
                // 0.
                ret = destBuf.writeUInt32((uint)iStringSize, iSizePos);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

        }//end of array loop

                

            return ret;
        }//end of pack
        
        /// <summary>
        /// Same argument checks as the pack wrapper, then reads from the first size bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, 
                                    ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // usedSize is set even when unpacking fails, so it shows how far reading got before
            // the error.
            usedSize = srcBuf.getUsedSize();

            return ret;
            
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
        {TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) 
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
                    ret = srcBuf.readUInt8(ref this.bGameMode);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt32(ref this.dwAdditionPara);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt8(ref this.bADBoardNum);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
        
        for(int i=0;i<6;i++)
        {
                        
            uint uStringSize = 0;
            // Each name starts with the 4-byte length written by pack, which counts the NUL.
            ret = srcBuf.readUInt32(ref uStringSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Checked before the buffer-length test, so a length that runs past the input reports
            // a short buffer even when it is also over 32.
            if ((long)uStringSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            int iStringBuffLen = this.aszADBoardResName[i].GetLength(0);
            // The limit is the target buffer's length, 32 as allocated, so string plus NUL must
            // fit in it.
            if ((int)uStringSize > iStringBuffLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A length of 0 cannot hold even the NUL and would make the delimiter index below -1.
            if (1 > uStringSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            ret = srcBuf.readCString(ref this.aszADBoardResName[i], (int)uStringSize);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            //check the read delimiter 
            if (0!= this.aszADBoardResName[i][(int)uStringSize - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // The NUL at the end must be the first one: length 4 with bytes a, b, 0, 0 gives
            // cstrlen 2, so 3 differs from 4 and the entry is rejected; a, b, c, 0 gives 4 and
            // passes.
            int iRealStrSize = TdrTypeUtil.cstrlen(this.aszADBoardResName[i]) + 1;
            if (uStringSize != iRealStrSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

        }//end of array loop

                

            return ret;
        }//end of unpack
        
        
        public TdrError.ErrorType load(ref byte[] buffer, int size,
                                ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }
        
        /// <summary>
        /// Reads the three scalars, then each name as exactly 32 raw bytes with no length prefix
        /// and none of unpack's length checks, so it expects a different layout from the one pack
        /// writes.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
                	// Endian handling is switched off on the caller's buffer before any read and
                	// is not switched back in this method.
                	srcBuf.disableEndian();

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) 
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer) 
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
                    ret = srcBuf.readUInt8(ref this.bGameMode);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt32(ref this.dwAdditionPara);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
                    ret = srcBuf.readUInt8(ref this.bADBoardNum);
                    if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
                    {
                        return ret;
                    }
                    
        
        for(int i=0;i<6;i++)
        {
                    
            // Always 32, the buffer length set in the constructor; the six names together take 192
            // bytes.
            int iStringReadLen = 32;
            
            ret = srcBuf.readCString(ref this.aszADBoardResName[i], iStringReadLen);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

        }//end of array loop

                

            return ret;
        }//end of load

		/// <summary>
		/// Renders into a fresh text buffer and hands back its text even when formatting stopped on
		/// an error, so the string can be partial.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();	
            TdrError.ErrorType ret = visualize(ref destBuf, indent,separator);
            buffer = destBuf.getVisualBuf();

            return ret;
		}
        
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
				// Byte fields print as two hex digits, e.g. 10 as 0x0a, while dwAdditionPara
				// prints in decimal.
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bGameMode]", 
				"0x{0:x2}", this.bGameMode);
				if(ret!=TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
					
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwAdditionPara]", 
				"{0:d}", this.dwAdditionPara);
				if(ret!=TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
					
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bADBoardNum]", 
				"0x{0:x2}", this.bADBoardNum);
				if(ret!=TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
					
		for(int i=0;i<6;i++)
		{
			// Each name is printed under the same label with its index i, all six whatever
			// bADBoardNum holds.
			ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszADBoardResName]",
				i,this.aszADBoardResName[i]);
			if(ret!=TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
		}

            return ret;
        }
           

       
		
		/// <summary>
		/// After the size check the result comes from the overload below, which reports
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO for any input and leaves sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
		    if ( 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
		//error, no sizeinfo for no count,no select union.
		    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}


    }//end of class ADBoardsCfg
}
