/*
 * Serialises the answer to a friend request in a fixed order: target player ID, a one-byte agree
 * flag, then the player's visible friend-list data. unpack reads them back in the same order.
 * cutVer becomes 687 when it is 0 or above 687, is refused below 534, and is then passed on to
 * both nested objects.
 */
using tsf4g_tdr_csharp;
namespace Protocol{
public class ResAddFriendDisplayInfo
{
	public PlayerID stResDstUID;
	public byte bIsAgree;
	public PlayerVisibleBaseInfoForFriendList stVisibleInfo;
	public ResAddFriendDisplayInfo ()
	{
		// Both nested objects are created up front because pack and unpack call them without null
		// checks.
		stResDstUID = new PlayerID();
		stVisibleInfo = new PlayerVisibleBaseInfoForFriendList();
	}
	public static readonly uint BASEVERSION = 534;
	public static readonly uint CURRVERSION = 687;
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
		ret = stResDstUID.pack(ref destBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		// One raw byte; this code attaches no meaning to its values.
		ret = destBuf.writeUInt8(bIsAgree);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		ret = stVisibleInfo.pack(ref destBuf,cutVer);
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
		ret = stResDstUID.unpack(ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		ret = srcBuf.readUInt8(ref bIsAgree);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		ret = stVisibleInfo.unpack(ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		return ret;
	}
}
}
