/*
 * Serializes a one-byte payload to and from the TDR buffers, using the same version check as the
 * other payload classes here. A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION,
 * so both pack and unpack accept any request from 0x109 upward.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSNtyMulAllRacerLeaveRoom
    {
        
        /// <summary>
        /// This is the only field on the wire; pack and unpack move exactly this byte and nothing
        /// else.
        /// </summary>
        public byte bDummyData;
        
        public CSNtyMulAllRacerLeaveRoom()
        {
        }
        public static readonly uint BASEVERSION = 0x00000109;
		public static readonly uint CURRVERSION = 0x00000109;
        
        public TdrError.ErrorType construct ()
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }
        
        /// <summary>
        /// A nonzero cutVer below 0x109, for example 0x108, returns TDR_ERR_CUTVER_TOO_SMALL before
        /// anything is written.
        /// </summary>
        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSNtyMulAllRacerLeaveRoom.CURRVERSION < cutVer)))
			{
				cutVer = CSNtyMulAllRacerLeaveRoom.CURRVERSION;
			}
			if ((CSNtyMulAllRacerLeaveRoom.BASEVERSION > cutVer))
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
            if (((0 == cutVer) || (CSNtyMulAllRacerLeaveRoom.CURRVERSION < cutVer)))
			{
				cutVer = CSNtyMulAllRacerLeaveRoom.CURRVERSION;
			}
			if ((CSNtyMulAllRacerLeaveRoom.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            iRet = srcBuf.readUInt8(ref this.bDummyData);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
    }
}
