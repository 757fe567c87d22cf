/*
 * Serializes bCurAwardId and bCruMonth as single bytes, then hands the buffer to the nested
 * AwardInfo. unpack follows the same order. The normalized cutVer is passed down to the nested
 * pack and unpack, so it sets the version for the whole tree. The nested object is created in the
 * constructor and is always serialized, since no count or flag guards it.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSReqGetMonAccLoginAwardImplPara
{
	public byte	bCurAwardId;	/*µ±Ç°µÚ¼¸ÌìË¢ÐÂ*/
	public byte	bCruMonth;	/*µ±Ç°ÓÎÏ·ÄÚÔ·ÝÊýt*/
	public AwardInfo	stCurAwardInfo;	/*µ±Ç°½±ÀøÐÅÏ¢*/
	public CSReqGetMonAccLoginAwardImplPara()
	{
		stCurAwardInfo = new AwardInfo();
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
		// A cutVer of 0 or above 338 becomes 338 before it is passed to stCurAwardInfo. Values
		// from 1 to 337 fail.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = destBuf.writeUInt8(bCurAwardId);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt8(bCruMonth);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// Receives the normalized cutVer, not the caller's value. An error from the nested pack is
		// returned as it stands.
		iRet = stCurAwardInfo.pack(ref destBuf, cutVer);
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
		
		iRet = srcBuf.readUInt8( ref this.bCurAwardId);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt8( ref this.bCruMonth);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// Fills the AwardInfo created in the constructor in place; this method does not replace
		// it.
		iRet = stCurAwardInfo.unpack(ref srcBuf, cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		return iRet;
	}
	
}
}
