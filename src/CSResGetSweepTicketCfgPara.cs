/*
 * Response body that writes a PromptInfo, then the byte bNeedUpdate, then the SweepTicketCfg only
 * when that byte is 1. unpack reads the same sequence and uses the byte it has just read to decide
 * whether the configuration follows. The result and configuration objects are created in the
 * constructor, and the normalized cutVer is passed to both.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSResGetSweepTicketCfgPara
{
	public PromptInfo	stResultInfo;	/*НсЙћаХЯЂ*/
	public byte	bNeedUpdate;	//ЪЧЗёашвЊИќаТ 0ВЛашдђmCurSweepTickerNumВЛБфЃЌ1здЖЏдіМгmCurSweepTicketNum
	public SweepTicketCfg	stSweepTicketCfg;	/*БЇгАѕВКиЕігЯпХфжУ*/
	public CSResGetSweepTicketCfgPara()
	{
		stResultInfo = new PromptInfo();
		stSweepTicketCfg = new SweepTicketCfg();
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
		// A cutVer of 0 or above 273 becomes 273, and lower nonzero values are rejected.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt8(bNeedUpdate);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// Any value other than 1, such as 0 or 2, leaves the configuration out of the buffer.
		if(bNeedUpdate == 1)
		{
			iRet = stSweepTicketCfg.pack(ref destBuf, cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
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
		
		iRet = stResultInfo.unpack(ref srcBuf, cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt8( ref this.bNeedUpdate);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// Follows the byte just read. When it is not 1, stSweepTicketCfg keeps its previous
		// contents and nothing more is read.
		if(bNeedUpdate == 1)
		{
			iRet = stSweepTicketCfg.unpack(ref srcBuf, cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
	
		return iRet;
	}
	
}
}
