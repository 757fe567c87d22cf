/*
 * Defines a request record holding one 32-bit ID and copies it to or from a TDR buffer. Both
 * directions resolve the cut version first and pass on any buffer error.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqUseItemPara
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
 
		public UInt32	dwItemID;
 
		public CSReqUseItemPara()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
 
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Any cut version becomes 1 or is already 1, because 0 and values above 1 map to
			// CURRVERSION. The base check therefore never fails here.
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = destBuf.writeUInt32(dwItemID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
 
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readUInt32(ref dwItemID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
 
			return iRet;
		}
	}
}
