/*
 * Carries a player count followed by that many PlayerUDPInfo records, packed and unpacked in the
 * same order so one side's output is the other's input. The array always holds four preallocated
 * entries, and bPlayerNum picks how many of them go on the wire. Counts above four return
 * TDR_ERR_REFER_SURPASS_COUNT. A cutVer of 0 or above CURRVERSION becomes CURRVERSION, as in the
 * sibling payloads.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSNtyMulLoginReadyPara
    {
        
        public byte bPlayerNum;
        
        /// <summary>
        /// The constructor fixes this at four slots; entries past bPlayerNum are neither written by
        /// pack nor overwritten by unpack.
        /// </summary>
        public PlayerUDPInfo[] astPlayerUDPInfo;
        
        public CSNtyMulLoginReadyPara()
        {
            // Filling every slot up front lets unpack call each element's unpack directly, without
            // creating objects.
            this.astPlayerUDPInfo = new PlayerUDPInfo[4];
			for (int i=0; i<4; ++i)
			{
			    this.astPlayerUDPInfo[i] = new PlayerUDPInfo();
			}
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
            if (((0 == cutVer) || (CSNtyMulLoginReadyPara.CURRVERSION < cutVer)))
			{
				cutVer = CSNtyMulLoginReadyPara.CURRVERSION;
			}
			if ((CSNtyMulLoginReadyPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            iRet = destBuf.writeUInt8(this.bPlayerNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The bound matches the array size: bPlayerNum 3 packs entries 0 to 2, while 5 returns
            // TDR_ERR_REFER_SURPASS_COUNT.
            if ((4 < bPlayerNum))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; (i < this.bPlayerNum); i = (i + 1))
            {
                
                // Each record gets the already normalized cutVer, so the nested records use the
                // same version as this one.
                iRet = this.astPlayerUDPInfo[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            return iRet;
        }
        
        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSNtyMulLoginReadyPara.CURRVERSION < cutVer)))
			{
				cutVer = CSNtyMulLoginReadyPara.CURRVERSION;
			}
			if ((CSNtyMulLoginReadyPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            iRet = srcBuf.readUInt8(ref this.bPlayerNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // This guards the array index in the loop below, because here the count comes from the
            // buffer.
            if ((4 < bPlayerNum))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; (i < this.bPlayerNum); i = (i + 1))
            {
                
                iRet = this.astPlayerUDPInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            return iRet;
        }
    }
}
