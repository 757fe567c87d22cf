/*
 * Serializes a batch reply: a PromptInfo result block, a one-byte count, then that many
 * UserNamePortrait records. The constructor pre-allocates all 120 record objects so pack and
 * unpack can call each slot's own method in place. Both methods stop at the first failing step,
 * and both ignore slots past the count.
 */
namespace Protocol
{
    public class CSResGetBatchNamePortrait
    {
        public PromptInfo stResultInfo = new PromptInfo();
        public byte  bUIDNum;
        /// <summary>
        /// Fixed capacity of 120; only the first bUIDNum entries are meaningful.
        /// </summary>
        public UserNamePortrait [] astUserNamePortrait = new UserNamePortrait[120];

        public CSResGetBatchNamePortrait()
        {
            // Filling every slot here lets unpack write into astUserNamePortrait[i] without
            // allocating; a null slot would throw on the pack or unpack call.
            for (int i = 0; i < 120; ++i)
            {
                astUserNamePortrait[i] = new UserNamePortrait();
            }
        }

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

			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
        		iRet = destBuf.writeUInt8(bUIDNum);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
			}
            // Counts from 121 to 255 fit in a byte but exceed the array, so they return
            // TDR_ERR_REFER_SURPASS_COUNT instead of indexing out of range.
            if (120 < bUIDNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bUIDNum; ++i)
            {
				iRet = astUserNamePortrait[i].pack(ref destBuf, cutVer);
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

			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
			    return iRet;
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
            // Each record is decoded into the existing object with the same clamped cutVer;
            // objects past bUIDNum keep their earlier contents.
            for (int i = 0; i < bUIDNum; ++i)
            {
				iRet = astUserNamePortrait[i].unpack(ref srcBuf, cutVer);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
				    return iRet;
				}
        		}
				
        	return iRet;
        }
    }
}
