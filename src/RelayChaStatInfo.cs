/*
 * Packs three byte counters into a TDR buffer as three bytes, and unpack restores them in the same
 * order. Both accept only cut version 259 after mapping 0 or higher values onto it, and stop at
 * the first buffer error.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class RelayChaStatInfo
	{
	    public static readonly uint BASEVERSION=259;
	    public static readonly uint CURRVERSION=259;
	    /// <summary>
	    /// Returns TDR_NO_ERROR and changes none of the counters.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	    
	        return iRet;
	    }
	
	    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        // With BASEVERSION equal to CURRVERSION, cutVer 0 or 300 runs as 259, and any nonzero
	        // value below 259 fails with TDR_ERR_CUTVER_TOO_SMALL.
	        if(0==cutVer || CURRVERSION<cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	        if(BASEVERSION>cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	        // writeUInt8 emits a single byte per field, so the whole record takes three bytes.
	        iRet = destBuf.writeUInt8(bGoodChaNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = destBuf.writeUInt8(bGreatChaNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = destBuf.writeUInt8(bPerfectChaNum);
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
	        // If a read fails partway, the counters read before it keep their new values and the
	        // rest keep their old ones.
	        iRet = srcBuf.readUInt8(ref bGoodChaNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt8(ref bGreatChaNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt8(ref bPerfectChaNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	
	    
	        return iRet;
	    }

		/// <summary>
		/// Each counter is a byte, so it holds 0 to 255.
		/// </summary>
		public byte bGoodChaNum;
		public byte bGreatChaNum;
		public byte bPerfectChaNum;
	};

}
