/*
 * Serializes a PromptInfo result block followed by a member ID and a title, where the last two
 * fields depend on the version. Versions from 500 to 506 are accepted. dwUID and bTitle are
 * present on the wire only from 506, so pack leaves them out below that and unpack then sets them
 * to 0. Both methods pass the clamped version into PromptInfo, so the nested block follows the
 * same cut.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSResMemberAppoint
    {
        public PromptInfo stResultInfo;
        public uint dwUID;
        public byte bTitle;

        public CSResMemberAppoint()
        {
            stResultInfo = new PromptInfo();
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 506;
        /// <summary>
        /// This is the version at which the field first appears, and packing with a cutVer below it
        /// leaves the field out.
        /// </summary>
        public static readonly uint VERSION_dwUID = 506;
        public static readonly uint VERSION_bTitle = 506;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(
           ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            // For example, a cutVer of 0 or 700 becomes 506 and every field is written. A cutVer
            // of 503 stays 503, so only the result block is written, and 499 fails just below.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        ret = stResultInfo.pack(ref destBuf, cutVer);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        // Each optional field is guarded on its own, so a later field needs its own VERSION_
	        // constant and a matching guard in unpack.
	        if (VERSION_dwUID <= cutVer)
	        {
		        ret = destBuf.writeUInt32(dwUID);
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
                    return ret;
		        }

	        }

	        if (VERSION_bTitle <= cutVer)
	        {
		        ret = destBuf.writeUInt8(bTitle);
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
                    return ret;
		        }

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
            

	        ret = stResultInfo.unpack(ref srcBuf, cutVer);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


	        if (VERSION_dwUID <= cutVer)
	        {
		        ret = srcBuf.readUInt32(ref dwUID);
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
                    return ret;
		        }

	        }
	        else
	        {
		        // dwUID is set to 0 when the sender's version had no ID, so a value left from an
		        // earlier unpack does not stay in the object.
		        dwUID = 0  ;
	        }

	        if (VERSION_bTitle <= cutVer)
	        {
		        ret = srcBuf.readUInt8(ref bTitle);
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
                    return ret;
		        }

	        }
	        else
	        {
		        // The same applies to the title.
		        bTitle = 0  ;
	        }


            return ret;
        }

    }
}
