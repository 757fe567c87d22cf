/*
 * Serialises the reply to a country switch: a nested result block, the current country byte, and
 * from version 4 an update flag. When that flag is exactly 1, a nested CDN file info block follows
 * it. Pack writes and unpack reads the fields in that order with the same clamped cut version, so
 * both sides must agree on the version for the stream to line up.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResSwitchCountryPara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 4u;
	/// <summary>
	/// Both thresholds equal CURRVERSION 4. Cut versions 1 to 3 give a body with neither the flag
	/// nor the file info.
	/// </summary>
	public static readonly uint VERSION_bNeedUpdateCfg = 4u;
	public static readonly uint VERSION_stCDNFileInfo = 4u;

	public PromptInfo     stResultInfo;    //DR_IGNORE  /*结果信息*/
	public byte     bCurCountry;    /*当前国家码:0:大陆，1:台湾*/
	public byte     bNeedUpdateCfg;    /*是否需要重新拉取cdn配置文件*/
	public CDNFileInfo     stCDNFileInfo;    //DR_IGNORE  //DR_EXTERN:_H_I_FIELD_$(CURVER)$(_v_INTERFACE_VERSIONING_H_)/*cdn文件配置信息*/
	
	public CSResSwitchCountryPara()
	{
		stResultInfo= new  PromptInfo();	
		stCDNFileInfo= new  CDNFileInfo();	
	}


	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	

		iRet = stResultInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		iRet = destBuf.writeUInt8(bCurCountry);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (VERSION_bNeedUpdateCfg <= cutVer)
		{
			iRet = destBuf.writeUInt8(bNeedUpdateCfg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		// Example: at cut version 4, bNeedUpdateCfg 1 writes the flag and then stCDNFileInfo,
		// while a flag of 0 or 2 writes only the flag byte.
		if (VERSION_stCDNFileInfo <= cutVer && 1 == bNeedUpdateCfg)
		{
			iRet = stCDNFileInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	

		iRet = stResultInfo.unpack(ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;


		iRet = srcBuf.readUInt8( ref bCurCountry );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (VERSION_bNeedUpdateCfg <= cutVer)
		{
			iRet = srcBuf.readUInt8( ref bNeedUpdateCfg );
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		{
			// Older layouts carry no flag, so 0 is stored instead of a value left from an earlier
			// unpack.
			bNeedUpdateCfg = 0;
		}

		if (VERSION_stCDNFileInfo <= cutVer)
		{
			// This is the same exact-1 test as pack, so a block is read only when one was written.
			if (1 == bNeedUpdateCfg)
			{
				iRet = stCDNFileInfo.unpack(ref srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		else
		{
			if (1 == bNeedUpdateCfg)
			{
				iRet = stCDNFileInfo.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		return iRet;
	}

};
}
