/*
 * Serializes one recommended-friend record: a 32-bit UID, two length-prefixed zero-terminated byte
 * strings, a 64-bit score and a status byte. For each string, pack reserves a 4-byte length slot,
 * writes the bytes up to the terminator plus a single zero, then back-fills the slot with the
 * number of bytes written. unpack reads that length and checks it against the remaining buffer,
 * the array capacity and a minimum of 1. It then copies the bytes and requires exactly one
 * terminating zero, at the end. Fields are handled in the same order in both directions.
 */
namespace Protocol
{
    public class RecommendFriendInfo
    {
        public uint dwUID;
        /// <summary>
        /// pack rejects a measured length of 128 or more, so at most 127 content bytes plus the
        /// terminator fit.
        /// </summary>
        public byte [] szNickName = new byte[128];
        /// <summary>
        /// Same rule with a 512-byte buffer: up to 511 content bytes plus the terminator.
        /// </summary>
        public byte [] szPotraitURL = new byte[512];
        public ulong ullScore;

        public byte bStatus;

        public static readonly uint BASEVERSION = 698;
        public static readonly uint CURRVERSION = 698;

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
        		iRet = destBuf.writeUInt32(dwUID);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		{
			    // iIndex remembers where the 4-byte length goes; the slot is reserved now and
			    // filled after the string, once its size is known.
			    int iIndex = destBuf.getUsedSize();
			    iRet = destBuf.reserve(4);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
					return iRet;
			    }

			    int iBegin = destBuf.getUsedSize();
			    int iLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szNickName);
			    if (128<= iLen)
			    {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			    }
			    iRet = destBuf.writeCString(szNickName, iLen);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
				    return iRet;
				}
			    // The terminator is written separately because only iLen content bytes were
			    // written above.
			    iRet = destBuf.writeUInt8(0);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
					return iRet;
			    }

			    // The length covers content plus terminator: a nickname abc gives iRefNum 3 + 1 =
			    // 4, written as a 32-bit value at iIndex.
			    int iRefNum = destBuf.getUsedSize() - iBegin;
			    iRet = destBuf.writeUInt32((uint)iRefNum, iIndex);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
					return iRet;
			    }
			}
        		{
			    int iIndex = destBuf.getUsedSize();
			    iRet = destBuf.reserve(4);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
					return iRet;
			    }

			    int iBegin = destBuf.getUsedSize();
			    int iLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPotraitURL);
			    if (512<= iLen)
			    {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			    }
			    iRet = destBuf.writeCString(szPotraitURL, iLen);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
				    return iRet;
				}
			    iRet = destBuf.writeUInt8(0);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
					return iRet;
			    }

			    int iRefNum = destBuf.getUsedSize() - iBegin;
			    iRet = destBuf.writeUInt32((uint)iRefNum, iIndex);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
					return iRet;
			    }
			}
        		iRet = destBuf.writeUInt64(ullScore);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = destBuf.writeUInt8(bStatus);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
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
        		iRet = srcBuf.readUInt32(ref dwUID);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		{
			    uint curVer = 0;
			    iRet = srcBuf.readUInt32(ref curVer);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
					return iRet;
			    }
			    // Checks run in this order: enough bytes left, fits in szNickName (128), and at
			    // least 1, so the terminator index below stays valid.
			    if ((long)curVer > srcBuf.getLeftSize())
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			    }
			    if ((int)curVer > szNickName.GetLength(0))
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			    }
			    if (1 > curVer)
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			    }
			    iRet = srcBuf.readCString(ref szNickName, (int)curVer);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
				return iRet;
			    }
			    // The last byte read must be the terminator; then cstrlen + 1 must equal curVer,
			    // which rejects an earlier zero: curVer 4 with bytes a, b, 0, 0 gives 2 + 1 = 3
			    // and returns TDR_ERR_STR_LEN_CONFLICT.
			    if (szNickName[(int)curVer-1] != 0)
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			    }
			    int iLenOfByte = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szNickName) + 1;
			    if (curVer != iLenOfByte)
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			    }
			}
        		{
			    uint curVer = 0;
			    iRet = srcBuf.readUInt32(ref curVer);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
					return iRet;
			    }
			    if ((long)curVer > srcBuf.getLeftSize())
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			    }
			    // The URL string uses the same checks with a 512-byte limit; bytes past curVer in
			    // szPotraitURL keep their earlier contents.
			    if ((int)curVer > szPotraitURL.GetLength(0))
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			    }
			    if (1 > curVer)
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			    }
			    iRet = srcBuf.readCString(ref szPotraitURL, (int)curVer);
			    if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
				return iRet;
			    }
			    if (szPotraitURL[(int)curVer-1] != 0)
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			    }
			    int iLenOfByte = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPotraitURL) + 1;
			    if (curVer != iLenOfByte)
			    {
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			    }
			}
        		// Score and status follow both strings, so a string failure leaves them unread.
        		iRet = srcBuf.readUInt64(ref ullScore);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = srcBuf.readUInt8(ref bStatus);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
				
        	return iRet;
        }
    }
}
