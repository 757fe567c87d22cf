/*
 * Holds one of seven friend or guild messages as a tagged union. The active member is chosen by a
 * selector from 1 to 7 that the caller passes in; the object does not store it. construct, pack
 * and unpack each branch on that selector and touch only the matching member, so callers must pass
 * the same selector to all three. An unrecognised selector does nothing and still reports no
 * error. Members 4 to 7 are carried only when cutVer is at least 534.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol{
public class AddFriendInfo
{
	/// <summary>
	/// Only the member matching the selector is meaningful. The others may stay null, since the
	/// constructor sets all seven to null.
	/// </summary>
	public ReqAddFriendInfo stReqAddFriendInfo;
	public ResAddFriendInfo stResAddFriendInfo;
	public InviteJoinGuild stInviteJoinGuild;
	public JoinGuildInfo stJoinGuildInfo;
	public QuitGuildInfo stQuitGuildInfo;
	public QuitGuildDisplayInfo stQuitGuildDisplayInfo;
	public ResAddFriendDisplayInfo stResAddFriendDisplayInfo;
	public AddFriendInfo ()
	{
		stReqAddFriendInfo = null;
		stResAddFriendInfo = null;
		stInviteJoinGuild = null;
		stJoinGuildInfo = null;
		stQuitGuildInfo = null;
		stQuitGuildDisplayInfo = null;
		stResAddFriendDisplayInfo = null;
	}
	/// <summary>
	/// The accepted cutVer range is 500 to 687. A cutVer of 0 or above 687 is treated as 687, and
	/// anything below 500 is rejected.
	/// </summary>
	public static readonly uint BASEVERSION = 500;
	public static readonly uint CURRVERSION = 687;
	/// <summary>
	/// Lowest cutVer at which members 4 to 7 are carried. Below it, for example at 520, pack writes
	/// no bytes for those selectors and unpack fills them by construct instead.
	/// </summary>
	public static readonly uint VERSION_stJoinGuildInfo = 534;
	public static readonly uint VERSION_stQuitGuildInfo = 534;
	public static readonly uint VERSION_stQuitGuildDisplayInfo = 534;
	public static readonly uint VERSION_stResAddFriendDisplayInfo = 534;
	/// <summary>
	/// Allocates the selected member on demand and resets it with its own construct. Members for
	/// other selectors are left as they are.
	/// </summary>
	public TdrError.ErrorType construct(Int64 selector)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (1 == selector)
		{
			if (stReqAddFriendInfo == null) 
			{
				stReqAddFriendInfo = new ReqAddFriendInfo();
			}
			ret = stReqAddFriendInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (2 == selector)
		{
			if (stResAddFriendInfo == null) 
			{
				stResAddFriendInfo = new ResAddFriendInfo();
			}
			ret = stResAddFriendInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (3 == selector)
		{
			if (stInviteJoinGuild == null) 
			{
				stInviteJoinGuild = new InviteJoinGuild();
			}
			ret = stInviteJoinGuild.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (4 == selector)
		{
			if (stJoinGuildInfo == null) 
			{
				stJoinGuildInfo = new JoinGuildInfo();
			}
			ret = stJoinGuildInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (5 == selector)
		{
			if (stQuitGuildInfo == null) 
			{
				stQuitGuildInfo = new QuitGuildInfo();
			}
			ret = stQuitGuildInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (6 == selector)
		{
			if (stQuitGuildDisplayInfo == null) 
			{
				stQuitGuildDisplayInfo = new QuitGuildDisplayInfo();
			}
			ret = stQuitGuildDisplayInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (7 == selector)
		{
			if (stResAddFriendDisplayInfo == null) 
			{
				stResAddFriendDisplayInfo = new ResAddFriendDisplayInfo();
			}
			ret = stResAddFriendDisplayInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		return ret;
	}
	/// <summary>
	/// Wraps the array in a write buffer of size bytes and rejects an empty array or a size larger
	/// than the array. The buffer and bytes used are copied back only when packing succeeds, so on
	/// failure usedSize keeps its old value.
	/// </summary>
	public TdrError.ErrorType pack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
		TdrError.ErrorType ret = pack(selector,ref destBuf,cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR == ret)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
	}
	public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf,uint cutVer)
	{
		// Zero means latest: cutVer 0 or 900 becomes 687, while 450 fails below. The normalised
		// value is passed on, and each member normalises it again against its own range.
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (1 == selector)
		{
			// Pack never allocates. A missing member for the chosen selector is an error, unlike
			// unpack, which creates it.
			if (stReqAddFriendInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stReqAddFriendInfo.pack(ref destBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (2 == selector)
		{
			if (stResAddFriendInfo == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stResAddFriendInfo.pack(ref destBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (3 == selector)
		{
			if (stInviteJoinGuild == null) 
			{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
			}
			ret = stInviteJoinGuild.pack(ref destBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (4 == selector)
		{
			// If cutVer is below 534 this branch is skipped and ret stays TDR_NO_ERROR, so no
			// payload bytes are written for this selector.
			if (VERSION_stJoinGuildInfo <= cutVer)
			{
				if (stJoinGuildInfo == null) 
				{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				ret = stJoinGuildInfo.pack(ref destBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
		}
		else if (5 == selector)
		{
			if (VERSION_stQuitGuildInfo <= cutVer)
			{
				if (stQuitGuildInfo == null) 
				{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				ret = stQuitGuildInfo.pack(ref destBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
		}
		else if (6 == selector)
		{
			if (VERSION_stQuitGuildDisplayInfo <= cutVer)
			{
				if (stQuitGuildDisplayInfo == null) 
				{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				ret = stQuitGuildDisplayInfo.pack(ref destBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
		}
		else if (7 == selector)
		{
			if (VERSION_stResAddFriendDisplayInfo <= cutVer)
			{
				if (stResAddFriendDisplayInfo == null) 
				{
				return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				ret = stResAddFriendDisplayInfo.pack(ref destBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
		}
		return ret;
	}
	/// <summary>
	/// Unlike the pack wrapper, this sets usedSize even when unpack fails, so it shows how far
	/// reading got.
	/// </summary>
	public TdrError.ErrorType unpack(Int64 selector, ref byte[] buffer, int size,ref int usedSize, uint cutVer)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
		TdrError.ErrorType ret = unpack(selector,ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	public TdrError.ErrorType unpack(Int64 selector, ref TdrReadBuf srcBuf,uint cutVer)
	{
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Each branch creates the member if needed, so a fresh or reused object can be filled in
		// place.
		if (1 == selector)
		{
			if (stReqAddFriendInfo == null) 
			{
				stReqAddFriendInfo = new ReqAddFriendInfo();
			}
			ret = stReqAddFriendInfo.unpack(ref srcBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (2 == selector)
		{
			if (stResAddFriendInfo == null) 
			{
				stResAddFriendInfo = new ResAddFriendInfo();
			}
			ret = stResAddFriendInfo.unpack(ref srcBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (3 == selector)
		{
			if (stInviteJoinGuild == null) 
			{
				stInviteJoinGuild = new InviteJoinGuild();
			}
			ret = stInviteJoinGuild.unpack(ref srcBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
		}
		else if (4 == selector)
		{
			if (VERSION_stJoinGuildInfo <= cutVer)
			{
				if (stJoinGuildInfo == null) 
				{
					stJoinGuildInfo = new JoinGuildInfo();
				}
				ret = stJoinGuildInfo.unpack(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
			else
			{
				if (stJoinGuildInfo == null) 
				{
					stJoinGuildInfo = new JoinGuildInfo();
				}
				ret = stJoinGuildInfo.construct();
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
		}
		else if (5 == selector)
		{
			if (VERSION_stQuitGuildInfo <= cutVer)
			{
				if (stQuitGuildInfo == null) 
				{
					stQuitGuildInfo = new QuitGuildInfo();
				}
				ret = stQuitGuildInfo.unpack(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
			else
			{
				if (stQuitGuildInfo == null) 
				{
					stQuitGuildInfo = new QuitGuildInfo();
				}
				ret = stQuitGuildInfo.construct();
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
		}
		else if (6 == selector)
		{
			if (VERSION_stQuitGuildDisplayInfo <= cutVer)
			{
				if (stQuitGuildDisplayInfo == null) 
				{
					stQuitGuildDisplayInfo = new QuitGuildDisplayInfo();
				}
				ret = stQuitGuildDisplayInfo.unpack(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
			else
			{
				if (stQuitGuildDisplayInfo == null) 
				{
					stQuitGuildDisplayInfo = new QuitGuildDisplayInfo();
				}
				ret = stQuitGuildDisplayInfo.construct();
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
		}
		else if (7 == selector)
		{
			if (VERSION_stResAddFriendDisplayInfo <= cutVer)
			{
				if (stResAddFriendDisplayInfo == null) 
				{
					stResAddFriendDisplayInfo = new ResAddFriendDisplayInfo();
				}
				ret = stResAddFriendDisplayInfo.unpack(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
			else
			{
				if (stResAddFriendDisplayInfo == null) 
				{
					stResAddFriendDisplayInfo = new ResAddFriendDisplayInfo();
				}
				ret = stResAddFriendDisplayInfo.construct();
				if(TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
		}
		return ret;
	}
}
}
