/*
 * Writes a summary record as dwTeamRank, then dwAwardNum, then that many AwardInfo entries, and
 * unpack reads them back in the same order. Both methods check the count against the ten-slot
 * array before touching any element. They return the first error reported by the buffer or by a
 * nested AwardInfo.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class AnniversaryGameSummaryInfo
{
	public uint	dwTeamRank;	/*ÍÅ¶Ó×ÜÀïÈÌÅÅÃû*/
	public uint	dwAwardNum;	/*»ñµÃ½±ÀøÊýÁ¿*/
	/// <summary>
	/// Fixed at ten preallocated entries; only the first dwAwardNum are sent.
	/// </summary>
	public AwardInfo[] 	astAwardInfo = new AwardInfo[10];	/*»ñµÃ½±ÀøÁÐ±í*/
	public AnniversaryGameSummaryInfo()
	{
		for (int i = 0; i < 10; i++)
		{
				astAwardInfo[i] = new AwardInfo();
		}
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
		// A cutVer of 0, or one above 343, becomes 343. Any smaller nonzero value makes the method
		// return TDR_ERR_CUTVER_TOO_SMALL.
		if (cutVer == 0 || CURRVERSION < cutVer)
		 {
		 	cutVer = CURRVERSION;
		 }
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = destBuf.writeUInt32(dwTeamRank);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwAwardNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// The count is checked after it has been written. For example, a dwAwardNum of 11 fails
		// here, and no AwardInfo is packed.
		if (10 < dwAwardNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
	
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
		
		iRet = srcBuf.readUInt32( ref this.dwTeamRank);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwAwardNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		if (10 < dwAwardNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
	
		// A count of 3 reads three AwardInfo entries in order. Slots 3 to 9 keep whatever they
		// held before.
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
