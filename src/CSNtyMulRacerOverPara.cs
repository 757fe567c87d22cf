/*
 * Moves a 32-bit dwUID and an 8-bit bRank through the TDR buffers, writing and reading them in
 * that fixed order. pack and unpack share one version rule: a cutVer of 0 or above 0x109 is
 * replaced by 0x109, and a smaller nonzero value fails before any byte moves. Any step that
 * returns an error ends the method at once with that error.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSNtyMulRacerOverPara
    {
        
        public uint dwUID;
        
        public byte bRank;
        
        public CSNtyMulRacerOverPara()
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
            if (((0 == cutVer) || (CSNtyMulRacerOverPara.CURRVERSION < cutVer)))
			{
				cutVer = CSNtyMulRacerOverPara.CURRVERSION;
			}
			if ((CSNtyMulRacerOverPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // The field order here must match unpack exactly; swapping dwUID and bRank on only one
            // side would misread both values.
            iRet = destBuf.writeUInt32(this.dwUID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt8(this.bRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSNtyMulRacerOverPara.CURRVERSION < cutVer)))
			{
				cutVer = CSNtyMulRacerOverPara.CURRVERSION;
			}
			if ((CSNtyMulRacerOverPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // If this read fails, the method returns immediately and bRank keeps whatever value it
            // held before.
            iRet = srcBuf.readUInt32(ref this.dwUID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref this.bRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
    }
}
