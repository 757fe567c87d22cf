/*
 * Defines a one-byte request record and copies it to or from a TDR buffer. Pack and unpack each
 * resolve the cut version and then move the single byte, returning the buffer's error code if the
 * transfer fails.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqShareRewardPara
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
 
		public byte	bShareRewardType;
 
		public CSReqShareRewardPara()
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
			// A cut version of 0, or anything above 1, becomes 1. Because the base is also 1,
			// every call resolves to a valid version and this error branch cannot be reached.
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = destBuf.writeUInt8(bShareRewardType);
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
			
			iRet = srcBuf.readUInt8(ref bShareRewardType);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
 
			return iRet;
		}
	}
}
