/*
 * Response body written and read as a PromptInfo, an AwardInfo and then the single byte
 * bHasTakenMonthAward. Both nested objects are built in the constructor and are always serialized.
 * Each receives the normalized cutVer, and an error from either is returned unchanged.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSResGetMonAccLoginAwardImplPara
{
	public PromptInfo	stResultInfo;	/*½á¹ûÐÅÏ¢*/
	public AwardInfo	stAwardInfo;	/*½±ÀøÐÅÏ¢*/
	public byte	bHasTakenMonthAward;	/*ÊÇ·ñÒÑ¾­ÁìÈ¡ÍêÔÂ·Ý½±Àø*/
	public CSResGetMonAccLoginAwardImplPara()
	{
		stResultInfo = new PromptInfo();
		stAwardInfo = new AwardInfo();
	}
	
	public static readonly uint BASEVERSION = 338;
	public static readonly uint CURRVERSION = 338;
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 or above 338 becomes 338; values from 1 to 337 fail before anything is
		// written.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// Nested objects are written first, so the flag byte comes last on the wire.
		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = stAwardInfo.pack(ref destBuf, cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt8(bHasTakenMonthAward);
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
		
		// Reads in the same order as pack. If stAwardInfo fails, stResultInfo has already been
		// refilled.
		iRet = stResultInfo.unpack(ref srcBuf, cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = stAwardInfo.unpack(ref srcBuf, cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt8( ref this.bHasTakenMonthAward);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		return iRet;
	}
	
}
}
