/*
 * Defines a response record whose only content is a nested result object, copied to or from a TDR
 * buffer. Pack and unpack resolve the cut version and pass it to that object, returning its error
 * code unchanged.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResShareRewardPara
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
 
		public PromptInfo stResultInfo;
 
		public CSResShareRewardPara()
		{
	                 // Allocated once here and reused, so unpack overwrites the same object on
	                 // each call.
	                 stResultInfo = new PromptInfo();
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
 
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The nested object receives the resolved version, never a raw 0, so it sees the
			// concrete layout number.
			iRet = stResultInfo.pack(ref destBuf, cutVer);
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
			
			// Everything this record reads comes from the nested object's own unpack.
			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
 
			return iRet;
		}
	}
}
