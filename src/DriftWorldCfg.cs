/*
 * Holds the top-level drift world configuration, made of a version word, two station
 * configurations and up to six copy configurations, and serializes it through the TDR buffers.
 * pack and unpack visit the same fields in the same order. They delegate the stations to
 * DStationCfg and the copies to DCopyCfg, passing along the clamped cut version. Only the first
 * bCopyNum of the six preallocated copies are serialized.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    public class DriftWorldCfg
    {
        public uint dwVersion;
        public DStationCfg stNormalStationCfg;
        public DStationCfg stEliteStationCfg;
        public byte bCopyNum;
        /// <summary>
        /// Six preallocated DCopyCfg slots; bCopyNum selects how many of the leading slots go on
        /// the wire.
        /// </summary>
        public DCopyCfg[] astDCopyCfgs;
        
        public DriftWorldCfg()
        {
            stNormalStationCfg = new DStationCfg();
            stEliteStationCfg = new DStationCfg();
            astDCopyCfgs = new DCopyCfg[(6)];
            for (int i=0; i<6; ++i)
            {
                astDCopyCfgs[i] = new DCopyCfg();
            }
        }
        
        public static readonly uint BASEVERSION = 600;   // 基本版本
        /// <summary>
        /// This ceiling of 679 is above DCopyCfg's 669, so a cutVer of 679 passed down is clamped
        /// again to 669 inside each DCopyCfg.
        /// </summary>
        public static readonly uint CURRVERSION = 679;   // 当前使用的版本
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    // Example: 0 or 1000 becomes 679, 600 stays 600, and 599 fails below.
		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部打包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
		    }

		    iRet = destBuf.writeUInt32(dwVersion);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = stNormalStationCfg.pack(ref destBuf, cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = stEliteStationCfg.pack(ref destBuf, cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = destBuf.writeUInt8(bCopyNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    // A count above 6 fails after the count byte has been written; a count of 0
                    // writes no copy entries.
                    if (6 < bCopyNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    int i_iter_0 = 0;
                    for (i_iter_0 = 0; i_iter_0 < bCopyNum; ++i_iter_0)
                    {

		                iRet = astDCopyCfgs[i_iter_0].pack(ref destBuf, cutVer);
		                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			                return iRet;
		                }
                    }


            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部解包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }

		    iRet = srcBuf.readUInt32(ref dwVersion);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = stNormalStationCfg.unpack(ref srcBuf,cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = stEliteStationCfg.unpack(ref srcBuf,cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = srcBuf.readUInt8(ref bCopyNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    // Copies past bCopyNum keep their previous contents, because unpack fills the
                    // slots in place.
                    if (6 < bCopyNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                int i_iter_1 =0;

                for (i_iter_1 = 0; i_iter_1 < bCopyNum; ++i_iter_1)
                {

	                iRet = astDCopyCfgs[i_iter_1].unpack(ref srcBuf,cutVer);
	                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                  {
		                return iRet;
	                }
                }
            return iRet;
        }
    }
}
