/*
 * Serializes a batch request of up to 120 player UIDs as a one-byte count followed by that many
 * 32-bit values. pack writes the count from bUIDNum and emits only the first bUIDNum entries of
 * UIDList. unpack reads the count back and fills the same leading slots. Both methods stop at the
 * first failing buffer call and return its code.
 */
namespace Protocol
{
    public class CSReqGetBatchNamePortrait
    {
        /// <summary>
        /// Number of valid leading entries in UIDList, from 0 to 120; a byte can hold up to 255, so
        /// the limit is enforced by the checks below, not by the type.
        /// </summary>
        public byte  bUIDNum;
        public uint [] UIDList = new uint[120];

        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
        	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        	return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
        	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 >= cutVer) || (CURRVERSION < cutVer))
			{
			    cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
        		iRet = destBuf.writeUInt8(bUIDNum);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
            // Rejecting counts above 120 keeps the loop inside UIDList; for example, 3 UIDs
            // produce 1 + 3 × 4 = 13 bytes, and 0 produces just the count byte.
            if (120 < bUIDNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bUIDNum; ++i)
            {
        		iRet = destBuf.writeUInt32(UIDList[i]);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
		    }
				
        	return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
        	tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 >= cutVer) || (CURRVERSION < cutVer))
			{
			    cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
        		iRet = srcBuf.readUInt8(ref bUIDNum);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
            if (120 < bUIDNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Entries past bUIDNum are left as they were, so a reused object can carry stale UIDs
            // beyond the count.
            for (int i = 0; i < bUIDNum; ++i)
            {
        		iRet = srcBuf.readUInt32(ref UIDList[i]);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
		    }
				
        	return iRet;
        }
    }
}
