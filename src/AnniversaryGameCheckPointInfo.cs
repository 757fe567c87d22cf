/*
 * Writes one check point record to a TDR write buffer and reads it back from a read buffer. The
 * field order is dwID, dwMileage, bAwardStatus, dwAwardNum, then dwAwardNum AwardInfo entries.
 * pack and unpack mirror each other field for field, so any change to one must be made in the
 * other. Each step stops at the first error code other than TDR_NO_ERROR and returns it.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class AnniversaryGameCheckPointInfo
{
	public uint	dwID;	/*¼Æ·ÖµãÐòºÅ*/
	public uint	dwMileage;	/*µ½´ï¸ÃÀï³Ì*/
	public byte	bAwardStatus;	/*0£ºÎ´¿ÉÁìÈ¡*/
	public uint	dwAwardNum;	/*±¾¼Æ·ÖµãËùº¬½±ÀøÁÐ±íÊýÁ¿*/
	/// <summary>
	/// Holds ten slots, and the constructor fills every one, so pack and unpack can index any entry
	/// below dwAwardNum without a null check.
	/// </summary>
	public AwardInfo[] 	astAwardInfo = new AwardInfo[10];	/*±¾¼Æ·ÖµãËùº¬½±ÀøÁÐ±í*/
	public AnniversaryGameCheckPointInfo()
	{
		for (int i = 0; i < 10; i++)
		{
				astAwardInfo[i] = new AwardInfo();
		}
	}
	
	public static readonly uint BASEVERSION = 343;
	public static readonly uint CURRVERSION = 343;
	
	/// <summary>
	/// Returns TDR_NO_ERROR and leaves every field unchanged.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION. Both constants are
		// 343, so a request for 500 becomes 343 and a request for 100 fails the next check.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = destBuf.writeUInt32(dwID);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwMileage);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt8(bAwardStatus);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwAwardNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// The count has already been written when this check runs. Any value above 10, the array
		// length, returns an error before any AwardInfo is packed.
		if (10 < dwAwardNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
	
		// Only the first dwAwardNum entries are written; when dwAwardNum is 0, nothing follows the
		// count.
		for (int i = 0; i < dwAwardNum; i++)
		{
			iRet = astAwardInfo[i].pack(ref destBuf, cutVer);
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
		
		iRet = srcBuf.readUInt32( ref this.dwID);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwMileage);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt8( ref this.bAwardStatus);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwAwardNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// An out-of-range count is rejected before any element is read, but dwAwardNum keeps the
		// value that was read.
		if (10 < dwAwardNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
	
		// Entries at or past dwAwardNum keep their earlier contents. After any error, the fields
		// read so far stay overwritten.
		for (int i = 0; i < dwAwardNum; i++)
		{
			iRet = astAwardInfo[i].unpack(ref srcBuf, cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
	
		return iRet;
	}
	
}
}
