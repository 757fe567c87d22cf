/*
 * Carries one unsigned 32-bit field, dwVersion. pack writes it and unpack reads it back after a
 * cutVer check.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSReqGetSweepTicketCfgPara
{
	public uint	dwVersion;	/*ЗўЮёЦїАцБОКХ0:ЦеЭЈЗўЮёЦї ДѓгкЕШгк1:Кьбћ2:ЦцЦфЦЋЛЦЕу*/
	public CSReqGetSweepTicketCfgPara()
	{
	}
	
	public static readonly uint BASEVERSION = 273;
	public static readonly uint CURRVERSION = 273;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// With both constants at 273, a cutVer of 0 or above 273 becomes 273, and 1 to 272 return
		// TDR_ERR_CUTVER_TOO_SMALL.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = destBuf.writeUInt32(dwVersion);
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
		
		iRet = srcBuf.readUInt32( ref this.dwVersion);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		return iRet;
	}
	
}
}
