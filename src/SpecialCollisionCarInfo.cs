/*
 * Holds seven unsigned 32-bit values for one collision car and moves them to and from a TDR buffer
 * as 28 bytes in a fixed order. CollisionCarStatistics keeps ten of these and calls pack or unpack
 * on its first dwCollisionCarNum entries, passing its own cut version through. Its version is also
 * 92, so the cut version the parent settles on always passes the check here. Both methods return
 * the first buffer error, and they neither check nor relate the values, such as the valid and
 * invalid hit counts against the total.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class SpecialCollisionCarInfo
	{
	    public static readonly uint BASEVERSION=92;
	    public static readonly uint CURRVERSION=92;
	    /// <summary>
	    /// Returns TDR_NO_ERROR and leaves every field unchanged.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	    
	        return iRet;
	    }
	
	    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        // Clamping runs again here, so a direct caller passing 0 or more than 92 still gets
	        // 92, and any smaller value fails.
	        if(0==cutVer || CURRVERSION<cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	        if(BASEVERSION>cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	        // Fields are written in declaration order, four bytes each; the record's place in the
	        // parent stream depends on this exact count and order.
	        iRet = destBuf.writeUInt32(dwSpecialCollCarID);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = destBuf.writeUInt32(dwTotalGenNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = destBuf.writeUInt32(dwTotalHitNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = destBuf.writeUInt32(dwValidHitNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        // If a write fails midway, the bytes already written stay in destBuf and the parent
	        // returns this error unchanged.
	        iRet = destBuf.writeUInt32(dwInvalidHitNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = destBuf.writeUInt32(dwEachHitMinDamange);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = destBuf.writeUInt32(dwTotalHitDamange);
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
	        // Reads must mirror the write order: all seven fields have the same width, so a change
	        // to either order would swap values without any error.
	        iRet = srcBuf.readUInt32(ref dwSpecialCollCarID);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt32(ref dwTotalGenNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt32(ref dwTotalHitNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt32(ref dwValidHitNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        // On a failed read, the fields after this one keep whatever they held before, which
	        // can be values from an earlier unpack of the same reused object.
	        iRet = srcBuf.readUInt32(ref dwInvalidHitNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt32(ref dwEachHitMinDamange);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        iRet = srcBuf.readUInt32(ref dwTotalHitDamange);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	
	    
	        return iRet;
	    }

		/// <summary>
		/// Values are stored and sent as they are; the code does not check how the hit fields
		/// relate to each other.
		/// </summary>
		public uint dwSpecialCollCarID;
		public uint dwTotalGenNum;
		public uint dwTotalHitNum;
		public uint dwValidHitNum;
		public uint dwInvalidHitNum;
		public uint dwEachHitMinDamange;
		public uint dwTotalHitDamange;
	};

}
