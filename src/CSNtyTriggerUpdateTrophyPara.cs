/*
 * Carries one placeholder byte as a TDR message body, so a successful pack writes exactly one
 * byte. Pack and unpack clamp the cut version to 1 and then write or read that byte.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSNtyTriggerUpdateTrophyPara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 1u;

	/// <summary>
	/// Its value is copied to and from the wire unchanged and has no meaning in this code.
	/// </summary>
	public byte     bDummyData;    /*无用*/
	
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Both version bounds are 1, so any requested cut version, including 0, becomes 1 here.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	

		iRet = destBuf.writeUInt8(bDummyData);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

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
	

		iRet = srcBuf.readUInt8( ref bDummyData );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;

		return iRet;
	}

};
}
