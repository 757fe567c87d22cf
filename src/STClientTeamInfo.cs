/*
 * Encodes a team record into TDR buffers and decodes it back: an ID, three zero-terminated byte
 * strings and two 32-bit values. Each string goes out as a 32-bit byte count followed by its bytes
 * and a terminating zero. pack reserves the count slot, writes the string, then backfills the
 * count it measured. unpack reads each count and checks it against the remaining input, the
 * field's capacity and the terminator position before accepting the string. Nothing on the wire
 * names a field, so both methods must keep the same field order.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class STClientTeamInfo
	{
		public UInt16 wID;
		public byte[] szName;
		public byte[] szPotraitURL;
		public byte[] szSlogan;
		public uint dwScore;
		public uint dwHotValue;

		public STClientTeamInfo()
		{
			// These capacities bound both directions. pack allows a string length of at most one
			// less than the array length so the terminator fits, and unpack rejects any count
			// larger than the array.
			szName = new byte[64];
			szPotraitURL = new byte[512];
			szSlogan = new byte[256];
		}
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public TdrError.ErrorType construct()
		{

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Only version 1 exists, so any cut version becomes 1.
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt16(wID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// The slot position is kept because the byte count is known only after the string is
			// written; it is then written back into the four reserved bytes.
			int point_szName =destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(UInt32));
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int begin_szName =destBuf.getUsedSize();
			// cstrlen counts bytes up to the first zero, so anything after an embedded zero is not
			// sent. A length of 64 or more leaves no room for the terminator within the 64-byte
			// field and is refused.
			int iStrLen_szName =TdrTypeUtil.cstrlen(szName);
			if (iStrLen_szName >= 64)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			iRet = destBuf.writeCString(szName, iStrLen_szName);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8((byte)0);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// The count covers the string and its terminator but not the four-byte prefix. For the
			// name "abc", the prefix holds 4 and is followed by the bytes a, b, c, 0.
			int count_szName =destBuf.getUsedSize() - begin_szName;
			iRet = destBuf.writeUInt32((uint)count_szName, point_szName);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int point_szPotraitURL =destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(UInt32));
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int begin_szPotraitURL =destBuf.getUsedSize();
			int iStrLen_szPotraitURL =TdrTypeUtil.cstrlen(szPotraitURL);
			if (iStrLen_szPotraitURL >= 512)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			iRet = destBuf.writeCString(szPotraitURL, iStrLen_szPotraitURL);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8((byte)0);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int count_szPotraitURL =destBuf.getUsedSize() - begin_szPotraitURL;
			iRet = destBuf.writeUInt32((uint)count_szPotraitURL, point_szPotraitURL);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int point_szSlogan =destBuf.getUsedSize();
			iRet = destBuf.reserve(sizeof(UInt32));
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int begin_szSlogan =destBuf.getUsedSize();
			int iStrLen_szSlogan =TdrTypeUtil.cstrlen(szSlogan);
			if (iStrLen_szSlogan >= 256)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			iRet = destBuf.writeCString(szSlogan, iStrLen_szSlogan);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8((byte)0);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			int count_szSlogan =destBuf.getUsedSize() - begin_szSlogan;
			iRet = destBuf.writeUInt32((uint)count_szSlogan, point_szSlogan);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwScore);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwHotValue);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt16(ref this.wID);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			uint count_szName = 0 ;
			iRet = srcBuf.readUInt32(ref count_szName);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// These checks run before anything is copied. The count must fit in the unread input
			// and in the 64-byte field, and must be at least 1, because even an empty string
			// carries its terminator.
			if ((Int64)(count_szName) > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)(count_szName) > szName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > count_szName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szName, (int)count_szName);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			// The last counted byte must be the terminator, and the first zero must sit exactly
			// there. A count of 5 holding a, b, 0, c, 0 fails: cstrlen gives 2, so 3 differs from
			// 5.
			if (szName[(int)(count_szName) - 1] !=0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iStrLen_szName = TdrTypeUtil.cstrlen(szName) + 1;
			if ((Int64)(count_szName) != iStrLen_szName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint count_szPotraitURL = 0 ;
			iRet = srcBuf.readUInt32(ref count_szPotraitURL);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if ((Int64)(count_szPotraitURL) > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)(count_szPotraitURL) > szPotraitURL.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > count_szPotraitURL)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szPotraitURL, (int)count_szPotraitURL);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if (szPotraitURL[(int)(count_szPotraitURL) - 1] !=0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iStrLen_szPotraitURL = TdrTypeUtil.cstrlen(szPotraitURL) + 1;
			if ((Int64)(count_szPotraitURL) != iStrLen_szPotraitURL)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			uint count_szSlogan = 0 ;
			iRet = srcBuf.readUInt32(ref count_szSlogan);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if ((Int64)(count_szSlogan) > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)(count_szSlogan) > szSlogan.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > count_szSlogan)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szSlogan, (int)count_szSlogan);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if (szSlogan[(int)(count_szSlogan) - 1] !=0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int iStrLen_szSlogan = TdrTypeUtil.cstrlen(szSlogan) + 1;
			if ((Int64)(count_szSlogan) != iStrLen_szSlogan)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The two 32-bit values follow the slogan directly, with no length prefix.
			iRet = srcBuf.readUInt32(ref this.dwScore);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwHotValue);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			return iRet;
		}

	}
}
