/*
 * Serialises the reply to a language switch: a nested result block, the current language byte,
 * then two flag-plus-optional-block pairs. One pair is for the regular CDN configuration and one
 * for the large-file configuration. In each pair the flag is present from version 4, and the
 * matching CDNFileInfo follows only when that flag is exactly 1. Pack and unpack process the pairs
 * in the same order with the same clamped cut version.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSResSwitchLanguagePara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 4u;
	public static readonly uint VERSION_bNeedUpdateCfg = 4u;
	public static readonly uint VERSION_stCDNFileInfo = 4u;
	/// <summary>
	/// All four thresholds equal CURRVERSION. Cut versions 1 to 3 give only the result block and
	/// the language byte, while 0 or 4 and above give the full layout with both flags.
	/// </summary>
	public static readonly uint VERSION_bNeedUpdateBigFileCfg = 4u;
	public static readonly uint VERSION_stBigFileCDNFileInfo = 4u;

	public PromptInfo     stResultInfo;    //DR_IGNORE  /*结果信息*/
	public byte     bCurLanguage;    /*当前语言:0:大陆简体，1:港澳繁体*/
	public byte     bNeedUpdateCfg;    /*是否需要重新拉取cdn配置文件*/
	public CDNFileInfo     stCDNFileInfo;    //DR_IGNORE  //DR_EXTERN:_H_I_FIELD_$(CURVER)$(_v_INTERFACE_VERSIONING_H_)/*cdn文件配置信息*/
	public byte     bNeedUpdateBigFileCfg;    /*是否需要重新拉取cdn大文件配置*/
	/// <summary>
	/// The constructor allocates this as its own instance, so unpacking one pair does not overwrite
	/// the other.
	/// </summary>
	public CDNFileInfo     stBigFileCDNFileInfo;    //DR_IGNORE  //DR_EXTERN:_H_I_FIELD_$(CURVER)$(_v_INTERFACE_VERSIONING_H_)/*cdn文件配置信息*/
	
	public CSResSwitchLanguagePara()
	{
		stResultInfo= new  PromptInfo();	
		stCDNFileInfo= new  CDNFileInfo();	
		stBigFileCDNFileInfo= new  CDNFileInfo();	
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

		iRet = destBuf.writeUInt8(bCurLanguage);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (VERSION_bNeedUpdateCfg <= cutVer)
		{
			iRet = destBuf.writeUInt8(bNeedUpdateCfg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		if (VERSION_stCDNFileInfo <= cutVer && 1 == bNeedUpdateCfg)
		{
			iRet = stCDNFileInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		// This flag is written after the first pair's optional block. A reader must therefore
		// consume stCDNFileInfo, when its flag is 1, before reading this byte.
		if (VERSION_bNeedUpdateBigFileCfg <= cutVer)
		{
			iRet = destBuf.writeUInt8(bNeedUpdateBigFileCfg);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		// Example: at cut version 4, flags 1 and 0 write flag, stCDNFileInfo, flag. Flags 0 and 1
		// write flag, flag, stBigFileCDNFileInfo.
		if (VERSION_stBigFileCDNFileInfo <= cutVer && 1 == bNeedUpdateBigFileCfg)
		{
			iRet = stBigFileCDNFileInfo.pack(ref destBuf, cutVer);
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


		iRet = srcBuf.readUInt8( ref bCurLanguage );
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
			bNeedUpdateCfg = 0;
		}

		if (VERSION_stCDNFileInfo <= cutVer)
		{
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

		// This is read only after the first pair's block, mirroring pack. Reading both flags first
		// would misplace the second flag.
		if (VERSION_bNeedUpdateBigFileCfg <= cutVer)
		{
			iRet = srcBuf.readUInt8( ref bNeedUpdateBigFileCfg );
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		{
			// This is reset for older layouts so callers see 0 instead of a flag left over from an
			// earlier unpack.
			bNeedUpdateBigFileCfg = 0;
		}

		if (VERSION_stBigFileCDNFileInfo <= cutVer)
		{
			if (1 == bNeedUpdateBigFileCfg)
			{
				iRet = stBigFileCDNFileInfo.unpack(ref srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		else
		{
			if (1 == bNeedUpdateBigFileCfg)
			{
				iRet = stBigFileCDNFileInfo.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
		}
		return iRet;
	}

};
}
