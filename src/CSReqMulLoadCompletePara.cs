/*
 * Packs and unpacks two 32-bit fields, dwDummyData followed by dwAccessCode, in the same layout as
 * the room request payload beside it. Both directions apply the shared version rule: a cutVer of 0
 * or one that is too large is clamped to 0x109, and a smaller one is rejected. Both stop at the
 * first buffer error.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqMulLoadCompletePara
    {
        
        /// <summary>
        /// This field fills the first 32-bit slot on the wire whatever its value, so dwAccessCode
        /// always follows it at the same position.
        /// </summary>
        public uint dwDummyData;
        
        public uint dwAccessCode;
        
        public CSReqMulLoadCompletePara()
        {
        }
        public static readonly uint BASEVERSION = 0x00000109;
		public static readonly uint CURRVERSION = 0x00000109;
        
        public TdrError.ErrorType construct ()
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }
        
        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSReqMulLoadCompletePara.CURRVERSION < cutVer)))
			{
				cutVer = CSReqMulLoadCompletePara.CURRVERSION;
			}
			// A nonzero cutVer below BASEVERSION, such as 0x108, returns TDR_ERR_CUTVER_TOO_SMALL
			// with nothing written.
			if ((CSReqMulLoadCompletePara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            iRet = destBuf.writeUInt32(this.dwDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(this.dwAccessCode);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSReqMulLoadCompletePara.CURRVERSION < cutVer)))
			{
				cutVer = CSReqMulLoadCompletePara.CURRVERSION;
			}
			if ((CSReqMulLoadCompletePara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // Reads must follow the pack order; reading dwAccessCode first would swap the two
            // values.
            iRet = srcBuf.readUInt32(ref this.dwDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref this.dwAccessCode);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
    }
}
