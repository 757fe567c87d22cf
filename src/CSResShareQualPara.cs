/*
 * Defines a response record: a nested result object followed by one 32-bit value, copied to or
 * from a TDR buffer. Pack and unpack hand the resolved cut version to the nested object first,
 * then move the scalar, and stop at the first error.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResShareQualPara
	{
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
 
		public PromptInfo stResultInfo;
		public UInt32	dwCurQual;
 
		public CSResShareQualPara()
		{
	                 // The nested object is created here so that pack and unpack can call into it
	                 // without a null check.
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
			
			// The nested object is encoded first under the same cut version, and unpack must read
			// it back in the same position.
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwCurQual);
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
			
			// A failure inside the nested object ends unpack before dwCurQual is read, so that
			// field keeps its previous value.
			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwCurQual);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
 
			return iRet;
		}
	}
}
