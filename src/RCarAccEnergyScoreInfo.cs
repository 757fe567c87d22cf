/*
 * Carries two unsigned 32-bit scores and moves them to and from a TDR buffer as eight bytes in a
 * fixed order. pack and unpack accept only cut version 539, after mapping 0 or anything larger
 * onto it.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class RCarAccEnergyScoreInfo
	{
	    public static readonly uint BASEVERSION=539;
	    public static readonly uint CURRVERSION=539;
	    /// <summary>
	    /// Returns TDR_NO_ERROR without touching either score.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	    
	        return iRet;
	    }
	
	    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        // With BASEVERSION and CURRVERSION both 539, cutVer 0 or 600 proceeds as 539, while
	        // 538 returns TDR_ERR_CUTVER_TOO_SMALL before anything is written.
	        if(0==cutVer || CURRVERSION<cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	        if(BASEVERSION>cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	        iRet = destBuf.writeUInt32(dwRCarScoreWithAccEnergy);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            // On a write error the first score may already be in destBuf, since nothing is
	            // rolled back.
	            return iRet;
	        }
	        iRet = destBuf.writeUInt32(dwRCarScoreWithoutAccEnergy);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	
	    
	        return iRet;
	    }
	    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        if(0==cutVer || CURRVERSION<cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	        if(BASEVERSION>cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	        // Both values have the same width, so the read order must match the write order or the
	        // two scores would swap without any error.
	        iRet = srcBuf.readUInt32(ref dwRCarScoreWithAccEnergy);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt32(ref dwRCarScoreWithoutAccEnergy);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	
	    
	        return iRet;
	    }

		public uint dwRCarScoreWithAccEnergy;
		public uint dwRCarScoreWithoutAccEnergy;
	};

}
