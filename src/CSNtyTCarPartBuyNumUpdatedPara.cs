/*
 * Carries one unsigned 32-bit value, dwCurTCarPartTodayBuyNum. pack writes it and unpack reads it
 * back after a cutVer check.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSNtyTCarPartBuyNumUpdatedPara
{
	public uint	dwCurTCarPartTodayBuyNum;	/*ЕБЧАЦжЦфН№амЕУРжЙКТђДЮЪ§ИќаТ*/
	public CSNtyTCarPartBuyNumUpdatedPara()
	{
	}
	
	public static readonly uint BASEVERSION = 565;
	public static readonly uint CURRVERSION = 565;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// With both constants at 565, a cutVer of 0 or above 565 becomes 565, and any value from 1
		// to 564 is rejected before anything is written.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = destBuf.writeUInt32(dwCurTCarPartTodayBuyNum);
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
		
		iRet = srcBuf.readUInt32( ref this.dwCurTCarPartTodayBuyNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		return iRet;
	}
	
}
}
