/*
 * Serialises a guild invitation as a 32-bit guild ID followed, from version 518, by a
 * length-prefixed, zero-terminated name. pack reserves a length slot, writes the name and
 * terminator, then fills the slot with the byte count. unpack checks that count against the
 * remaining buffer, the array size and the terminator position before accepting it.
 */
using tsf4g_tdr_csharp;
namespace Protocol{
public class InviteJoinGuild
{
	public uint dwGuildID;
	public byte[] szGuildName;
	public InviteJoinGuild ()
	{
		// Fixed capacity: at most 25 name bytes plus the terminating zero.
		szGuildName = new byte[26];
	}
	public static readonly uint BASEVERSION = 500;
	public static readonly uint CURRVERSION = 518;
	public static readonly uint VERSION_szGuildName = 518;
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
		if (VERSION_szGuildName <= cutVer)
		{
			// Remember where the 4-byte length goes. It is filled in afterwards because the byte
			// count is known only once the name is written.
			int pos_szGuildName = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			int begin_szGuildName = destBuf.getUsedSize();
			int szGuildName_strlen = TdrTypeUtil.cstrlen(szGuildName);
			// Twenty-five bytes plus the terminator fill all 26, so any longer name would exceed
			// the array on read.
			if (szGuildName_strlen >= 26)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString(szGuildName,szGuildName_strlen);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// For a 3-byte name this is 3 plus the terminator, so 4 is stored in the reserved
			// slot.
			int szGuildName_count = destBuf.getUsedSize() - begin_szGuildName;
			ret = destBuf.writeUInt32((uint)szGuildName_count,pos_szGuildName);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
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
		if (VERSION_szGuildName <= cutVer)
		{
			uint szGuildName_count = 0;
			ret = srcBuf.readUInt32(ref szGuildName_count);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// A count larger than what is left, above 26, or 0 is refused before any name bytes
			// are read.
			if (szGuildName_count > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szGuildName_count > szGuildName.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (szGuildName_count < 1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szGuildName,(int)szGuildName_count);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The last counted byte must be the terminator, and the string length plus one must
			// equal the count. A prefix of 4 with a 3-byte name passes, while an earlier zero is
			// refused.
			if (szGuildName[szGuildName_count-1] != 0 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szGuildName_strlen = TdrTypeUtil.cstrlen(szGuildName) + 1;
			if(szGuildName_count != szGuildName_strlen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
		}
		else
		{
		}
		return ret;
	}
}
}
