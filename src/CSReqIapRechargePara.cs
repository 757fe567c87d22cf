/*
 * Carries an in-app recharge request as two zero-terminated byte strings: a transaction of up to
 * 63 characters and a receipt of up to 4095. Each string goes on the wire as a 4-byte length slot
 * followed by its bytes and a terminating zero. pack reserves the slot, writes the text, then
 * fills the slot in. unpack reads the length and checks it both before and after copying the
 * bytes. The array sizes set in the constructor are the limits both methods enforce.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    //请求IAP充值
    public class CSReqIapRechargePara
    {
        /// <summary>
        /// unpack reads into these arrays and checks lengths against their sizes, so resizing them
        /// changes the accepted string limits.
        /// </summary>
        public CSReqIapRechargePara()
        {
            szTransaction = new byte[(int)(64)];
            szReceipt = new byte[(int)(4096)];
        }

        /// <summary>
        /// Leaves both buffers and their contents as they are.
        /// </summary>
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
            
            // The slot position is saved before reserve so the length can be written back there
            // once the string's size is known.
            int backUpCost_szTransaction = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int oldUsed_szTransaction = destBuf.getUsedSize();
            int len_szTransaction = TdrTypeUtil.cstrlen(szTransaction);
            
			// The terminator needs one more byte, so the 64-byte array allows at most 63
			// characters, and 63 characters give a length prefix of 64.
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
            
            // nCost is the text plus its terminator: "abc" writes 3 bytes and a zero, so 4 goes
            // into the slot.
            int nCost_szTransaction = destBuf.getUsedSize() - oldUsed_szTransaction;
            iRet = destBuf.writeUInt32((uint)(nCost_szTransaction),backUpCost_szTransaction);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int backUpCost_szReceipt = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int oldUsed_szReceipt = destBuf.getUsedSize();
            // The receipt follows the same scheme and is limited to 4095 characters by its
            // 4096-byte array.
            int len_szReceipt = TdrTypeUtil.cstrlen(szReceipt);
            
			if (len_szReceipt >= (int)(4096))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
            iRet = destBuf.writeCString(szReceipt, len_szReceipt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)(0));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            int nCost_szReceipt = destBuf.getUsedSize() - oldUsed_szReceipt;
            iRet = destBuf.writeUInt32((uint)(nCost_szReceipt),backUpCost_szReceipt);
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
            
            uint nCost_szTransaction = 0;
            iRet = srcBuf.readUInt32(ref nCost_szTransaction);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
			// The prefix is checked against the unread bytes and the 64-byte array before anything
			// is copied, so a length that is too large is rejected up front.
			if ((long)nCost_szTransaction > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)nCost_szTransaction > szTransaction.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
            // A length of 0 is rejected because every string on the wire carries at least its
            // terminator.
            if (1 > nCost_szTransaction)
            { 
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
            } 
            
            iRet = srcBuf.readCString(ref szTransaction, (int)(nCost_szTransaction));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // The last copied byte must be the terminator, and cstrlen+1 must equal the prefix, so
            // an embedded zero also fails. For example, a prefix of 4 holding "ab" and two zeros
            // gives cstrlen 2, and 3 does not match 4.
            if (0 != szTransaction[nCost_szTransaction - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int len_r = TdrTypeUtil.cstrlen(szTransaction) + 1;
                if (nCost_szTransaction != len_r)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            uint nCost_szReceipt = 0;
            iRet = srcBuf.readUInt32(ref nCost_szReceipt);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
			// The receipt is checked the same way, against its 4096-byte array.
			if ((long)nCost_szReceipt > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)nCost_szReceipt > szReceipt.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
            if (1 > nCost_szReceipt)
            { 
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
            } 
            
            iRet = srcBuf.readCString(ref szReceipt, (int)(nCost_szReceipt));
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (0 != szReceipt[nCost_szReceipt - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                int len_r = TdrTypeUtil.cstrlen(szReceipt) + 1;
                if (nCost_szReceipt != len_r)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            
            return iRet;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public byte[] szTransaction;
        public byte[] szReceipt;
    };
    
}
