/*
 * Carries a single byte through the TDR buffers, like the room-leave notification, but with a
 * BASEVERSION of 0x111 instead of 0x109. That raises the lowest version accepted: a nonzero cutVer
 * such as 0x109 is rejected, while 0 or anything above 0x111 is treated as 0x111.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqMulUDPHelloPara
    {
        
        public byte bDummyData;
        
        public CSReqMulUDPHelloPara()
        {
        }
        public static readonly uint BASEVERSION = 0x00000111;
		public static readonly uint CURRVERSION = 0x00000111;
        
        public TdrError.ErrorType construct ()
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }
        
        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSReqMulUDPHelloPara.CURRVERSION < cutVer)))
			{
				cutVer = CSReqMulUDPHelloPara.CURRVERSION;
			}
			// This runs after the clamp above, so only nonzero values from 1 to 0x110 reach this
			// return.
			if ((CSReqMulUDPHelloPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            iRet = destBuf.writeUInt8(this.bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSReqMulUDPHelloPara.CURRVERSION < cutVer)))
			{
				cutVer = CSReqMulUDPHelloPara.CURRVERSION;
			}
			if ((CSReqMulUDPHelloPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // The byte is stored straight into bDummyData with no range check, since any byte
            // value fits.
            iRet = srcBuf.readUInt8(ref this.bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
    }
}
