/*
 * Wraps one SystemBroadcast value for the TDR binary protocol. Construct, pack and unpack each
 * hand off to the matching call on that member. Pack and unpack first clamp the requested cut
 * version into the range this type supports. No bytes of its own are added, so the packed form is
 * just the nested structure's encoding.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSNtySystemBroadcastPara 
{
	public static readonly uint BASEVERSION = 1u;
	public static readonly uint CURRVERSION = 280u;

	public SystemBroadcast     stSystemBroadcast;    //DR_IGNORE  /*系统广播内容*/
	
	/// <summary>
	/// Creating the member here lets a freshly built instance be packed or unpacked at once.
	/// </summary>
	public CSNtySystemBroadcastPara()
	{
		stSystemBroadcast= new  SystemBroadcast();	
	}


	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = stSystemBroadcast.construct();
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cut version of 0 or above 280 is treated as 280, so 0 means the newest layout. The
		// nested structure receives the clamped value.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
	

		iRet = stSystemBroadcast.pack(ref destBuf, cutVer);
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
	

		iRet = stSystemBroadcast.unpack(ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			return iRet;


		return iRet;
	}

};
}
