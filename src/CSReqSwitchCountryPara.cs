/*
 * Encodes a switch request as a country byte followed, from version 4, by a 32-bit config version.
 * Pack and unpack share one clamping rule and one field order. Reading with a different cut
 * version than the writer used misreads the stream.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqSwitchCountryPara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 4u;

	/// <summary>
	/// This threshold equals CURRVERSION. Cut versions 1 to 3 give a 1-byte body, and 0 or 4 and
	/// above give 5 bytes.
	/// </summary>
	public static readonly uint VERSION_dwCfgVersion = 4u;

	public byte     bCountry;    /*国家码:0:大陆，1:台湾*/
	public uint     dwCfgVersion;    /*玩家客户端上次拉取的版本时间*/
	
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
	

		iRet = destBuf.writeUInt8(bCountry);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (VERSION_dwCfgVersion <= cutVer)
		{
			iRet = destBuf.writeUInt32(dwCfgVersion);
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
	

		iRet = srcBuf.readUInt8( ref bCountry );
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
			// Older layouts carry no config version, so 0 is stored instead of keeping the
			// previous value.
			dwCfgVersion = 0;
		}
		return iRet;
	}

};
}
