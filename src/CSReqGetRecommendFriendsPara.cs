/*
 * Serializes a request whose only payload is the single byte bDunmyData, at version 698 for both
 * limits. A cutVer of 0 or above 698 becomes 698, and anything from 1 to 697 fails.
 */
namespace Protocol
{
    public class CSReqGetRecommendFriendsPara
    {
        public byte  bDunmyData;

        public static readonly uint BASEVERSION = 698;
        public static readonly uint CURRVERSION = 698;

        /// <summary>
        /// Leaves fields untouched and always reports TDR_NO_ERROR; bDunmyData keeps its default of
        /// 0 unless set.
        /// </summary>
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
        		// This byte is always written, so on success the message body is exactly one byte
        		// long.
        		iRet = destBuf.writeUInt8(bDunmyData);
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
        		iRet = srcBuf.readUInt8(ref bDunmyData);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
				
        	return iRet;
        }
    }
}
