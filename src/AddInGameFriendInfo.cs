/*
 * Serialises a one-byte type tag followed by the AddFriendInfo member that the tag selects,
 * reusing the tag as the union selector on both write and read. The tag must therefore be set to
 * the wanted member, 1 to 7, before packing.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol{
public class AddInGameFriendInfo
{
	public byte bType;
	public AddFriendInfo stInfo;
	public AddInGameFriendInfo ()
	{
		// Created here because pack and unpack call stInfo without a null check.
		stInfo = new AddFriendInfo();
	}
	public static readonly uint BASEVERSION = 500;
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
		// The tag goes first so unpack can read it and know which member follows. A tag outside 1
		// to 7 produces a lone byte with no payload.
		ret = destBuf.writeUInt8(bType);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		Int64 selector = bType;
		ret = stInfo.pack(selector,ref destBuf,cutVer);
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
		ret = srcBuf.readUInt8(ref bType);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		Int64 selector = bType;
		ret = stInfo.unpack(selector,ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
			return ret;
		}
		return ret;
	}
}
}
