/*
 * Response body that pack writes and unpack reads in a strict order. First the PromptInfo, then
 * dwBeginTime, dwEndTime and dwTeamNum. Next come up to five team records, dwMyTeamID,
 * dwMyMileage, dwTotalMileage and dwCheckPointNum. After that come up to ten check point records,
 * the bNeedSummary byte and, only when that byte is 1, the summary. Every nested pack and unpack
 * receives the normalized cutVer. Every array slot and nested object is created in the
 * constructor, and each method stops at the first error.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSResGetAnniversaryGameInfoPara
{
	public PromptInfo	stResultInfo;	/*½á¹ûÐÅÏ¢*/
	public uint	dwBeginTime;	/*ÓÎÏ·¿ªÊ¼Ê±¼ä*/
	public uint	dwEndTime;	/*ÓÎÏ·½áÊøÊ±¼ä*/
	public uint	dwTeamNum;	/*²Î¼ÓÍÅ¶ÓÊýÁ¿*/
	/// <summary>
	/// Five preallocated slots; dwTeamNum selects how many are sent.
	/// </summary>
	public AnniversaryGameTeamInfo[] 	astTeamInfo = new AnniversaryGameTeamInfo[5];	/*ËùÓÐÍÅ¶ÓÐÅÏ¢*/
	public uint	dwMyTeamID;	/*×ÔÉíËùÔÚÍÅ¶ÓId*/
	public uint	dwMyMileage;	/*×ÔÉíÀïÈÌ*/
	public uint	dwTotalMileage;	/*ÍÅ¶Ó×ÜÀïÈÌ*/
	public uint	dwCheckPointNum;	/*¼Æ·ÖµãÊýÁ¿*/
	/// <summary>
	/// Ten preallocated slots. Each entry holds its own array of up to ten AwardInfo, so a full
	/// response nests up to 100 AwardInfo.
	/// </summary>
	public AnniversaryGameCheckPointInfo[] 	astCheckPointInfo = new AnniversaryGameCheckPointInfo[10];	/*µ±Ç°ÍÅ¶ÓËù´¦ÔË¶¯Öå¼Æ·ÖµãÐÅÏ¢*/
	public byte	bNeedSummary;	//ÊÇ·ñÐèÒª×ÜÊáÅÅÐÐ°å×Ü½á 0-²»ÐèÒª 1 ÐèÒª
	/// <summary>
	/// Created even when bNeedSummary is 0; in that case neither method serializes it.
	/// </summary>
	public AnniversaryGameSummaryInfo	stSummaryInfo;	/*ÈüÊÂ×Ü½á*/
	public CSResGetAnniversaryGameInfoPara()
	{
		stResultInfo = new PromptInfo();
		for (int i = 0; i < 5; i++)
		{
				astTeamInfo[i] = new AnniversaryGameTeamInfo();
		}
	
		for (int i = 0; i < 10; i++)
		{
				astCheckPointInfo[i] = new AnniversaryGameCheckPointInfo();
		}
	
		stSummaryInfo = new AnniversaryGameSummaryInfo();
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
		// A cutVer of 0 or above 343 becomes 343, and that value is passed to every nested pack
		// call.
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
	
		iRet = destBuf.writeUInt32(dwBeginTime);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwEndTime);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwTeamNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// Written before it is checked. A dwTeamNum of 6 returns an error after the count is
		// already in the buffer.
		if (5 < dwTeamNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
	
		for (int i = 0; i < dwTeamNum; i++)
		{
			iRet = astTeamInfo[i].pack(ref destBuf, cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
	
		iRet = destBuf.writeUInt32(dwMyTeamID);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwMyMileage);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwTotalMileage);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = destBuf.writeUInt32(dwCheckPointNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// The same limit applies as for teams, but here the bound is 10 to match
		// astCheckPointInfo.
		if (10 < dwCheckPointNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
	
		for (int i = 0; i < dwCheckPointNum; i++)
		{
			iRet = astCheckPointInfo[i].pack(ref destBuf, cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
	
		iRet = destBuf.writeUInt8(bNeedSummary);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// Only the exact value 1 adds the summary. A value of 0 or 2 ends the body after the flag
		// byte.
		if(bNeedSummary == 1)
		{
			iRet = stSummaryInfo.pack(ref destBuf, cutVer);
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
	
		iRet = srcBuf.readUInt32( ref this.dwBeginTime);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwEndTime);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwTeamNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// Checked before any team is read. For a count of 2, slots 2 to 4 keep their previous
		// contents.
		if (5 < dwTeamNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
	
		for (int i = 0; i < dwTeamNum; i++)
		{
			iRet = astTeamInfo[i].unpack(ref srcBuf, cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
	
		iRet = srcBuf.readUInt32( ref this.dwMyTeamID);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwMyMileage);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwTotalMileage);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		iRet = srcBuf.readUInt32( ref this.dwCheckPointNum);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// An out-of-range count stops the read here, and the fields before it stay overwritten.
		if (10 < dwCheckPointNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
	
		for (int i = 0; i < dwCheckPointNum; i++)
		{
			iRet = astCheckPointInfo[i].unpack(ref srcBuf, cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
	
		iRet = srcBuf.readUInt8( ref this.bNeedSummary);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}
	
		// Mirrors the condition in pack, so both sides agree on whether summary bytes follow. When
		// they are skipped, stSummaryInfo keeps its earlier values.
		if(bNeedSummary == 1)
		{
			iRet = stSummaryInfo.unpack(ref srcBuf, cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
		}
	
		return iRet;
	}
	
}
}
