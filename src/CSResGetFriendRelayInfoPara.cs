/*
 * Serializes a relay-info reply: a PromptInfo result block followed by five fixed-width numeric
 * fields. pack and unpack treat the fields in the same order, so on success the payload after the
 * result block is always 4 + 2 + 1 + 1 + 2 = 10 bytes. The message is at version 73: a cutVer of 0
 * or above 73 is treated as 73, and 1 to 72 is rejected.
 */
namespace Protocol
{
    public class CSResGetFriendRelayInfoPara
    {
        public PromptInfo stResultInfo = new PromptInfo();

        /// <summary>
        /// The write and read sequences below follow these declarations; changing a width here
        /// without changing both the writeUIntN and readUIntN calls would shift every later field.
        /// </summary>
        public uint dwRelayBaseTime;
        public ushort wRelayGoldConsume;
        public byte bRelayVipTimeBuff;
        public byte bRelaySpecialCarTimeBuff;
        public ushort wRelayInterval;

        public static readonly uint BASEVERSION = 73;
        public static readonly uint CURRVERSION = 73;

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

			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		// Write widths must match the field types: 32 bits for dwRelayBaseTime, 16 for
        		// wRelayGoldConsume, 8 for each buff byte and 16 for wRelayInterval.
        		iRet = destBuf.writeUInt32(dwRelayBaseTime);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = destBuf.writeUInt16(wRelayGoldConsume);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = destBuf.writeUInt8(bRelayVipTimeBuff);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = destBuf.writeUInt8(bRelaySpecialCarTimeBuff);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = destBuf.writeUInt16(wRelayInterval);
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

			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		// Reads mirror the writes in pack step for step; if one fails, the fields after it
        		// keep their previous values.
        		iRet = srcBuf.readUInt32(ref dwRelayBaseTime);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = srcBuf.readUInt16(ref wRelayGoldConsume);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = srcBuf.readUInt8(ref bRelayVipTimeBuff);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = srcBuf.readUInt8(ref bRelaySpecialCarTimeBuff);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = srcBuf.readUInt16(ref wRelayInterval);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
				
        	return iRet;
        }
    }
}
