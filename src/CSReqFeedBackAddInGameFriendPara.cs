/*
 * Serializes a reply to a friend request: a nested player identifier followed by a one-byte agree
 * flag. pack and unpack delegate the identifier to PlayerID's own pack and unpack with the already
 * clamped cutVer, then handle the flag. The field order here fixes the wire layout.
 */
namespace Protocol
{
    public class CSReqFeedBackAddInGameFriendPara
    {
        /// <summary>
        /// Created with the object, so pack and unpack can call into it without a null check.
        /// </summary>
        public PlayerID stSrcUID = new PlayerID();

        /// <summary>
        /// Any value from 0 to 255 is written and read unchanged; nothing here restricts it to 0 or
        /// 1.
        /// </summary>
        public byte  bIsAgree;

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

			// cutVer has already been normalized to 500 at this point, so the nested type receives
			// that value rather than the caller's raw argument.
			iRet = stSrcUID.pack(ref destBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = destBuf.writeUInt8(bIsAgree);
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

			iRet = stSrcUID.unpack(ref srcBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = srcBuf.readUInt8(ref bIsAgree);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
				
        	return iRet;
        }
    }
}
