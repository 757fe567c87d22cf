/*
 * Serialises a request body of one or two bytes, depending on the cut version. The first byte is
 * always present, and the second only from version 623 on. Pack and unpack clamp the version the
 * same way. They must be called with the same value, or the reader and the writer disagree on the
 * length.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSReqGetFloatingLayerADPara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 623u;

	public static readonly uint VERSION_bWorldType = 623u;

	public byte     bDummy;    /*没有用任何参数*/
	public byte     bWorldType;    /*打开的界面类型包含枚举版本中配置的所有类型*/
	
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
	

		iRet = destBuf.writeUInt8(bDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		// Example: cutVer 600 writes one byte, while cutVer 0 (clamped to 623) writes two.
		if (VERSION_bWorldType <= cutVer)
		{
			iRet = destBuf.writeUInt8(bWorldType);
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
	

		iRet = srcBuf.readUInt8( ref bDummy );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		if (VERSION_bWorldType <= cutVer)
		{
			iRet = srcBuf.readUInt8( ref bWorldType );
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
		}
		else
		{
			// Older layouts omit the field, so it is zeroed rather than left holding a value from
			// an earlier unpack.
			bWorldType = 0;
		}
		return iRet;
	}

};
}
