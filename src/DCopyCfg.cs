/*
 * Holds one copy's configuration record and converts it to and from the TDR byte stream. pack
 * writes the fields in declaration order to a TdrWriteBuf, and unpack reads them back in the same
 * order from a TdrReadBuf, so the two methods must change together. Both clamp the requested cut
 * version into the 600 to 669 range and pass the clamped value to the nested ChallBuyCfg and to
 * each CopyLevelCfg. The title travels as a length-prefixed, zero-terminated string, and the level
 * table travels as a count followed by that many entries.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    public class DCopyCfg
    {
        public  uint dwVersion;
        public  byte bUnlockLevel;
        /// <summary>
        /// Always exactly 7 bytes on the wire, copied byte by byte with no terminator check.
        /// </summary>
        public  byte[] szOpenDay;
        public  byte bAwardRatio;
        /// <summary>
        /// A 32-byte buffer holding a zero-terminated string; the wire form carries only the used
        /// part, so it fits at most 31 characters plus the terminator.
        /// </summary>
        public  byte[] szTitle;
        public  ushort wPictureID;
        public  ushort wGroupID;
        public  ushort wNeedFuel;
        public  ushort wChallNum;
        public  ChallBuyCfg stChallBuyCfg;
        /// <summary>
        /// Number of leading entries in astCopyLevelCfgs that are serialized; pack and unpack both
        /// reject values above 20.
        /// </summary>
        public  ushort wLevelNum;
        public  CopyLevelCfg[] astCopyLevelCfgs;
        /// <summary>
        /// Creates every array slot and nested object up front so pack and unpack can work on the
        /// elements in place.
        /// </summary>
        public DCopyCfg()
        {
            szOpenDay = new byte[7];
            szTitle = new byte[32];
            stChallBuyCfg = new ChallBuyCfg();
            astCopyLevelCfgs = new CopyLevelCfg[(20)];
            for (int i=0; i<20; ++i)
            {
                astCopyLevelCfgs[i] = new CopyLevelCfg();
            }
        }

        /// <summary>
        /// Limits for cutVer: 0 or anything above CURRVERSION is treated as CURRVERSION, and
        /// anything below BASEVERSION is rejected.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 669;

        /// <summary>
        /// Performs no initialization and always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    // Example: cutVer 0 or 700 becomes 669, 650 is kept, and 599 fails just below; nested
		    // pack calls receive the clamped value.
		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部打包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
		    }

		    iRet = destBuf.writeUInt32(dwVersion);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt8(bUnlockLevel);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    for (int i = 0;i<7;++i)
		    {
		        iRet = destBuf.writeUInt8(szOpenDay[i]);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }
		    }

		    iRet = destBuf.writeUInt8(bAwardRatio);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                {
		            // Remembers where the length prefix goes and reserves 4 bytes for it, then
		            // fills it in after the string is written, because the length is only known
		            // then.
		            int iLenPos_1 = destBuf.getUsedSize();
		            {
			            iRet = destBuf.reserve(4);
			            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				            return iRet;
    		            }
		            }
	                int iCurPos_1 = destBuf.getUsedSize();
	                
                    int iLen_1 = TdrTypeUtil.cstrlen(szTitle);
                    // cstrlen counts the bytes before the first zero; requiring fewer than 32
                    // leaves room for the terminator within the 32 bytes that unpack accepts.
                    if (32 <= iLen_1) {
                        return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                    }

                	iRet = destBuf.writeCString(szTitle, iLen_1);
		            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		            {
			            return iRet;
		            }

                	// Writes the terminator explicitly, so the stored length is characters plus
                	// one: a 3-character title gives a prefix of 4 followed by 4 bytes.
                	iRet = destBuf.writeUInt8(0);
		            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		            {
			            return iRet;
		            }

		            {
			            // Measured from the position just after the reserved prefix, so the prefix
			            // counts only the string bytes and the terminator.
			            int iTmpLen = destBuf.getUsedSize() - iCurPos_1;
			            iRet = destBuf.writeUInt32(((uint)(iTmpLen)),iLenPos_1);
			            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				            return (iRet);
			            }
		            }
            }
	
		    iRet = destBuf.writeUInt16(wPictureID);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt16(wGroupID);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt16(wNeedFuel);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt16(wChallNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = stChallBuyCfg.pack(ref destBuf, cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = destBuf.writeUInt16(wLevelNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    // The count has already been written at this point; only the first wLevelNum
                    // slots are packed, and wLevelNum 0 writes the count with no entries.
                    if (20 < wLevelNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    int i_iter_0 = 0;
                    for (i_iter_0 = 0; i_iter_0 < wLevelNum; ++i_iter_0)
                    {

		                iRet = astCopyLevelCfgs[i_iter_0].pack(ref destBuf, cutVer);
		                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			                return iRet;
		                }
                    }


            return iRet;
        }
        
        /// <summary>
        /// Reads fields in exactly the order pack writes them; each read overwrites its field in
        /// place, and any failure returns at once with earlier fields already updated.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部解包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
	
		    iRet = srcBuf.readUInt32(ref dwVersion);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt8(ref bUnlockLevel);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    for (int i = 0;i<7;++i)
		    {
		        iRet = srcBuf.readUInt8(ref szOpenDay[i]);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }
		    }

		    iRet = srcBuf.readUInt8(ref bAwardRatio);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }
	
                {
                	uint iSSize = 0;
                	// Example: a prefix of 4 followed by three characters and a zero passes every
                	// check below; a prefix of 0 fails as too small and 33 fails as too big.
                	iRet = srcBuf.readUInt32(ref iSSize);
                	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                	{
                		return (iRet);
                	}
                	if (iSSize > srcBuf.getLeftSize())   //防止 bSSize读取数据时，使得段读越界
	                {
		               return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	                }
                	if (iSSize > szTitle.GetLength(0))  //防止 字符串长度超过变量buff长度s
                	{
                      
                		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                	}
                	if (1 > iSSize)       //字符串里面必须包含'\0'
                	{
                		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                	}

                	iRet = srcBuf.readCString(ref szTitle, (int)iSSize);
	                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	                {
		                return iRet;
	                }
	                //字符串必须以'\0’结尾
	                if (0 != szTitle[iSSize-1])
	                {
		                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	                }
	                {
	                    //获取字符串的实际长度，若字符串本身合法但是len标记与实际长度不符合
	                    int iSFactLen = TdrTypeUtil.cstrlen(szTitle) + 1;
	                    // Example: a prefix of 4 with the bytes A, 0, C, 0 ends in zero, but
	                    // cstrlen gives 1, so 2 does not equal 4 and the title is rejected.
	                    if ((int)iSSize != iSFactLen)
	                    {
		                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	                    }
	                }
            }

		    iRet = srcBuf.readUInt16(ref wPictureID);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt16(ref wGroupID);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt16(ref wNeedFuel);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt16(ref wChallNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = stChallBuyCfg.unpack(ref srcBuf,cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }
	
		    iRet = srcBuf.readUInt16(ref wLevelNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }
	
                    // Slots at index wLevelNum and beyond are not touched, so they keep whatever
                    // they held before this call.
                    if (20 < wLevelNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                int i_iter_1 =0;

                for (i_iter_1 = 0; i_iter_1 < wLevelNum; ++i_iter_1)
                {

	                iRet = astCopyLevelCfgs[i_iter_1].unpack(ref srcBuf,cutVer);
	                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                  {
		                return iRet;
	                }
                }
            return iRet;
        }
    }
}
