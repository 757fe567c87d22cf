/*
 * Serializes a request holding only a friend UID as a single 32-bit value, with pack and unpack
 * applying the same version clamp before touching the buffer.
 */
namespace Protocol
{
    public class CSReqDeleteInGameFriendPara
    {
        public uint dwFriendUID;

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

			// Clamping runs before the BASEVERSION check: 0 or anything above 500 becomes 500,
			// while 1 through 499 returns TDR_ERR_CUTVER_TOO_SMALL without writing.
			if ((0 >= cutVer) || (CURRVERSION < cutVer))
			{
			    cutVer = CURRVERSION;
			}
			
			if (BASEVERSION > cutVer)
			{
			    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
        		iRet = destBuf.writeUInt32(dwFriendUID);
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
        		// Callers should use dwFriendUID only when this returns TDR_NO_ERROR; the early
        		// return passes the buffer's error code through unchanged.
        		iRet = srcBuf.readUInt32(ref dwFriendUID);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
				
        	return iRet;
        }
    }
}
