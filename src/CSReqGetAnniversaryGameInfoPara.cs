/*
 * Request body holding a single byte, bDummyData. pack writes it as an unsigned 8-bit value and
 * unpack reads it back.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSReqGetAnniversaryGameInfoPara
{
	public byte	bDummyData;	/*Ò»¸öÎÞÒâÒåµÄÑÝ³öÊýÖµ*/
	public CSReqGetAnniversaryGameInfoPara()
	{
	}
	
	public static readonly uint BASEVERSION = 343;
	public static readonly uint CURRVERSION = 343;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above 343 is treated as 343, and lower values are rejected. The
		// resulting value is not used afterwards.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// The body is one byte, so a successful pack adds exactly one byte to destBuf.
		iRet = destBuf.writeUInt8(bDummyData);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		return iRet;
	}
	
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = srcBuf.readUInt8( ref this.bDummyData);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		return iRet;
	}
	
}
}
