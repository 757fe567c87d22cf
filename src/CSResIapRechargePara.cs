/*
 * Carries an in-app recharge reply: a PromptInfo result, the transaction as a length-prefixed
 * zero-terminated string of at most 63 characters, and a signed 32-bit balance. pack reserves a
 * 4-byte length slot, writes the text and terminator, then fills the slot in. unpack reads that
 * length, bounds it, copies the bytes and checks them against it before reading the balance.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    //返回IAP充值
    public class CSResIapRechargePara
    {
        /// <summary>
        /// szTransaction is sized 64, which sets the string limits in both pack and unpack.
        /// </summary>
        public CSResIapRechargePara()
        {
            stResultInfo = new PromptInfo();
            szTransaction = new byte[(int)(64)];
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            
            return iRet;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            {
                iRet = stResultInfo.pack(ref destBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            // The slot's offset is saved before reserve so the real size can be written there
            // after the text.
            int sizePos_szTransaction = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int oldUsed_szTransaction = destBuf.getUsedSize();
            int len_szTransaction = TdrTypeUtil.cstrlen(szTransaction);
            
			// A length of 64 or more leaves no room for the terminator; 63 characters give a
			// prefix of 64.
			if (len_szTransaction >= (int)(64))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
            iRet = destBuf.writeCString(szTransaction, len_szTransaction);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            // The prefix counts the terminator: a 10-character transaction stores 11.
            int nCost_szTransaction = destBuf.getUsedSize() - oldUsed_szTransaction;
            iRet = destBuf.writeUInt32((uint)(nCost_szTransaction),sizePos_szTransaction);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            // The balance follows the string, so the balance is found only if the string's prefix
            // matches the bytes actually written.
            iRet = destBuf.writeInt32(iBalance);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            {
                iRet = stResultInfo.unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            uint size_szTransaction = 0;
            iRet = srcBuf.readUInt32(ref size_szTransaction);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
			// Before anything is copied, the length must fit in the unread data and in the 64-byte
			// array, and it must be at least 1 to hold the terminator.
			if ((long)size_szTransaction > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)size_szTransaction > szTransaction.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
            if (1 > size_szTransaction)
            { 
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
            } 
            
            iRet = srcBuf.readCString(ref szTransaction, (int)(size_szTransaction));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The copied bytes must end in zero and contain no earlier zero; for example, a prefix
            // of 5 holding "ab" and three zeros fails, because cstrlen+1 is 3.
            if (0 != szTransaction[size_szTransaction - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int len_r = TdrTypeUtil.cstrlen(szTransaction) + 1;
                if (size_szTransaction != len_r)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            
            iRet = srcBuf.readInt32(ref iBalance);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            return iRet;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public PromptInfo stResultInfo;
        public byte[] szTransaction;
        public int iBalance;
    };
    
}
