/*
 * Defines three chat record types and a selector-driven container that converts them to and from
 * bytes through the tsf4g_tdr_csharp write and read buffers. Each record's pack writes its numeric
 * fields as 32-bit values in declaration order. It then writes each byte-array string as a 4-byte
 * byte count, the bytes before the first zero, and a zero terminator. Each record's unpack reads
 * that sequence back and rejects counts that overrun the input or the field's array, or that
 * disagree with the terminator. ChatInfoNtyUnion holds one optional instance of each record and
 * routes construct, pack and unpack by selector 1, 2 or 3; pack needs the selected member to exist
 * already, while unpack creates it.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Wire layout in order: dwCreateTime, dwSenderUID, dwGuildID and dwGuildRank as 32-bit values,
	/// then szGuildName, szSenderName and szChatMsg, each as a 4-byte count (text plus terminator)
	/// followed by those bytes.
	/// </summary>
	public class WorldChatInfo
	{ 
		/// <summary>
		/// The array sizes are the capacities unpack enforces, terminator included. Pack accepts
		/// one byte less of text: 25 bytes for the guild name and 127 for the other two.
		/// </summary>
		public WorldChatInfo()
		{
			szGuildName = new byte[26];
			szSenderName = new byte[128];
			szChatMsg = new byte[128];
		}
		
		public uint dwCreateTime;
		public uint dwSenderUID;
		public uint dwGuildID;
		public uint dwGuildRank;
		/// <summary>
		/// Only the bytes before the first zero are packed, so anything after it in the array is
		/// neither sent nor checked.
		/// </summary>
		public byte[] szGuildName;
		public byte[] szSenderName;
		public byte[] szChatMsg;
		
		//计算得到的版本
		public static readonly uint BASEVERSION = 700;
		/// <summary>
		/// Because both bounds are 700, pack and unpack accept a cutVer of 0 or of 700 and above,
		/// and reject 1 through 699.
		/// </summary>
		public static readonly uint CURRVERSION = 700;
		
		/// <summary>
		/// Only reports success, because the constructor has already allocated the arrays;
		/// ChatInfoNtyUnion.construct calls this after creating or reusing an instance.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
			
		}
		
		
		/// <summary>
		/// Appends the record to destBuf and returns the first error from any write. Bytes written
		/// before that error stay in the buffer, so a failed call leaves a partial record behind.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
			// Normalizes the requested version: 0 and 800 both become 700, while 500 stays 500 and
			// is rejected by the next check. The fields written below do not depend on cutVer.
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//package WorldChatInfo
			ret = destBuf.writeUInt32( dwCreateTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32( dwSenderUID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32( dwGuildID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32( dwGuildRank);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Records the offset of the length prefix and reserves its 4 bytes; the real count is
			// known only after the string and terminator are written, and it is then written at
			// this offset.
			int beginPosSzGuildName = destBuf.getUsedSize();
			ret = destBuf.reserve( 4 );
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// pos marks where the string bytes start, after the reserved prefix, so the later
			// subtraction counts only text and terminator.
			int pos = destBuf.getUsedSize();
			Int32 strLenSzGuildName = TdrTypeUtil.cstrlen( szGuildName );
			// A text length of 26 or more would leave no room for the terminator within the 26
			// bytes that unpack allows for this field.
			if( strLenSzGuildName >= 26 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString( szGuildName, strLenSzGuildName );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The terminator is written separately because writeCString is given only the counted
			// text bytes.
			ret = destBuf.writeUInt8( 0 );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// For "abc" the used size grows by 3 text bytes plus 1 terminator after pos, so 4 goes
			// into the prefix.
			uint strBytesSzGuildName = (uint)(destBuf.getUsedSize() - pos);
			// This overload writes at beginPosSzGuildName instead of appending, filling the slot
			// reserved above.
			ret = destBuf.writeUInt32( strBytesSzGuildName, beginPosSzGuildName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The sender name repeats the reserve, write, terminate and fill-in steps, with a cap
			// of 127 text bytes.
			int beginPosSzSenderName = destBuf.getUsedSize();
			ret = destBuf.reserve( 4 );
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			pos = destBuf.getUsedSize();
			Int32 strLenSzSenderName = TdrTypeUtil.cstrlen( szSenderName );
			if( strLenSzSenderName >= 128 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString( szSenderName, strLenSzSenderName );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8( 0 );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			uint strBytesSzSenderName = (uint)(destBuf.getUsedSize() - pos);
			ret = destBuf.writeUInt32( strBytesSzSenderName, beginPosSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The chat message uses the same steps and cap as the sender name. It is the last
			// field, so the used size after its prefix is filled in marks the end of the record.
			int beginPosSzChatMsg = destBuf.getUsedSize();
			ret = destBuf.reserve( 4 );
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			pos = destBuf.getUsedSize();
			Int32 strLenSzChatMsg = TdrTypeUtil.cstrlen( szChatMsg );
			if( strLenSzChatMsg >= 128 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString( szChatMsg, strLenSzChatMsg );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8( 0 );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			uint strBytesSzChatMsg = (uint)(destBuf.getUsedSize() - pos);
			ret = destBuf.writeUInt32( strBytesSzChatMsg, beginPosSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// <summary>
		/// Reads the fields in exactly the order pack wrote them and overwrites this instance's
		/// fields as it goes. After an error, the fields already read hold new values and the rest
		/// keep their old ones.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//unpack WorldChatInfo
			ret = srcBuf.readUInt32( ref dwCreateTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32( ref dwSenderUID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32( ref dwGuildID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32( ref dwGuildRank);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Each string starts with its byte count, terminator included. The three checks below
			// all run before any string bytes are read.
			uint infoBytesSzGuildName = 0;
			ret = srcBuf.readUInt32( ref infoBytesSzGuildName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// A count larger than the unread input is rejected, so readCString is never asked for
			// bytes that are not there.
			if(infoBytesSzGuildName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// The count must fit the existing array; 26 bytes, meaning 25 characters plus
			// terminator, is the most the guild name takes.
			if(infoBytesSzGuildName > szGuildName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			// A count of zero would mean no terminator and would make the index
			// infoBytesSzGuildName-1 below wrap around.
			if(1 > infoBytesSzGuildName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString( ref szGuildName, (int)infoBytesSzGuildName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The last counted byte must be the terminator that pack writes.
			if(szGuildName[infoBytesSzGuildName-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Rejects a zero before the end. For a count of 4 holding "a\0b\0", the last-byte
			// check passes, but cstrlen gives 1, and 1 + 1 = 2 differs from 4.
			int szGuildNameCLen = TdrTypeUtil.cstrlen( szGuildName ) + 1;
			if(infoBytesSzGuildName != (uint)szGuildNameCLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The sender name is read with the same count, capacity, minimum and terminator checks
			// against its 128-byte array.
			uint infoBytesSzSenderName = 0;
			ret = srcBuf.readUInt32( ref infoBytesSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(infoBytesSzSenderName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(infoBytesSzSenderName > szSenderName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if(1 > infoBytesSzSenderName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString( ref szSenderName, (int)infoBytesSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(szSenderName[infoBytesSzSenderName-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szSenderNameCLen = TdrTypeUtil.cstrlen( szSenderName ) + 1;
			if(infoBytesSzSenderName != (uint)szSenderNameCLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The chat message is read with the same checks; its count may be 1 to 128.
			uint infoBytesSzChatMsg = 0;
			ret = srcBuf.readUInt32( ref infoBytesSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(infoBytesSzChatMsg > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(infoBytesSzChatMsg > szChatMsg.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if(1 > infoBytesSzChatMsg)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString( ref szChatMsg, (int)infoBytesSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(szChatMsg[infoBytesSzChatMsg-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szChatMsgCLen = TdrTypeUtil.cstrlen( szChatMsg ) + 1;
			if(infoBytesSzChatMsg != (uint)szChatMsgCLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Reaching here means all seven fields were read; how far srcBuf advanced is left for
			// the caller to query.
			return ret;
		}
		
	}

	/// <summary>
	/// Same layout as WorldChatInfo without the guild fields: dwCreateTime and dwSenderUID as
	/// 32-bit values, then szSenderName and szChatMsg as counted, terminated strings.
	/// </summary>
	public class GuildChatInfo
	{ 
		public GuildChatInfo()
		{
			szSenderName = new byte[128];
			szChatMsg = new byte[128];
		}
		
		public uint dwCreateTime;
		public uint dwSenderUID;
		public byte[] szSenderName;
		public byte[] szChatMsg;
		
		//计算得到的版本
		public static readonly uint BASEVERSION = 700;
		public static readonly uint CURRVERSION = 700;
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
			
		}
		
		
		/// <summary>
		/// Fields are written in declaration order and the method stops at the first error. A chat
		/// message of 128 or more bytes is rejected only after the sender name is already in the
		/// buffer.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//package GuildChatInfo
			ret = destBuf.writeUInt32( dwCreateTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32( dwSenderUID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Reserves the sender name's 4-byte count, to be filled in once the text and
			// terminator have been written.
			int beginPosSzSenderName = destBuf.getUsedSize();
			ret = destBuf.reserve( 4 );
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			int pos = destBuf.getUsedSize();
			Int32 strLenSzSenderName = TdrTypeUtil.cstrlen( szSenderName );
			if( strLenSzSenderName >= 128 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString( szSenderName, strLenSzSenderName );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8( 0 );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The count covers the text and terminator only; the reserved 4 bytes lie before pos
			// and are not included.
			uint strBytesSzSenderName = (uint)(destBuf.getUsedSize() - pos);
			ret = destBuf.writeUInt32( strBytesSzSenderName, beginPosSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// Same reserve-then-fill-in pattern for the chat message, with its own offset.
			int beginPosSzChatMsg = destBuf.getUsedSize();
			ret = destBuf.reserve( 4 );
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			pos = destBuf.getUsedSize();
			Int32 strLenSzChatMsg = TdrTypeUtil.cstrlen( szChatMsg );
			if( strLenSzChatMsg >= 128 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString( szChatMsg, strLenSzChatMsg );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8( 0 );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			uint strBytesSzChatMsg = (uint)(destBuf.getUsedSize() - pos);
			ret = destBuf.writeUInt32( strBytesSzChatMsg, beginPosSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// <summary>
		/// Mirrors pack: two 32-bit values, then each string's count is checked against the
		/// remaining input, the array capacity and a minimum of 1 before the bytes are read.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//unpack GuildChatInfo
			ret = srcBuf.readUInt32( ref dwCreateTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32( ref dwSenderUID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			uint infoBytesSzSenderName = 0;
			ret = srcBuf.readUInt32( ref infoBytesSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(infoBytesSzSenderName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			// Capacity is the 128-byte array allocated in the constructor, so a count up to 128 is
			// accepted.
			if(infoBytesSzSenderName > szSenderName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if(1 > infoBytesSzSenderName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString( ref szSenderName, (int)infoBytesSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The terminator must be the last counted byte.
			if(szSenderName[infoBytesSzSenderName-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// A zero earlier in the counted bytes makes cstrlen + 1 smaller than the count and
			// fails here.
			int szSenderNameCLen = TdrTypeUtil.cstrlen( szSenderName ) + 1;
			if(infoBytesSzSenderName != (uint)szSenderNameCLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			uint infoBytesSzChatMsg = 0;
			ret = srcBuf.readUInt32( ref infoBytesSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(infoBytesSzChatMsg > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(infoBytesSzChatMsg > szChatMsg.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if(1 > infoBytesSzChatMsg)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString( ref szChatMsg, (int)infoBytesSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The chat message must end with its terminator, as the sender name did.
			if(szChatMsg[infoBytesSzChatMsg-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szChatMsgCLen = TdrTypeUtil.cstrlen( szChatMsg ) + 1;
			if(infoBytesSzChatMsg != (uint)szChatMsgCLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			return ret;
		}
		
	}

	/// <summary>
	/// Same fields and wire layout as WorldChatInfo, so the bytes alone do not distinguish the two;
	/// only the selector passed to ChatInfoNtyUnion decides which one is used.
	/// </summary>
	public class PrivateChatInfo
	{ 
		public PrivateChatInfo()
		{
			szGuildName = new byte[26];
			szSenderName = new byte[128];
			szChatMsg = new byte[128];
		}
		
		public uint dwCreateTime;
		public uint dwSenderUID;
		public uint dwGuildID;
		public uint dwGuildRank;
		public byte[] szGuildName;
		public byte[] szSenderName;
		public byte[] szChatMsg;
		
		//计算得到的版本
		public static readonly uint BASEVERSION = 700;
		public static readonly uint CURRVERSION = 700;
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
			
		}
		
		
		/// <summary>
		/// Writes the same byte sequence as WorldChatInfo.pack, in the same order, with the same
		/// caps of 25 and 127 text bytes.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//package PrivateChatInfo
			ret = destBuf.writeUInt32( dwCreateTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32( dwSenderUID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32( dwGuildID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt32( dwGuildRank);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The guild name's count is reserved first and filled in after its text and
			// terminator.
			int beginPosSzGuildName = destBuf.getUsedSize();
			ret = destBuf.reserve( 4 );
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			int pos = destBuf.getUsedSize();
			Int32 strLenSzGuildName = TdrTypeUtil.cstrlen( szGuildName );
			// 26 or more text bytes leaves no room for the terminator inside the 26-byte limit
			// that unpack checks.
			if( strLenSzGuildName >= 26 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString( szGuildName, strLenSzGuildName );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8( 0 );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			uint strBytesSzGuildName = (uint)(destBuf.getUsedSize() - pos);
			ret = destBuf.writeUInt32( strBytesSzGuildName, beginPosSzGuildName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The sender name comes second, with its own reserved count.
			int beginPosSzSenderName = destBuf.getUsedSize();
			ret = destBuf.reserve( 4 );
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			pos = destBuf.getUsedSize();
			Int32 strLenSzSenderName = TdrTypeUtil.cstrlen( szSenderName );
			if( strLenSzSenderName >= 128 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString( szSenderName, strLenSzSenderName );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8( 0 );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			uint strBytesSzSenderName = (uint)(destBuf.getUsedSize() - pos);
			ret = destBuf.writeUInt32( strBytesSzSenderName, beginPosSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The chat message comes last; an error here leaves the guild and sender names already
			// written in destBuf.
			int beginPosSzChatMsg = destBuf.getUsedSize();
			ret = destBuf.reserve( 4 );
			if( ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			pos = destBuf.getUsedSize();
			Int32 strLenSzChatMsg = TdrTypeUtil.cstrlen( szChatMsg );
			if( strLenSzChatMsg >= 128 )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString( szChatMsg, strLenSzChatMsg );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt8( 0 );
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			uint strBytesSzChatMsg = (uint)(destBuf.getUsedSize() - pos);
			ret = destBuf.writeUInt32( strBytesSzChatMsg, beginPosSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
		
		/// <summary>
		/// Reads the four 32-bit values, then the three counted strings, in pack's order.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			//unpack PrivateChatInfo
			ret = srcBuf.readUInt32( ref dwCreateTime);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32( ref dwSenderUID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32( ref dwGuildID);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt32( ref dwGuildRank);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			uint infoBytesSzGuildName = 0;
			ret = srcBuf.readUInt32( ref infoBytesSzGuildName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(infoBytesSzGuildName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(infoBytesSzGuildName > szGuildName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			// A count of at least 1 guarantees there is a last byte to test for the terminator.
			if(1 > infoBytesSzGuildName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString( ref szGuildName, (int)infoBytesSzGuildName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(szGuildName[infoBytesSzGuildName-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// Embedded zeros make cstrlen + 1 differ from the count and are rejected.
			int szGuildNameCLen = TdrTypeUtil.cstrlen( szGuildName ) + 1;
			if(infoBytesSzGuildName != (uint)szGuildNameCLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			uint infoBytesSzSenderName = 0;
			ret = srcBuf.readUInt32( ref infoBytesSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(infoBytesSzSenderName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(infoBytesSzSenderName > szSenderName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if(1 > infoBytesSzSenderName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString( ref szSenderName, (int)infoBytesSzSenderName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(szSenderName[infoBytesSzSenderName-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szSenderNameCLen = TdrTypeUtil.cstrlen( szSenderName ) + 1;
			if(infoBytesSzSenderName != (uint)szSenderNameCLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			// The chat message's count must fit both the remaining input and the 128-byte array.
			uint infoBytesSzChatMsg = 0;
			ret = srcBuf.readUInt32( ref infoBytesSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(infoBytesSzChatMsg > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}

			if(infoBytesSzChatMsg > szChatMsg.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}

			if(1 > infoBytesSzChatMsg)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}

			ret = srcBuf.readCString( ref szChatMsg, (int)infoBytesSzChatMsg);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if(szChatMsg[infoBytesSzChatMsg-1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			int szChatMsgCLen = TdrTypeUtil.cstrlen( szChatMsg ) + 1;
			if(infoBytesSzChatMsg != (uint)szChatMsgCLen )
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}

			return ret;
		}
		
	}

	/// <summary>
	/// Holds one member per record type. The selector passed to each call, not any stored field,
	/// picks which member is used, so pack and unpack must be given the same selector. Selectors
	/// other than 1, 2 and 3 touch no member and return success.
	/// </summary>
	public class ChatInfoNtyUnion
	{ 
		public ChatInfoNtyUnion()
		{
			stWorldChatInfo = null;
			stGuildChatInfo = null;
			stPrivateChatInfo = null;
		}
		
		public WorldChatInfo stWorldChatInfo;
		public GuildChatInfo stGuildChatInfo;
		public PrivateChatInfo stPrivateChatInfo;
		
		//计算得到的版本
		public static readonly uint BASEVERSION = 700;
		public static readonly uint CURRVERSION = 700;
		
		/// <summary>
		/// Creates the selected member if it is missing and keeps an existing one, so a repeated
		/// call leaves its earlier field values in place.
		/// </summary>
		public TdrError.ErrorType construct(Int64 selector)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if( 1 == selector ) 
			{
				if( stWorldChatInfo == null ) 
				{
					stWorldChatInfo = new WorldChatInfo();
				}
				ret = stWorldChatInfo.construct();
				if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			}
			else if( 2 == selector ) 
			{
				if( stGuildChatInfo == null ) 
				{
					stGuildChatInfo = new GuildChatInfo();
				}
				ret = stGuildChatInfo.construct();
				if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			}
			else if( 3 == selector ) 
			{
				if( stPrivateChatInfo == null ) 
				{
					stPrivateChatInfo = new PrivateChatInfo();
				}
				ret = stPrivateChatInfo.construct();
				if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			}
			return ret;
		}
		
		
		/// <summary>
		/// Wraps a caller's array for pack; size is how many bytes of it may be used and must not
		/// exceed its length.
		/// </summary>
		public TdrError.ErrorType pack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			
			// An empty array, or a size larger than the array, is rejected before any write buffer
			// is built.
			if((0 == buffer.GetLength(0)) ||(size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
			TdrError.ErrorType ret = pack(selector, ref destBuf, cutVer);
			// buffer and usedSize are updated only on success; after a failure usedSize keeps
			// whatever value the caller passed in.
			if(ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
			
		}

		/// <summary>
		/// Checks the version range first, then packs only the member chosen by selector into
		/// destBuf.
		/// </summary>
		public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf, uint cutVer)
		{
			
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			//package ChatInfoNtyUnion
			if( 1 == selector )
			{
				// Pack does not create members: selector 1 with stWorldChatInfo unset returns
				// TDR_ERR_ARG_IS_NULL, so call construct(1) or assign the member first.
				if( stWorldChatInfo == null )
				{
					return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				ret = stWorldChatInfo.pack( ref destBuf, cutVer );
				if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			} 
			else if( 2 == selector) 
			{
				// Selector 2 needs stGuildChatInfo to be set, for the same reason.
				if( stGuildChatInfo == null )
				{
					return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				ret = stGuildChatInfo.pack( ref destBuf, cutVer );
				if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			} 
			else if( 3 == selector) 
			{
				// Selector 3 needs stPrivateChatInfo to be set.
				if( stPrivateChatInfo == null )
				{
					return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				ret = stPrivateChatInfo.pack( ref destBuf, cutVer );
				if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			} 
			// For a selector outside 1 to 3, ret is still TDR_NO_ERROR and nothing was written.
			return ret;
		}
		
		/// <summary>
		/// Wraps a caller's array for unpack, after the same checks on the array's length and on
		/// size as pack.
		/// </summary>
		public TdrError.ErrorType unpack(Int64 selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if((0 == buffer.GetLength(0)) ||(size > buffer.GetLength(0)))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			TdrError.ErrorType ret = unpack(selector, ref srcBuf, cutVer);
			// usedSize is set even when unpack fails, so it shows how many bytes were consumed up
			// to the error.
			usedSize = srcBuf.getUsedSize();
			return ret;
			
		}
		
		/// <summary>
		/// The version checks match pack's; unpack then decodes into the member chosen by selector.
		/// </summary>
		public TdrError.ErrorType unpack(Int64 selector, ref TdrReadBuf srcBuf, uint cutVer)
		{
			if( cutVer == 0 || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}

			if( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			//unpack ChatInfoNtyUnion
			if( 1 == selector)
			{
				// Unlike pack, a missing member is created here, so a freshly built union can be
				// unpacked into; an existing member is reused and its fields are overwritten.
				if( stWorldChatInfo == null )
				{
					stWorldChatInfo = new WorldChatInfo();
				}
				ret = stWorldChatInfo.unpack( ref srcBuf, cutVer );
				if(ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else if( 2 == selector) 
			{
				// Selector 2 creates or reuses stGuildChatInfo before reading into it.
				if( stGuildChatInfo == null )
				{
					stGuildChatInfo = new GuildChatInfo();
				}
				ret = stGuildChatInfo.unpack( ref srcBuf, cutVer );
				if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			}
			else if( 3 == selector) 
			{
				// Selector 3 reads the same byte layout as selector 1 but stores it in
				// stPrivateChatInfo.
				if( stPrivateChatInfo == null )
				{
					stPrivateChatInfo = new PrivateChatInfo();
				}
				ret = stPrivateChatInfo.unpack( ref srcBuf, cutVer );
				if(ret != TdrError.ErrorType.TDR_NO_ERROR) 
				{
					return ret;
				}
			}
			// With a selector outside 1 to 3, nothing is read and success is returned.
			return ret;
		}
	}
}
