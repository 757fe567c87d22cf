/*
 * Serializes a two-field request by writing dwCfgVersion and then dwMileStoneID as 32-bit unsigned
 * values, and unpack reads them back in the same order. Both methods first settle the version they
 * work at. After that they stop at the first buffer error and return it.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqGetGuildAward
    {
        public uint dwCfgVersion;
        public uint dwMileStoneID;

        public CSReqGetGuildAward()
        {
        }
        /// <summary>
        /// BASEVERSION and CURRVERSION are both 509, so 509 is the only version this type works at.
        /// </summary>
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
    
            // A cutVer of 0, or any value above 509, is treated as 509; for example, 600 becomes
            // 509.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // Any value still below 509, such as 508, fails here before a byte is written.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        // The field order must match unpack, because swapping these two writes would make the
	        // reader put the milestone into dwCfgVersion.
	        ret = destBuf.writeUInt32(dwCfgVersion);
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
    
            // This is the same clamp and minimum as in pack, so both sides settle on 509.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            

	        ret = srcBuf.readUInt32(ref dwCfgVersion);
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
