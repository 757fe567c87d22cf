/*
 * Turns small game-statistics and connection records into a flat byte stream through the
 * tsf4g_tdr_csharp write and read buffers, and rebuilds them from it. Each class keeps its fields
 * public and offers pack, which writes every field in declaration order, and unpack, which reads
 * them back in that same order. Both methods first normalise the requested cut version against the
 * class's version pair, then stop at the first call that does not return TDR_NO_ERROR and pass
 * that code up. SkillStatInfo embeds an EffectInfo and delegates that part of the stream to it.
 * PlayerUDPInfo is the only record with a variable-length field: a zero-terminated byte string
 * behind a back-filled length prefix.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;

	/// <summary>
	/// Holds one player's id, two connection flag bytes, an address string and a port; only szIp
	/// makes the encoded size vary.
	/// </summary>
	public class PlayerUDPInfo
	{
		/// <summary>
		/// The accepted cut-version range for this record has a single value, so any cutVer that is
		/// not rejected ends up as 265.
		/// </summary>
		public static readonly uint BASEVERSION = 265;
		public static readonly uint CURRVERSION = 265;
		public uint dwUID;
		public byte bUdpConneted;
		/// <summary>
		/// Fixed 20-byte store for the string; pack accepts at most 19 bytes before the zero, so
		/// text plus terminator always fits here on unpack.
		/// </summary>
		public byte[] szIp = new byte[20];
		public ushort wPort;
		public byte bTcpConnected;
		/// <summary>
		/// Returns success without touching any field, so the values set by the field initialisers
		/// stay as they are.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
						     uint 			cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or one above CURRVERSION is treated as CURRVERSION; for example 0 and
			// 500 both become 265 here.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// Only a nonzero cutVer below BASEVERSION reaches this, for example 100 against 265,
			// and nothing has been written yet.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Each write that fails returns at once; bytes already written stay in destBuf, since
			// no rollback is done here.
			iRet = destBuf.writeUInt32(dwUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt8(bUdpConneted);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			{
				// Remembers where the length prefix starts and reserves its four bytes, because
				// the string's encoded length is known only after it has been written.
				int refOff = destBuf.getUsedSize();
				iRet = destBuf.reserve(sizeof(UInt32));
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
				    return iRet;
				}

				int accessStart = destBuf.getUsedSize();
				// A count of 20 or more means no terminator fits in the 20-byte field layout, so
				// the record is refused instead of being cut short.
				int count = TdrTypeUtil.cstrlen(szIp);
				if (count >= 20)
				{
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				iRet = destBuf.writeCString(szIp, count);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
				     return iRet;
				}

				// The zero terminator is written explicitly and counted in the prefix, so the
				// receiver can check it.
				iRet = destBuf.writeUInt8((byte)0);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
				     return iRet;
				}

				// Length is measured from the used size, so for "abc" it is three text bytes plus
				// the zero, 4, which is then written back into the reserved slot at refOff.
				int length = destBuf.getUsedSize() - accessStart;
				iRet = destBuf.writeUInt32((uint)length, refOff);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
				    return iRet;
				}
			}
			iRet = destBuf.writeUInt16(wPort);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt8(bTcpConnected);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			return iRet;
		}

		/// <summary>
		/// Mirrors pack step by step; fields read before a failing step keep their new values, so
		/// on error the object may hold a mix of old and new data.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
					     uint 		cutVer)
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

			iRet = srcBuf.readUInt32(ref dwUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt8(ref bUdpConneted);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			{
				uint length = 0;
				// The prefix is read before any string byte, matching the slot pack reserved ahead
				// of the text.
				iRet = srcBuf.readUInt32(ref length);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
				    return iRet;
				}

				// Three bounds are checked in order before any copying: the prefix must not exceed
				// the unread bytes, must fit the 20-byte array, and must be at least 1 so there is
				// room for the terminator.
				if (length > srcBuf.getLeftSize()) 
				{ 
				    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				else if (length > szIp.GetLength(0))
				{
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
				}
				else if (1 > length) 
				{ 
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
				}

				iRet = srcBuf.readCString(ref szIp, (int) length);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
				    return iRet;
				}

				// The last byte covered by the prefix must be the zero that pack appends;
				// otherwise the prefix and content disagree.
				if (0 != szIp[length - 1])
				{
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}

				// Rejects a zero placed earlier than the prefix says: with prefix 4 and bytes "a",
				// 0, "c", 0, the count is 2 and not 4, so the read fails.
				int count = TdrTypeUtil.cstrlen(szIp) + 1;
				if (length != count)
				{ 
				    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			iRet = srcBuf.readUInt16(ref wPort);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt8(ref bTcpConnected);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			return iRet;
		}
	}

	/// <summary>
	/// Fixed-size record of three 32-bit ids; it needs no length checks because every field has a
	/// set width.
	/// </summary>
	public class OtherPlayerGameInfo
	{
		public static readonly uint BASEVERSION = 265;
		public static readonly uint CURRVERSION = 265;
		public uint dwUID;
		public uint dwRaceID;
		public uint dwVehicleID;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// Writes the three ids in declaration order; unpack must read them in exactly this order
		/// for the round trip to hold.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
						     uint 			cutVer)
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

			iRet = destBuf.writeUInt32(dwUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt32(dwRaceID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt32(dwVehicleID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			return iRet;
		}

		/// <summary>
		/// Applies the same version check as pack, then reads the three ids back in the order pack
		/// wrote them.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
					     uint 		cutVer)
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

			iRet = srcBuf.readUInt32(ref dwUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwRaceID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwVehicleID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			return iRet;
		}
	}

	/// <summary>
	/// Needs cut version 304, so a caller that asks for 265 gets TDR_ERR_CUTVER_TOO_SMALL from both
	/// pack and unpack.
	/// </summary>
	public class PropInjuryStatics
	{
		public static readonly uint BASEVERSION = 304;
		public static readonly uint CURRVERSION = 304;
		/// <summary>
		/// Field order here is the wire order: a 32-bit id, one byte, then a 32-bit amount.
		/// </summary>
		public uint dwSrcUID;
		public byte bPropID;
		public uint dwDamage;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
						     uint 			cutVer)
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

			iRet = destBuf.writeUInt32(dwSrcUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt8(bPropID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt32(dwDamage);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			return iRet;
		}

		/// <summary>
		/// Any failing read leaves the earlier fields already updated, the same as in the other
		/// records.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
					     uint 		cutVer)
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

			iRet = srcBuf.readUInt32(ref dwSrcUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt8(ref bPropID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwDamage);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			return iRet;
		}
	}

	/// <summary>
	/// Has the same wire shape as PropInjuryStatics, with bSkillID where that class has bPropID, so
	/// the bytes alone do not tell the two records apart.
	/// </summary>
	public class SkillInjuryStatics
	{
		public static readonly uint BASEVERSION = 304;
		public static readonly uint CURRVERSION = 304;
		public uint dwSrcUID;
		public byte bSkillID;
		public uint dwDamage;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// Follows the same order as unpack: dwSrcUID, bSkillID, then dwDamage.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
						     uint 			cutVer)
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

			iRet = destBuf.writeUInt32(dwSrcUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt8(bSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt32(dwDamage);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
					     uint 		cutVer)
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

			iRet = srcBuf.readUInt32(ref dwSrcUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt8(ref bSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwDamage);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			return iRet;
		}
	}

	/// <summary>
	/// Mixes a byte, 16-bit counters and one 32-bit value; the widths used in pack and unpack must
	/// match field for field, or every later field shifts.
	/// </summary>
	public class PropStatInfo
	{
		public static readonly uint BASEVERSION = 304;
		public static readonly uint CURRVERSION = 304;
		public byte bPropID;
		public ushort wPickUpNum;
		public ushort wUsePropNum;
		public uint dwEffectInfo;
		public ushort wTotalHitCount;
		public ushort wTotalEffectCount;
		public ushort wBeHitCount;
		public ushort wBeEffectCount;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
						     uint 			cutVer)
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

			iRet = destBuf.writeUInt8(bPropID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wPickUpNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wUsePropNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			// dwEffectInfo is the only 32-bit value among the 16-bit counters, so it is written
			// with writeUInt32.
			iRet = destBuf.writeUInt32(dwEffectInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wTotalHitCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wTotalEffectCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wBeHitCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wBeEffectCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			return iRet;
		}

		/// <summary>
		/// Reads back in the same order and widths as pack and stops at the first failed read.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
					     uint 		cutVer)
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

			iRet = srcBuf.readUInt8(ref bPropID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wPickUpNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wUsePropNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwEffectInfo);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wTotalHitCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wTotalEffectCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wBeHitCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wBeEffectCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			return iRet;
		}
	}

	/// <summary>
	/// Five 32-bit values with no nested types; SkillStatInfo writes this record in the middle of
	/// its own data.
	/// </summary>
	public class EffectInfo
	{
		public static readonly uint BASEVERSION = 304;
		public static readonly uint CURRVERSION = 304;
		public uint dwSkillEffect1;
		public uint dwSkillEffect2;
		public uint dwSkillEffect3;
		public uint dwMaxEffectTime;
		public uint dwTotalEffectTime;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		/// <summary>
		/// When called from SkillStatInfo, cutVer has already been normalised there, and both
		/// records share 304, so this check passes whenever the outer one did.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
						     uint 			cutVer)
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

			iRet = destBuf.writeUInt32(dwSkillEffect1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt32(dwSkillEffect2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt32(dwSkillEffect3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt32(dwMaxEffectTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt32(dwTotalEffectTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
					     uint 		cutVer)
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

			iRet = srcBuf.readUInt32(ref dwSkillEffect1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwSkillEffect2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwSkillEffect3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwMaxEffectTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt32(ref dwTotalEffectTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			return iRet;
		}
	}

	/// <summary>
	/// Its encoding is the skill header counters, then the full EffectInfo bytes, then the two
	/// received-hit counters.
	/// </summary>
	public class SkillStatInfo
	{
		public static readonly uint BASEVERSION = 304;
		public static readonly uint CURRVERSION = 304;
		public byte bSkillID;
		public ushort wUseNum;
		public ushort wTotalHitCount;
		public ushort wTotalEffectCount;
		/// <summary>
		/// Allocated with the record and reused by unpack, which fills this instance in place; if
		/// it is set to null, pack and unpack throw a NullReferenceException at the nested call.
		/// </summary>
		public EffectInfo stEffectInfo = new EffectInfo();
		public ushort wBeHitCount;
		public ushort wBeEffectCount;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,
						     uint 			cutVer)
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

			iRet = destBuf.writeUInt8(bSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wUseNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wTotalHitCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wTotalEffectCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			// Passes the already normalised cutVer down, so the nested record runs the same
			// version check against its own constants.
			iRet = stEffectInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
			     return iRet;
			}

			iRet = destBuf.writeUInt16(wBeHitCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			iRet = destBuf.writeUInt16(wBeEffectCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{ 
			    return iRet; 
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,
					     uint 		cutVer)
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

			iRet = srcBuf.readUInt8(ref bSkillID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wUseNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wTotalHitCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			iRet = srcBuf.readUInt16(ref wTotalEffectCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			// The nested read must sit between wTotalEffectCount and wBeHitCount to match the
			// position where pack placed the EffectInfo bytes.
			iRet = stEffectInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
			     return iRet;
			}

			iRet = srcBuf.readUInt16(ref wBeHitCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			// This is the last field of the record; on success unpack returns TDR_NO_ERROR with
			// the read position just past the record.
			iRet = srcBuf.readUInt16(ref wBeEffectCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
			{
			    return iRet; 
			}

			return iRet;
		}
	}
}
