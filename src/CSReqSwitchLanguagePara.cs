/*
 * Encodes a language switch request: a language byte, then two 32-bit config versions that both
 * appear from version 4. Each optional field is tested on its own against its threshold, in the
 * same order in pack and unpack. The byte layout therefore matches on both sides as long as both
 * use the same cut version.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqSwitchLanguagePara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 4u;

	public static readonly uint VERSION_dwCfgVersion = 4u;
	/// <summary>
	/// Both thresholds equal CURRVERSION. The body is 1 byte for cut versions 1 to 3 and 9 bytes
	/// for 0 or 4 and above.
	/// </summary>
	public static readonly uint VERSION_dwBigFileCfgVersion = 4u;

	public byte     bLanguage;    /*当前语言:0:大陆简体，1:港澳繁体*/
	public uint     dwCfgVersion;    /*玩家客户端上次拉取的版本时间*/
	public uint     dwBigFileCfgVersion;    /*大文件客户端上次拉取的版本时间*/
	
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
	

		iRet = destBuf.writeUInt8(bLanguage);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (VERSION_dwCfgVersion <= cutVer)
		{
			iRet = destBuf.writeUInt32(dwCfgVersion);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}

		if (VERSION_dwBigFileCfgVersion <= cutVer)
		{
			iRet = destBuf.writeUInt32(dwBigFileCfgVersion);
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
	

		iRet = srcBuf.readUInt8( ref bLanguage );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (VERSION_dwCfgVersion <= cutVer)
		{
			iRet = srcBuf.readUInt32( ref dwCfgVersion );
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		{
			dwCfgVersion = 0;
		}

		// This is read after dwCfgVersion because pack writes them in that order. Swapping the two
		// blocks in only one method would exchange the two values.
		if (VERSION_dwBigFileCfgVersion <= cutVer)
		{
			iRet = srcBuf.readUInt32( ref dwBigFileCfgVersion );
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		{
			// Older layouts omit this field, so 0 replaces any value left from an earlier unpack.
			dwBigFileCfgVersion = 0;
		}
		return iRet;
	}

};
}
