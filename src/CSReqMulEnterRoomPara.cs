/*
 * Serializes two 32-bit values, dwRoomID then dwAccessCode, with the version negotiation shared by
 * the other payloads. A cutVer of 0, or one above CURRVERSION, collapses to 0x109, and anything
 * below that fails. The two methods mirror each other field for field, so the receiver must decode
 * in the same order.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqMulEnterRoomPara
    {
        
        public uint dwRoomID;
        
        public uint dwAccessCode;
        
        public CSReqMulEnterRoomPara()
        {
        }
        public static readonly uint BASEVERSION = 0x00000109;
		public static readonly uint CURRVERSION = 0x00000109;
        
        /// <summary>
        /// Does no setup and always reports TDR_NO_ERROR; field values come from the constructor
        /// defaults or from unpack.
        /// </summary>
        public TdrError.ErrorType construct ()
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }
        
        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // For example, cutVer 0 and cutVer 0x200 both become 0x109 here, while 0x100 falls
            // through to TDR_ERR_CUTVER_TOO_SMALL.
            if (((0 == cutVer) || (CSReqMulEnterRoomPara.CURRVERSION < cutVer)))
			{
				cutVer = CSReqMulEnterRoomPara.CURRVERSION;
			}
			if ((CSReqMulEnterRoomPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            iRet = destBuf.writeUInt32(this.dwRoomID);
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
            if (((0 == cutVer) || (CSReqMulEnterRoomPara.CURRVERSION < cutVer)))
			{
				cutVer = CSReqMulEnterRoomPara.CURRVERSION;
			}
			if ((CSReqMulEnterRoomPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // On a failed read the method returns immediately, so dwAccessCode keeps its earlier
            // value.
            iRet = srcBuf.readUInt32(ref this.dwRoomID);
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
