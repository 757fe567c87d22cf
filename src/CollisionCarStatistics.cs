/*
 * Serializes collision statistics to and from a TDR buffer as a count, up to ten nested
 * SpecialCollisionCarInfo records, then a total. pack and unpack walk the same field order, so
 * bytes written by one can be read back by the other. Each first settles the cut version, then
 * stops at the first buffer or nested-record error and returns it. The constructor allocates all
 * ten slots up front, so unpack fills existing objects in place.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class CollisionCarStatistics
	{
	    public static readonly uint BASEVERSION=92;
	    public static readonly uint CURRVERSION=92;
	    /// <summary>
	    /// Returns TDR_NO_ERROR and changes no field; the array is already filled by the
	    /// constructor.
	    /// </summary>
	    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	    
	        return iRet;
	    }
	
	    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	    {
	        tsf4g_tdr_csharp.TdrError.ErrorType iRet=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	        // A cutVer of 0 or above CURRVERSION becomes 92; because BASEVERSION is also 92, any
	        // other value below 92 fails. For example 0 or 200 packs as 92, and 50 returns
	        // TDR_ERR_CUTVER_TOO_SMALL.
	        if(0==cutVer || CURRVERSION<cutVer)
	        {
	            cutVer = CURRVERSION;
	        }
	        if(BASEVERSION>cutVer)
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	        }
	        iRet = destBuf.writeUInt32(dwCollisionCarNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        // The count is written before this check, so an error return here leaves those four
	        // count bytes in destBuf.
	        if ( dwCollisionCarNum > 10 )
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	        }
	        // Only the first dwCollisionCarNum slots are written, each with the same cutVer.
	        for( uint i = 0; i < dwCollisionCarNum; ++i )
	        {
	            iRet = astSpecialCollisionCarInfo[i].pack(ref destBuf, cutVer);
	            if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	            {
	                return iRet;
	            }
	        }
	        iRet = destBuf.writeUInt32(dwTotalDamange);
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
	        iRet = srcBuf.readUInt32(ref dwCollisionCarNum);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	        // The count from the stream is checked before indexing the ten-slot array, but
	        // dwCollisionCarNum keeps the out-of-range value on error.
	        if ( dwCollisionCarNum > 10 )
	        {
	            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	        }
	        for( uint i = 0; i < dwCollisionCarNum; ++i )
	        {
	            iRet = astSpecialCollisionCarInfo[i].unpack(ref srcBuf, cutVer);
	            if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	            {
	                return iRet;
	            }
	        }
	        iRet = srcBuf.readUInt32(ref dwTotalDamange);
	        if(iRet!=tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
	        {
	            return iRet;
	        }
	
	    
	        return iRet;
	    }

		/// <summary>
		/// Number of leading entries in astSpecialCollisionCarInfo that are packed or unpacked,
		/// from 0 to 10.
		/// </summary>
		public uint dwCollisionCarNum;
		public SpecialCollisionCarInfo[] astSpecialCollisionCarInfo;
		public uint dwTotalDamange;

	    public CollisionCarStatistics()
	    {
	        astSpecialCollisionCarInfo=new SpecialCollisionCarInfo[10];
	        for (int i=0; i<10; ++i)
	        {
	            astSpecialCollisionCarInfo[i] =  new SpecialCollisionCarInfo();
	        }
	    }

	};

}
