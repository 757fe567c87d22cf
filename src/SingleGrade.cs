/*
 * Serializes one grade record to and from a binary buffer, using fixed-capacity byte arrays for
 * null-terminated strings and fixed-size numeric tables. The constructor allocates every array so
 * that pack and unpack can index them without further setup. pack writes the fields in a fixed
 * order, and unpack must read them back in that order with the same cutVer, because nothing on the
 * wire marks which version-gated fields are present. Both clamp cutVer into the range 270 to 697,
 * then handle ScoreParams, PVPTicket, PVPGold and the twenty-two suffixed name and tips strings
 * only when cutVer reaches each field's VERSION_ constant. Each string travels as a four-byte
 * length that counts its terminator, followed by the bytes.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Public data holder: callers fill the fields before pack and read them after unpack. unpack
	/// bounds each string by the array's current length, so replacing an array with one of another
	/// size changes what unpack accepts, while pack keeps its hard-coded 32 and 128 limits.
	/// </summary>
	public class SingleGrade
	{
		/// <summary>
		/// First byte on the wire, written and read without any range check.
		/// </summary>
		public byte bGradeID;
		/// <summary>
		/// Null-terminated bytes in a 32-byte array. pack sends only the bytes before the first
		/// zero, so at most 31 content bytes fit.
		/// </summary>
		public byte[] szGradeName;
		/// <summary>
		/// Same scheme as szGradeName but with a 128-byte array, so at most 127 content bytes plus
		/// the terminator.
		/// </summary>
		public byte[] szGradeTips;
		/// <summary>
		/// Four bytes on the wire, placed right after the tips string.
		/// </summary>
		public uint dwNeedScore;
		/// <summary>
		/// Number of astReachAwards entries that travel. Values above 3 make pack and unpack return
		/// TDR_ERR_REFER_SURPASS_COUNT, and entries past the count are neither written nor read.
		/// </summary>
		public byte bReachAwardNum;
		/// <summary>
		/// Fixed three slots. Only the first bReachAwardNum of them are serialized, each through
		/// its own pack and unpack with the same cutVer.
		/// </summary>
		public AwardInfo[] astReachAwards;
		/// <summary>
		/// A single byte with no check against any other field. It does not limit how many entries
		/// of the 21-entry arrays are sent.
		/// </summary>
		public byte bAttendeeNum;
		/// <summary>
		/// 21 signed 16-bit values, sent in full (42 bytes) when cutVer is at least 302.
		/// </summary>
		public short[] ScoreParams;
		/// <summary>
		/// 21 unsigned 16-bit values, sent in full when cutVer is at least 308.
		/// </summary>
		public ushort[] PVPTicket;
		/// <summary>
		/// 21 unsigned 16-bit values, sent in full when cutVer is at least 309.
		/// </summary>
		public ushort[] PVPGold;
		/// <summary>
		/// First of eleven suffixed name arrays. Each holds 32 bytes and is serialized only at
		/// cutVer 697.
		/// </summary>
		public byte[] szGradeName_ZH;
		public byte[] szGradeName_EN;
		public byte[] szGradeName_RU;
		public byte[] szGradeName_TR;
		public byte[] szGradeName_ES;
		public byte[] szGradeName_PT;
		public byte[] szGradeName_FR;
		public byte[] szGradeName_DE;
		public byte[] szGradeName_IT;
		public byte[] szGradeName_NL;
		public byte[] szGradeName_VI;
		/// <summary>
		/// First of eleven suffixed tips arrays. Each holds 128 bytes and is serialized only at
		/// cutVer 697.
		/// </summary>
		public byte[] szGradeTips_ZH;
		public byte[] szGradeTips_EN;
		public byte[] szGradeTips_RU;
		public byte[] szGradeTips_TR;
		public byte[] szGradeTips_ES;
		public byte[] szGradeTips_PT;
		public byte[] szGradeTips_FR;
		public byte[] szGradeTips_DE;
		public byte[] szGradeTips_IT;
		public byte[] szGradeTips_NL;
		public byte[] szGradeTips_VI;

		/// <summary>
		/// Allocates every array at the length the serializer expects, so pack and unpack can index
		/// and call into them directly; a missing array or award slot would throw there instead.
		/// </summary>
		public SingleGrade ()
		{
			szGradeName = new byte[32];
			szGradeTips = new byte[128];
			// All three award slots get instances even when bReachAwardNum is smaller, because
			// unpack reads into existing entries rather than creating them.
			astReachAwards = new AwardInfo[3];
			for (int i=0; i<3; i++)
			{
				astReachAwards[i] = new AwardInfo();
			}
			// 21 matches the fixed loop bounds in pack and unpack; a shorter array would make
			// those loops index past its end.
			ScoreParams = new short[21];
			PVPTicket = new ushort[21];
			PVPGold = new ushort[21];
			// The suffixed arrays are allocated even though a cutVer below 697 never touches them.
			// New byte arrays start zeroed, so their content length is 0 until filled.
			szGradeName_ZH = new byte[32];
			szGradeName_EN = new byte[32];
			szGradeName_RU = new byte[32];
			szGradeName_TR = new byte[32];
			szGradeName_ES = new byte[32];
			szGradeName_PT = new byte[32];
			szGradeName_FR = new byte[32];
			szGradeName_DE = new byte[32];
			szGradeName_IT = new byte[32];
			szGradeName_NL = new byte[32];
			szGradeName_VI = new byte[32];
			szGradeTips_ZH = new byte[128];
			szGradeTips_EN = new byte[128];
			szGradeTips_RU = new byte[128];
			szGradeTips_TR = new byte[128];
			szGradeTips_ES = new byte[128];
			szGradeTips_PT = new byte[128];
			szGradeTips_FR = new byte[128];
			szGradeTips_DE = new byte[128];
			szGradeTips_IT = new byte[128];
			szGradeTips_NL = new byte[128];
			szGradeTips_VI = new byte[128];
		}

		/// <summary>
		/// Lowest accepted cutVer. After normalization, anything below 270 makes pack and unpack
		/// return TDR_ERR_CUTVER_TOO_SMALL before touching the buffer.
		/// </summary>
		public static readonly uint BASEVERSION = 270;
		/// <summary>
		/// Highest layout. A cutVer of 0 or above 697 is replaced by this value, so by default
		/// every optional field is included.
		/// </summary>
		public static readonly uint CURRVERSION = 697;
		/// <summary>
		/// Version gates compare with &lt;=. For example, cutVer 305 includes ScoreParams (302) but
		/// not PVPTicket (308) or PVPGold (309).
		/// </summary>
		public static readonly uint VERSION_ScoreParams = 302;
		public static readonly uint VERSION_PVPTicket = 308;
		public static readonly uint VERSION_PVPGold = 309;
		/// <summary>
		/// All twenty-two suffixed string gates equal CURRVERSION, so these fields appear only when
		/// cutVer normalizes to exactly 697.
		/// </summary>
		public static readonly uint VERSION_szGradeName_ZH = 697;
		public static readonly uint VERSION_szGradeName_EN = 697;
		public static readonly uint VERSION_szGradeName_RU = 697;
		public static readonly uint VERSION_szGradeName_TR = 697;
		public static readonly uint VERSION_szGradeName_ES = 697;
		public static readonly uint VERSION_szGradeName_PT = 697;
		public static readonly uint VERSION_szGradeName_FR = 697;
		public static readonly uint VERSION_szGradeName_DE = 697;
		public static readonly uint VERSION_szGradeName_IT = 697;
		public static readonly uint VERSION_szGradeName_NL = 697;
		public static readonly uint VERSION_szGradeName_VI = 697;
		public static readonly uint VERSION_szGradeTips_ZH = 697;
		public static readonly uint VERSION_szGradeTips_EN = 697;
		public static readonly uint VERSION_szGradeTips_RU = 697;
		public static readonly uint VERSION_szGradeTips_TR = 697;
		public static readonly uint VERSION_szGradeTips_ES = 697;
		public static readonly uint VERSION_szGradeTips_PT = 697;
		public static readonly uint VERSION_szGradeTips_FR = 697;
		public static readonly uint VERSION_szGradeTips_DE = 697;
		public static readonly uint VERSION_szGradeTips_IT = 697;
		public static readonly uint VERSION_szGradeTips_NL = 697;
		public static readonly uint VERSION_szGradeTips_VI = 697;
		/// <summary>
		/// Does no work and returns TDR_NO_ERROR; the constructor already allocated everything.
		/// </summary>
		public TdrError.ErrorType construct  ()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Appends the record to destBuf field by field and returns the first non-success code from
		/// a write or check, so later fields stay unwritten after a failure. It returns
		/// TDR_NO_ERROR only after the whole record is written.
		/// </summary>
		public TdrError.ErrorType pack  (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Normalizes the target layout: 0 becomes 697, 800 becomes 697, and 500 stays 500.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			// For example, cutVer 269 fails here with nothing written.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = destBuf.writeUInt8(bGradeID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// sizeSzGradeName records the offset of the four-byte length slot, while
			// sizeszGradeName (differing only by case) records where the string bytes begin after
			// the reservation.
			int sizeSzGradeName = destBuf.getUsedSize();
			// The length is not yet known, so four bytes are held back now and filled in after the
			// string is written.
			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int sizeszGradeName = destBuf.getUsedSize();
			// cstrlen counts the bytes before the first zero. A count of 32 or more is rejected
			// because the terminator needs one of the 32 bytes; 31 is the longest accepted.
			int realCountszGradeName = TdrTypeUtil.cstrlen(szGradeName);
			if (realCountszGradeName >= 32)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// Only the measured count is written, not the whole array, and the zero terminator is
			// then written explicitly as its own byte.
			ret = destBuf.writeCString(szGradeName, realCountszGradeName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8((byte)0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The bytes used include the terminator: the content "Gold" gives 4 + 1 = 5.
			int sizeUseszGradeName = destBuf.getUsedSize() - sizeszGradeName;
			// The two-argument writeUInt32 is given the offset recorded before reserve, so the
			// count lands in the reserved slot. "Gold" therefore occupies 9 bytes: a length of 5,
			// four letters and a zero.
			ret = destBuf.writeUInt32((uint)sizeUseszGradeName, sizeSzGradeName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Tips follow the name with the same reserve, write and patch sequence and a 128-byte
			// limit. For example, 127 content bytes give a patched length of 128.
			int sizeSzGradeTips = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int sizeszGradeTips = destBuf.getUsedSize();
			int realCountszGradeTips = TdrTypeUtil.cstrlen(szGradeTips);
			if (realCountszGradeTips >= 128)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			ret = destBuf.writeCString(szGradeTips, realCountszGradeTips);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8((byte)0);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			int sizeUseszGradeTips = destBuf.getUsedSize() - sizeszGradeTips;
			ret = destBuf.writeUInt32((uint)sizeUseszGradeTips, sizeSzGradeTips);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Written as a raw four-byte value between the tips string and the award count.
			ret = destBuf.writeUInt32(dwNeedScore);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The count byte goes out before the awards so that unpack knows how many award
			// records to read.
			ret = destBuf.writeUInt8(bReachAwardNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Counts above the three allocated slots stop packing with
			// TDR_ERR_REFER_SURPASS_COUNT.
			if ((int)bReachAwardNum > 3)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// With a count of 2, entries 0 and 1 are packed and entry 2 is ignored. Each award
			// receives the same cutVer, so their layout follows the same version choice.
			for (int idx = 0; idx < bReachAwardNum; ++idx)
			{
				ret = astReachAwards[idx].pack(ref destBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			// Written after the awards regardless of their count.
			ret = destBuf.writeUInt8(bAttendeeNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// 21 × 2 = 42 bytes when cutVer is at least 302. The empty else writes nothing, so a
			// reader using the same cutVer must also skip this table.
			if (VERSION_ScoreParams <= cutVer)
			{
				for (int i = 0; i < 21; i++)
				{
					ret = destBuf.writeInt16(ScoreParams[i]);
					if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			else
			{
			}
			// Gate 308: with cutVer 305, ScoreParams is written but this table is not.
			if (VERSION_PVPTicket <= cutVer)
			{
				for (int i = 0; i < 21; i++)
				{
					ret = destBuf.writeUInt16(PVPTicket[i]);
					if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			else
			{
			}
			// Gate 309: with cutVer 308, the record ends after PVPTicket because PVPGold and all
			// later fields are skipped.
			if (VERSION_PVPGold <= cutVer)
			{
				for (int i = 0; i < 21; i++)
				{
					ret = destBuf.writeUInt16(PVPGold[i]);
					if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			else
			{
			}
			// The suffixed strings start here, and each reuses the reserve, write and patch
			// sequence of szGradeName. With all twenty-two arrays empty, each costs 4 length bytes
			// plus 1 terminator, 110 bytes in total.
			if (VERSION_szGradeName_ZH <= cutVer)
			{
				int sizeSzGradeName_ZH = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_ZH = destBuf.getUsedSize();
				int realCountszGradeName_ZH = TdrTypeUtil.cstrlen(szGradeName_ZH);
				// The 32 limit is a literal here rather than the array's length, so a content
				// length of 32 or more fails with TDR_ERR_STR_LEN_TOO_BIG instead of being
				// truncated.
				if (realCountszGradeName_ZH >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_ZH, realCountszGradeName_ZH);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_ZH = destBuf.getUsedSize() - sizeszGradeName_ZH;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_ZH, sizeSzGradeName_ZH);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// szGradeName_EN follows szGradeName_ZH directly, and the reader has no tags to find
			// it, so moving this block changes the wire layout. A 10-byte name is written as
			// length 11, ten bytes and a zero: 15 bytes overall.
			if (VERSION_szGradeName_EN <= cutVer)
			{
				int sizeSzGradeName_EN = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_EN = destBuf.getUsedSize();
				int realCountszGradeName_EN = TdrTypeUtil.cstrlen(szGradeName_EN);
				if (realCountszGradeName_EN >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_EN, realCountszGradeName_EN);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_EN = destBuf.getUsedSize() - sizeszGradeName_EN;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_EN, sizeSzGradeName_EN);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// Fresh offsets are taken for each block because every prior write has moved the used
			// size; reusing an earlier block's offsets would overwrite that block's length
			// instead.
			if (VERSION_szGradeName_RU <= cutVer)
			{
				int sizeSzGradeName_RU = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_RU = destBuf.getUsedSize();
				int realCountszGradeName_RU = TdrTypeUtil.cstrlen(szGradeName_RU);
				if (realCountszGradeName_RU >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_RU, realCountszGradeName_RU);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_RU = destBuf.getUsedSize() - sizeszGradeName_RU;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_RU, sizeSzGradeName_RU);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// A szGradeName_TR whose first byte is zero still produces a length of 1 and a lone
			// terminator, so at cutVer 697 the reader finds a slot here whenever pack succeeded.
			if (VERSION_szGradeName_TR <= cutVer)
			{
				int sizeSzGradeName_TR = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_TR = destBuf.getUsedSize();
				int realCountszGradeName_TR = TdrTypeUtil.cstrlen(szGradeName_TR);
				if (realCountszGradeName_TR >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_TR, realCountszGradeName_TR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_TR = destBuf.getUsedSize() - sizeszGradeName_TR;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_TR, sizeSzGradeName_TR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// If any step fails, for example when the buffer cannot supply the four reserved
			// bytes, pack returns that error and none of the later suffixed strings are written.
			if (VERSION_szGradeName_ES <= cutVer)
			{
				int sizeSzGradeName_ES = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_ES = destBuf.getUsedSize();
				int realCountszGradeName_ES = TdrTypeUtil.cstrlen(szGradeName_ES);
				if (realCountszGradeName_ES >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_ES, realCountszGradeName_ES);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_ES = destBuf.getUsedSize() - sizeszGradeName_ES;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_ES, sizeSzGradeName_ES);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// The longest accepted szGradeName_PT has 31 content bytes: cstrlen 31 passes the < 32
			// test, and the patched length is 32, the same as the array length unpack allows.
			if (VERSION_szGradeName_PT <= cutVer)
			{
				int sizeSzGradeName_PT = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_PT = destBuf.getUsedSize();
				int realCountszGradeName_PT = TdrTypeUtil.cstrlen(szGradeName_PT);
				if (realCountszGradeName_PT >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_PT, realCountszGradeName_PT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_PT = destBuf.getUsedSize() - sizeszGradeName_PT;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_PT, sizeSzGradeName_PT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// The written length counts the terminator: a 3-byte name gets 4. This matches unpack,
			// which compares the prefix against cstrlen + 1.
			if (VERSION_szGradeName_FR <= cutVer)
			{
				int sizeSzGradeName_FR = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_FR = destBuf.getUsedSize();
				int realCountszGradeName_FR = TdrTypeUtil.cstrlen(szGradeName_FR);
				if (realCountszGradeName_FR >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_FR, realCountszGradeName_FR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_FR = destBuf.getUsedSize() - sizeszGradeName_FR;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_FR, sizeSzGradeName_FR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// writeCString receives the measured count, not the array length, so any bytes left in
			// szGradeName_DE after its first zero are never sent.
			if (VERSION_szGradeName_DE <= cutVer)
			{
				int sizeSzGradeName_DE = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_DE = destBuf.getUsedSize();
				int realCountszGradeName_DE = TdrTypeUtil.cstrlen(szGradeName_DE);
				if (realCountszGradeName_DE >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_DE, realCountszGradeName_DE);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_DE = destBuf.getUsedSize() - sizeszGradeName_DE;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_DE, sizeSzGradeName_DE);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// sizeUseszGradeName_IT is measured from the buffer's used size, so it reflects
			// exactly what writeCString and the terminator write added.
			if (VERSION_szGradeName_IT <= cutVer)
			{
				int sizeSzGradeName_IT = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_IT = destBuf.getUsedSize();
				int realCountszGradeName_IT = TdrTypeUtil.cstrlen(szGradeName_IT);
				if (realCountszGradeName_IT >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_IT, realCountszGradeName_IT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_IT = destBuf.getUsedSize() - sizeszGradeName_IT;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_IT, sizeSzGradeName_IT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// The gate uses the normalized cutVer. A request for cutVer 696 yields a record with
			// no suffixed strings at all, ending after PVPGold.
			if (VERSION_szGradeName_NL <= cutVer)
			{
				int sizeSzGradeName_NL = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_NL = destBuf.getUsedSize();
				int realCountszGradeName_NL = TdrTypeUtil.cstrlen(szGradeName_NL);
				if (realCountszGradeName_NL >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_NL, realCountszGradeName_NL);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_NL = destBuf.getUsedSize() - sizeszGradeName_NL;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_NL, sizeSzGradeName_NL);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// szGradeName_VI is the last name. The eleven suffixed tips then follow in the same
			// suffix order, starting with _ZH.
			if (VERSION_szGradeName_VI <= cutVer)
			{
				int sizeSzGradeName_VI = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeName_VI = destBuf.getUsedSize();
				int realCountszGradeName_VI = TdrTypeUtil.cstrlen(szGradeName_VI);
				if (realCountszGradeName_VI >= 32)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeName_VI, realCountszGradeName_VI);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeName_VI = destBuf.getUsedSize() - sizeszGradeName_VI;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeName_VI, sizeSzGradeName_VI);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// Tips blocks mirror the name blocks but allow up to 127 content bytes. A 100-byte tip
			// gives a patched length of 101 and takes 105 bytes on the wire.
			if (VERSION_szGradeTips_ZH <= cutVer)
			{
				int sizeSzGradeTips_ZH = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_ZH = destBuf.getUsedSize();
				int realCountszGradeTips_ZH = TdrTypeUtil.cstrlen(szGradeTips_ZH);
				if (realCountszGradeTips_ZH >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_ZH, realCountszGradeTips_ZH);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_ZH = destBuf.getUsedSize() - sizeszGradeTips_ZH;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_ZH, sizeSzGradeTips_ZH);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// unpack reads szGradeTips_EN immediately after szGradeTips_ZH, so the two blocks
			// cannot be reordered on one side only.
			if (VERSION_szGradeTips_EN <= cutVer)
			{
				int sizeSzGradeTips_EN = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_EN = destBuf.getUsedSize();
				int realCountszGradeTips_EN = TdrTypeUtil.cstrlen(szGradeTips_EN);
				if (realCountszGradeTips_EN >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_EN, realCountszGradeTips_EN);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_EN = destBuf.getUsedSize() - sizeszGradeTips_EN;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_EN, sizeSzGradeTips_EN);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// A content length of exactly 128 is rejected with TDR_ERR_STR_LEN_TOO_BIG after only
			// the four reserved bytes for this field have been taken.
			if (VERSION_szGradeTips_RU <= cutVer)
			{
				int sizeSzGradeTips_RU = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_RU = destBuf.getUsedSize();
				int realCountszGradeTips_RU = TdrTypeUtil.cstrlen(szGradeTips_RU);
				if (realCountszGradeTips_RU >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_RU, realCountszGradeTips_RU);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_RU = destBuf.getUsedSize() - sizeszGradeTips_RU;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_RU, sizeSzGradeTips_RU);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// Each tips field has its own 128-byte cap. A long szGradeTips_ZH does not reduce the
			// room available to szGradeTips_TR.
			if (VERSION_szGradeTips_TR <= cutVer)
			{
				int sizeSzGradeTips_TR = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_TR = destBuf.getUsedSize();
				int realCountszGradeTips_TR = TdrTypeUtil.cstrlen(szGradeTips_TR);
				if (realCountszGradeTips_TR >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_TR, realCountszGradeTips_TR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_TR = destBuf.getUsedSize() - sizeszGradeTips_TR;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_TR, sizeSzGradeTips_TR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// The offset captured before reserve marks the slot and the one after it marks the
			// content, so the patched length excludes the four-byte prefix itself.
			if (VERSION_szGradeTips_ES <= cutVer)
			{
				int sizeSzGradeTips_ES = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_ES = destBuf.getUsedSize();
				int realCountszGradeTips_ES = TdrTypeUtil.cstrlen(szGradeTips_ES);
				if (realCountszGradeTips_ES >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_ES, realCountszGradeTips_ES);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_ES = destBuf.getUsedSize() - sizeszGradeTips_ES;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_ES, sizeSzGradeTips_ES);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// The terminator write is checked separately from writeCString, so a buffer that fits
			// the content but not the zero byte fails at that step with the buffer's own error.
			if (VERSION_szGradeTips_PT <= cutVer)
			{
				int sizeSzGradeTips_PT = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_PT = destBuf.getUsedSize();
				int realCountszGradeTips_PT = TdrTypeUtil.cstrlen(szGradeTips_PT);
				if (realCountszGradeTips_PT >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_PT, realCountszGradeTips_PT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_PT = destBuf.getUsedSize() - sizeszGradeTips_PT;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_PT, sizeSzGradeTips_PT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// The cast to uint leaves the value unchanged here, because after the checks above it
			// lies between 1 and 128.
			if (VERSION_szGradeTips_FR <= cutVer)
			{
				int sizeSzGradeTips_FR = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_FR = destBuf.getUsedSize();
				int realCountszGradeTips_FR = TdrTypeUtil.cstrlen(szGradeTips_FR);
				if (realCountszGradeTips_FR >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_FR, realCountszGradeTips_FR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_FR = destBuf.getUsedSize() - sizeszGradeTips_FR;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_FR, sizeSzGradeTips_FR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// At cutVer 697, with every string empty and no awards, the record takes
			// 1+5+5+4+1+1+42+42+42+110 = 253 bytes, and this block accounts for 5 of them.
			if (VERSION_szGradeTips_DE <= cutVer)
			{
				int sizeSzGradeTips_DE = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_DE = destBuf.getUsedSize();
				int realCountszGradeTips_DE = TdrTypeUtil.cstrlen(szGradeTips_DE);
				if (realCountszGradeTips_DE >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_DE, realCountszGradeTips_DE);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_DE = destBuf.getUsedSize() - sizeszGradeTips_DE;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_DE, sizeSzGradeTips_DE);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// Because of the early returns, pack reports only the first failure: a too-long
			// szGradeTips_IT hides any problem in the _NL or _VI tips.
			if (VERSION_szGradeTips_IT <= cutVer)
			{
				int sizeSzGradeTips_IT = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_IT = destBuf.getUsedSize();
				int realCountszGradeTips_IT = TdrTypeUtil.cstrlen(szGradeTips_IT);
				if (realCountszGradeTips_IT >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_IT, realCountszGradeTips_IT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_IT = destBuf.getUsedSize() - sizeszGradeTips_IT;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_IT, sizeSzGradeTips_IT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// The suffixed strings are present or absent by cutVer alone; bAttendeeNum and
			// bReachAwardNum play no part in them.
			if (VERSION_szGradeTips_NL <= cutVer)
			{
				int sizeSzGradeTips_NL = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_NL = destBuf.getUsedSize();
				int realCountszGradeTips_NL = TdrTypeUtil.cstrlen(szGradeTips_NL);
				if (realCountszGradeTips_NL >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_NL, realCountszGradeTips_NL);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_NL = destBuf.getUsedSize() - sizeszGradeTips_NL;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_NL, sizeSzGradeTips_NL);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// Last field of the record. After this block succeeds, the buffer holds the full grade
			// in pack's order.
			if (VERSION_szGradeTips_VI <= cutVer)
			{
				int sizeSzGradeTips_VI = destBuf.getUsedSize();
				ret = destBuf.reserve(4);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeszGradeTips_VI = destBuf.getUsedSize();
				int realCountszGradeTips_VI = TdrTypeUtil.cstrlen(szGradeTips_VI);
				if (realCountszGradeTips_VI >= 128)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				ret = destBuf.writeCString(szGradeTips_VI, realCountszGradeTips_VI);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				ret = destBuf.writeUInt8((byte)0);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				int sizeUseszGradeTips_VI = destBuf.getUsedSize() - sizeszGradeTips_VI;
				ret = destBuf.writeUInt32((uint)sizeUseszGradeTips_VI, sizeSzGradeTips_VI);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			else
			{
			}
			// Reached only when every write and check succeeded, since each failure returned
			// earlier, so ret is TDR_NO_ERROR here.
			return ret;
		}

		/// <summary>
		/// Reads the record in pack's order into this instance's existing arrays. A field whose
		/// gate is not reached is not read and keeps its previous contents, whether constructor
		/// defaults or values from an earlier unpack. A failure returns at once, leaving earlier
		/// fields updated and later ones untouched.
		/// </summary>
		public TdrError.ErrorType unpack  (ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Same normalization as pack. Both sides must use the same cutVer, or the reader will
			// take, for example, ScoreParams bytes as the next field.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The first byte goes straight into bGradeID with no range check.
			ret = srcBuf.readUInt8(ref bGradeID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			uint sizeSzGradeName = 0;
			// The prefix pack wrote counts the content plus the terminator.
			ret = srcBuf.readUInt32(ref sizeSzGradeName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The prefix is widened to long to compare against the bytes still unread. A prefix of
			// 40 with 10 bytes left fails with TDR_ERR_SHORT_BUF_FOR_READ.
			if ((long)sizeSzGradeName > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// Capacity is the array's current length, 32 from the constructor, so a prefix of 33
			// is rejected before any bytes are copied.
			if ((int)sizeSzGradeName > szGradeName.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// A prefix of 0 cannot hold the terminator, so even an empty name must arrive as
			// prefix 1 with a single zero byte.
			if (1 > sizeSzGradeName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			// The index below is valid because the checks above keep the prefix between 1 and the
			// array length.
			ret = srcBuf.readCString(ref szGradeName, (int)sizeSzGradeName);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The last declared byte must be the terminator. "Gold" sent with prefix 4 and no zero
			// fails with TDR_ERR_STR_LEN_CONFLICT.
			if (szGradeName[sizeSzGradeName - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// This rejects a zero inside the declared length: prefix 5 carrying "Go", a zero, "d"
			// and a zero gives cstrlen 2, and 2 + 1 = 3 does not equal 5.
			int readCountszGradeName = TdrTypeUtil.cstrlen(szGradeName) + 1;
			if (sizeSzGradeName != readCountszGradeName)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// The tips string uses the same sequence against szGradeTips' 128-byte capacity.
			uint sizeSzGradeTips = 0;
			ret = srcBuf.readUInt32(ref sizeSzGradeTips);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if ((long)sizeSzGradeTips > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			// A prefix of 129 exceeds the array and fails even when the buffer holds that many
			// bytes.
			if ((int)sizeSzGradeTips > szGradeTips.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > sizeSzGradeTips)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref szGradeTips, (int)sizeSzGradeTips);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (szGradeTips[sizeSzGradeTips - 1] != 0)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int readCountszGradeTips = TdrTypeUtil.cstrlen(szGradeTips) + 1;
			if (sizeSzGradeTips != readCountszGradeTips)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// Read right after the tips string's bytes, matching pack's order.
			ret = srcBuf.readUInt32(ref dwNeedScore);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt8(ref bReachAwardNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// A count over 3 is rejected before any award is read, so astReachAwards is never
			// indexed past slot 2.
			if ((int)bReachAwardNum > 3)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Awards are read into the existing entries. With a count of 1, entries 1 and 2 keep
			// whatever they held before.
			for (int idx = 0; idx < bReachAwardNum; ++idx)
			{
				ret = astReachAwards[idx].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			// Read after the awards regardless of their count, as pack wrote it.
			ret = srcBuf.readUInt8(ref bAttendeeNum);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Consumes 42 bytes when cutVer is at least 302; otherwise ScoreParams is left as it
			// was.
			if (VERSION_ScoreParams <= cutVer)
			{
				for (int i = 0; i < 21; i++)
				{
					ret = srcBuf.readInt16(ref ScoreParams[i]);
					if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			else
			{
			}
			// With cutVer 308, PVPTicket is read here but PVPGold below is skipped.
			if (VERSION_PVPTicket <= cutVer)
			{
				for (int i = 0; i < 21; i++)
				{
					ret = srcBuf.readUInt16(ref PVPTicket[i]);
					if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			else
			{
			}
			// Last fixed-size table. Below cutVer 697, reading stops after it.
			if (VERSION_PVPGold <= cutVer)
			{
				for (int i = 0; i < 21; i++)
				{
					ret = srcBuf.readUInt16(ref PVPGold[i]);
					if (ret != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			else
			{
			}
			// At cutVer 697 the suffixed strings follow PVPGold, each checked like szGradeName.
			// Below that, this block and all following ones are skipped.
			if (VERSION_szGradeName_ZH <= cutVer)
			{
				uint sizeSzGradeName_ZH = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_ZH);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_ZH > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				// Capacity comes from szGradeName_ZH's current length, which is 32 from the
				// constructor.
				if ((int)sizeSzGradeName_ZH > szGradeName_ZH.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_ZH)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_ZH, (int)sizeSzGradeName_ZH);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_ZH[sizeSzGradeName_ZH - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_ZH = TdrTypeUtil.cstrlen(szGradeName_ZH) + 1;
				if (sizeSzGradeName_ZH != readCountszGradeName_ZH)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// This prefix is taken right after the _ZH name's bytes, so a _ZH name consumed with a
			// wrong length shifts where this prefix is read from.
			if (VERSION_szGradeName_EN <= cutVer)
			{
				uint sizeSzGradeName_EN = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_EN);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_EN > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_EN > szGradeName_EN.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_EN)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_EN, (int)sizeSzGradeName_EN);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_EN[sizeSzGradeName_EN - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_EN = TdrTypeUtil.cstrlen(szGradeName_EN) + 1;
				if (sizeSzGradeName_EN != readCountszGradeName_EN)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// A prefix of 6 followed by five non-zero bytes and a zero passes. A prefix of 6 whose
			// sixth byte is non-zero fails the terminator check.
			if (VERSION_szGradeName_RU <= cutVer)
			{
				uint sizeSzGradeName_RU = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_RU);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_RU > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_RU > szGradeName_RU.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_RU)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_RU, (int)sizeSzGradeName_RU);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_RU[sizeSzGradeName_RU - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_RU = TdrTypeUtil.cstrlen(szGradeName_RU) + 1;
				if (sizeSzGradeName_RU != readCountszGradeName_RU)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// A prefix of 0 is rejected with TDR_ERR_STR_LEN_TOO_SMALL, so an empty name must
			// arrive as prefix 1 with one zero byte, which is what pack emits for it.
			if (VERSION_szGradeName_TR <= cutVer)
			{
				uint sizeSzGradeName_TR = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_TR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_TR > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_TR > szGradeName_TR.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_TR)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_TR, (int)sizeSzGradeName_TR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_TR[sizeSzGradeName_TR - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_TR = TdrTypeUtil.cstrlen(szGradeName_TR) + 1;
				if (sizeSzGradeName_TR != readCountszGradeName_TR)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// The remaining-size test runs before the capacity test, so a huge prefix in a short
			// buffer reports TDR_ERR_SHORT_BUF_FOR_READ rather than TDR_ERR_STR_LEN_TOO_BIG.
			if (VERSION_szGradeName_ES <= cutVer)
			{
				uint sizeSzGradeName_ES = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_ES);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_ES > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_ES > szGradeName_ES.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_ES)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_ES, (int)sizeSzGradeName_ES);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_ES[sizeSzGradeName_ES - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_ES = TdrTypeUtil.cstrlen(szGradeName_ES) + 1;
				if (sizeSzGradeName_ES != readCountszGradeName_ES)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// After readCString, the terminator and cstrlen checks confine the accepted name to
			// exactly prefix-minus-one bytes.
			if (VERSION_szGradeName_PT <= cutVer)
			{
				uint sizeSzGradeName_PT = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_PT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_PT > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_PT > szGradeName_PT.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_PT)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_PT, (int)sizeSzGradeName_PT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_PT[sizeSzGradeName_PT - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_PT = TdrTypeUtil.cstrlen(szGradeName_PT) + 1;
				if (sizeSzGradeName_PT != readCountszGradeName_PT)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// The largest prefix accepted for a name array is 32, meaning 31 content bytes plus
			// the zero, which is also the largest value pack produces.
			if (VERSION_szGradeName_FR <= cutVer)
			{
				uint sizeSzGradeName_FR = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_FR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_FR > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_FR > szGradeName_FR.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_FR)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_FR, (int)sizeSzGradeName_FR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_FR[sizeSzGradeName_FR - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_FR = TdrTypeUtil.cstrlen(szGradeName_FR) + 1;
				if (sizeSzGradeName_FR != readCountszGradeName_FR)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// A failure here returns without reading the _IT, _NL or _VI names or any suffixed
			// tips, so those arrays stay as they were before the call.
			if (VERSION_szGradeName_DE <= cutVer)
			{
				uint sizeSzGradeName_DE = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_DE);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_DE > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_DE > szGradeName_DE.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_DE)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_DE, (int)sizeSzGradeName_DE);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_DE[sizeSzGradeName_DE - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_DE = TdrTypeUtil.cstrlen(szGradeName_DE) + 1;
				if (sizeSzGradeName_DE != readCountszGradeName_DE)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// The int cast passed to readCString is reached only after the remaining-size and
			// capacity checks have bounded the prefix.
			if (VERSION_szGradeName_IT <= cutVer)
			{
				uint sizeSzGradeName_IT = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_IT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_IT > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_IT > szGradeName_IT.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_IT)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_IT, (int)sizeSzGradeName_IT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_IT[sizeSzGradeName_IT - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_IT = TdrTypeUtil.cstrlen(szGradeName_IT) + 1;
				if (sizeSzGradeName_IT != readCountszGradeName_IT)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// Every name block checks for the same failures, so the error code alone does not tell
			// which suffixed name was malformed.
			if (VERSION_szGradeName_NL <= cutVer)
			{
				uint sizeSzGradeName_NL = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_NL);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_NL > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_NL > szGradeName_NL.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_NL)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_NL, (int)sizeSzGradeName_NL);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_NL[sizeSzGradeName_NL - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_NL = TdrTypeUtil.cstrlen(szGradeName_NL) + 1;
				if (sizeSzGradeName_NL != readCountszGradeName_NL)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// Last name. The reader moves straight on to szGradeTips_ZH, with no separator between
			// the two groups.
			if (VERSION_szGradeName_VI <= cutVer)
			{
				uint sizeSzGradeName_VI = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeName_VI);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeName_VI > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeName_VI > szGradeName_VI.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeName_VI)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeName_VI, (int)sizeSzGradeName_VI);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeName_VI[sizeSzGradeName_VI - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeName_VI = TdrTypeUtil.cstrlen(szGradeName_VI) + 1;
				if (sizeSzGradeName_VI != readCountszGradeName_VI)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// Tips arrays hold 128 bytes, so prefixes from 1 to 128 pass the size checks. Prefix
			// 101 carrying 100 non-zero bytes and a zero fills the first 101 bytes.
			if (VERSION_szGradeTips_ZH <= cutVer)
			{
				uint sizeSzGradeTips_ZH = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_ZH);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_ZH > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_ZH > szGradeTips_ZH.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_ZH)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_ZH, (int)sizeSzGradeTips_ZH);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_ZH[sizeSzGradeTips_ZH - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_ZH = TdrTypeUtil.cstrlen(szGradeTips_ZH) + 1;
				if (sizeSzGradeTips_ZH != readCountszGradeTips_ZH)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// A prefix that overstates the text, such as 8 for a 3-byte tip followed by zeros,
			// passes the last-byte test but fails the cstrlen comparison, because 3 + 1 = 4, not
			// 8.
			if (VERSION_szGradeTips_EN <= cutVer)
			{
				uint sizeSzGradeTips_EN = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_EN);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_EN > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_EN > szGradeTips_EN.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_EN)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_EN, (int)sizeSzGradeTips_EN);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_EN[sizeSzGradeTips_EN - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_EN = TdrTypeUtil.cstrlen(szGradeTips_EN) + 1;
				if (sizeSzGradeTips_EN != readCountszGradeTips_EN)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// Prefix 129 exceeds the 128-byte array and fails with TDR_ERR_STR_LEN_TOO_BIG.
			if (VERSION_szGradeTips_RU <= cutVer)
			{
				uint sizeSzGradeTips_RU = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_RU);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_RU > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_RU > szGradeTips_RU.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_RU)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_RU, (int)sizeSzGradeTips_RU);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_RU[sizeSzGradeTips_RU - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_RU = TdrTypeUtil.cstrlen(szGradeTips_RU) + 1;
				if (sizeSzGradeTips_RU != readCountszGradeTips_RU)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// Reading follows pack's order strictly, so the _TR tip is correct only if every
			// earlier suffixed string was consumed with its exact prefix.
			if (VERSION_szGradeTips_TR <= cutVer)
			{
				uint sizeSzGradeTips_TR = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_TR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_TR > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_TR > szGradeTips_TR.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_TR)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_TR, (int)sizeSzGradeTips_TR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_TR[sizeSzGradeTips_TR - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_TR = TdrTypeUtil.cstrlen(szGradeTips_TR) + 1;
				if (sizeSzGradeTips_TR != readCountszGradeTips_TR)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// Each rejection returns before later reads, so the only record of where reading
			// stopped is which fields were updated.
			if (VERSION_szGradeTips_ES <= cutVer)
			{
				uint sizeSzGradeTips_ES = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_ES);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_ES > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_ES > szGradeTips_ES.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_ES)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_ES, (int)sizeSzGradeTips_ES);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_ES[sizeSzGradeTips_ES - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_ES = TdrTypeUtil.cstrlen(szGradeTips_ES) + 1;
				if (sizeSzGradeTips_ES != readCountszGradeTips_ES)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// getLeftSize is called after this string's prefix has been consumed, so it measures
			// only the bytes available for the content.
			if (VERSION_szGradeTips_PT <= cutVer)
			{
				uint sizeSzGradeTips_PT = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_PT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_PT > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_PT > szGradeTips_PT.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_PT)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_PT, (int)sizeSzGradeTips_PT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_PT[sizeSzGradeTips_PT - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_PT = TdrTypeUtil.cstrlen(szGradeTips_PT) + 1;
				if (sizeSzGradeTips_PT != readCountszGradeTips_PT)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// szGradeTips_FR has its own array, so reading it cannot alter szGradeTips or any
			// other suffixed tips.
			if (VERSION_szGradeTips_FR <= cutVer)
			{
				uint sizeSzGradeTips_FR = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_FR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_FR > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_FR > szGradeTips_FR.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_FR)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_FR, (int)sizeSzGradeTips_FR);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_FR[sizeSzGradeTips_FR - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_FR = TdrTypeUtil.cstrlen(szGradeTips_FR) + 1;
				if (sizeSzGradeTips_FR != readCountszGradeTips_FR)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// The two conflict checks catch different faults: the last-byte test catches a missing
			// terminator, and the cstrlen test catches an early zero inside the declared length.
			if (VERSION_szGradeTips_DE <= cutVer)
			{
				uint sizeSzGradeTips_DE = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_DE);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_DE > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_DE > szGradeTips_DE.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_DE)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_DE, (int)sizeSzGradeTips_DE);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_DE[sizeSzGradeTips_DE - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_DE = TdrTypeUtil.cstrlen(szGradeTips_DE) + 1;
				if (sizeSzGradeTips_DE != readCountszGradeTips_DE)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// At cutVer 697 this is the twentieth suffixed string. With every earlier one empty,
			// 19 × 5 = 95 bytes of suffixed strings have been consumed before it.
			if (VERSION_szGradeTips_IT <= cutVer)
			{
				uint sizeSzGradeTips_IT = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_IT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_IT > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_IT > szGradeTips_IT.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_IT)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_IT, (int)sizeSzGradeTips_IT);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_IT[sizeSzGradeTips_IT - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_IT = TdrTypeUtil.cstrlen(szGradeTips_IT) + 1;
				if (sizeSzGradeTips_IT != readCountszGradeTips_IT)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// If the buffer ends inside this block, the prefix read or the remaining-size check
			// returns an error and szGradeTips_VI is not read.
			if (VERSION_szGradeTips_NL <= cutVer)
			{
				uint sizeSzGradeTips_NL = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_NL);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_NL > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_NL > szGradeTips_NL.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_NL)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_NL, (int)sizeSzGradeTips_NL);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_NL[sizeSzGradeTips_NL - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_NL = TdrTypeUtil.cstrlen(szGradeTips_NL) + 1;
				if (sizeSzGradeTips_NL != readCountszGradeTips_NL)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// Final field. Success here means the bytes matched pack's layout for the given cutVer
			// all the way through.
			if (VERSION_szGradeTips_VI <= cutVer)
			{
				uint sizeSzGradeTips_VI = 0;
				ret = srcBuf.readUInt32(ref sizeSzGradeTips_VI);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if ((long)sizeSzGradeTips_VI > srcBuf.getLeftSize())
				{
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if ((int)sizeSzGradeTips_VI > szGradeTips_VI.GetLength(0))
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (1 > sizeSzGradeTips_VI)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
				ret = srcBuf.readCString(ref szGradeTips_VI, (int)sizeSzGradeTips_VI);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
				if (szGradeTips_VI[sizeSzGradeTips_VI - 1] != 0)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				int readCountszGradeTips_VI = TdrTypeUtil.cstrlen(szGradeTips_VI) + 1;
				if (sizeSzGradeTips_VI != readCountszGradeTips_VI)
				{
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
			}
			else
			{
			}
			// Reached only when every read and check succeeded, so ret is TDR_NO_ERROR here.
			return ret;
		}
	}
}
