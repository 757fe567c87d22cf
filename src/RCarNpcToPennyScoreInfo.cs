/*
 * Holds three unsigned 32-bit values that pack writes and unpack reads as twelve bytes in the same
 * order. Both methods first settle the cut version to 553, reject anything lower, and return the
 * first buffer error they meet. Values are copied as they are, with no range checks.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class RCarNpcToPennyScoreInfo
	{
	    public static readonly uint BASEVERSION=553;
	    public static readonly uint CURRVERSION=553;
	    /// <summary>
	    /// Returns TDR_NO_ERROR and leaves all three fields unchanged.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	    
	        return iRet;
	    }
	
	    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        // A cutVer of 0 or above 553 is treated as 553; any smaller nonzero value, such as
	        // 500, returns TDR_ERR_CUTVER_TOO_SMALL.
	        if(0==cutVer || CURRVERSION<cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	        if(BASEVERSION>cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	        iRet = destBuf.writeUInt32(dwRCarToatlScoreEachCheckPoint);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        // Each write follows the previous one, so an error here leaves the first four bytes
	        // already in destBuf.
	        iRet = destBuf.writeUInt32(dwRCarGetNpcNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = destBuf.writeUInt32(dwRCarDurationTimeScore);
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
	        // The fields are read in the order pack writes them; because all three are four bytes
	        // wide, a change to either order would move values between fields without any error.
	        iRet = srcBuf.readUInt32(ref dwRCarToatlScoreEachCheckPoint);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt32(ref dwRCarGetNpcNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt32(ref dwRCarDurationTimeScore);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	
	    
	        return iRet;
	    }

		public uint dwRCarToatlScoreEachCheckPoint;
		public uint dwRCarGetNpcNum;
		public uint dwRCarDurationTimeScore;
	};

}
