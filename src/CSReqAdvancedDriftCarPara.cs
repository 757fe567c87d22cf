/*
 * Serializes a request carrying a version value, an instance ID, a car ID and a target quality to
 * and from a TDR buffer. pack writes the four fields in declaration order, and unpack reads them
 * back in that same order, so the two methods must change together or every later field would
 * misalign. Both first settle a cut version against BASEVERSION and CURRVERSION, then stop at the
 * first error the buffer reports.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqAdvancedDriftCarPara
    {
        /// <summary>
        /// This is serialized first and is a payload field, separate from the static BASEVERSION
        /// and CURRVERSION used to check cutVer.
        /// </summary>
        public uint dwVersion;
        public ulong ullInstID;
        public uint dwCarID;
        public ushort wToQuality;
        public CSReqAdvancedDriftCarPara()
        {
        }
        /// <summary>
        /// Both version constants are 609, so 609 is the only cut version that passes: 0 or 700
        /// become 609, while 600 is not raised and yields TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 609;
        public static readonly uint CURRVERSION = 609;
        
        /// <summary>
        /// Does no initialization and always returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType terrRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            return terrRet;
        }

        public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType terrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            terrRet = destBuf.writeUInt32( dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt64( ullInstID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt32( dwCarID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = destBuf.writeUInt16( wToQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
        
       
        public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType terrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            // Returns at the first failing read without restoring fields already read, so fields
            // after the failing read keep whatever they held before.
            terrRet = srcBuf.readUInt32(ref dwVersion);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt64(ref ullInstID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt32(ref dwCarID);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            terrRet = srcBuf.readUInt16(ref wToQuality);
            if (TdrError.ErrorType.TDR_NO_ERROR != terrRet)
                return terrRet;
            return terrRet;
        }
    
    }
}
