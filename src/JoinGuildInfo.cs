/*
 * Serialises a single 32-bit guild ID with a version window of exactly 534. A cutVer of 0 or above
 * 534 is clamped to 534, and anything below is refused with TDR_ERR_CUTVER_TOO_SMALL.
 * AddFriendInfo only calls it when cutVer is 534 or more.
 */
using tsf4g_tdr_csharp;
namespace Protocol{
public class JoinGuildInfo
{
	public uint dwGuildID;
	public JoinGuildInfo ()
	{
	}
	public static readonly uint BASEVERSION = 534;
	public static readonly uint CURRVERSION = 534;
	/// <summary>
	/// Nothing to reset: this always succeeds and leaves dwGuildID at its previous value.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = destBuf.writeUInt32(dwGuildID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt32(ref dwGuildID);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		return ret;
	}
}
}
