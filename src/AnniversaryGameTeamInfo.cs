/*
 * Serializes a two-field record, dwTeamID then dwMileage, each as an unsigned 32-bit value. unpack
 * reads them back in the same order. Apart from the version check, neither method has a branch,
 * and each stops at the first buffer error.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class AnniversaryGameTeamInfo
{
	public uint	dwTeamID;	/*ºöÓÐ¶É£¬³ÉÐÇÊÀ½ç*/
	public uint	dwMileage;	/*×éÄÚºáÏòÀï³Ì*/
	public AnniversaryGameTeamInfo()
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
		// A cutVer of 0 or above 343 is treated as 343, and smaller values are rejected. The
		// normalized value is not used after this check.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = destBuf.writeUInt32(dwTeamID);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwMileage);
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
		
		// If the second read fails, dwTeamID has already been overwritten with the new value.
		iRet = srcBuf.readUInt32( ref this.dwTeamID);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwMileage);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		return iRet;
	}
	
}
}
