/*
 * Serializes a nested PromptInfo result block followed by a 32-bit milestone ID. pack and unpack
 * pass the same clamped version to PromptInfo, then handle dwMileStoneID themselves. Both accept
 * only version 509.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSResGetGuildAward
    {
        public PromptInfo stResultInfo;
        public uint dwMileStoneID;

        public CSResGetGuildAward()
        {
            // The nested block is created here so that pack and unpack have an object to call
            // into.
            stResultInfo = new PromptInfo();
        }
        public static readonly uint BASEVERSION = 509;
        public static readonly uint CURRVERSION = 509;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(
           ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            // cutVer is clamped to 509 before it is passed on, so PromptInfo never receives 0 or a
            // version above 509.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        // The nested block comes first on the wire, and its error, if any, is returned before
	        // the milestone is written.
	        ret = stResultInfo.pack(ref destBuf, cutVer);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        ret = destBuf.writeUInt32(dwMileStoneID);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


            return ret;
        }

        public TdrError.ErrorType unpack(
            ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            

	        // This must mirror pack, with the result block first and the milestone after it.
	        ret = stResultInfo.unpack(ref srcBuf, cutVer);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        ret = srcBuf.readUInt32(ref dwMileStoneID);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


            return ret;
        }

    }
}
