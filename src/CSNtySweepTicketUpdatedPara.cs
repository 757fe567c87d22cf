/*
 * Carries one unsigned 32-bit count, dwCurSweepTicketNum. pack writes it to a TDR buffer and
 * unpack reads it back, after the same cutVer check both methods use.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSNtySweepTicketUpdatedPara
{
	public uint	dwCurSweepTicketNum;	/*ЕБЧАбІАѕВКиЕіЪ§СП*/
	public CSNtySweepTicketUpdatedPara()
	{
	}
	
	public static readonly uint BASEVERSION = 301;
	public static readonly uint CURRVERSION = 301;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// BASEVERSION and CURRVERSION are both 301. A cutVer of 0 or above 301 is treated as 301,
		// and any value from 1 to 300 returns TDR_ERR_CUTVER_TOO_SMALL.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = destBuf.writeUInt32(dwCurSweepTicketNum);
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
		
		iRet = srcBuf.readUInt32( ref this.dwCurSweepTicketNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		return iRet;
	}
	
}
}
