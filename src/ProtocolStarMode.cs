/*
 * Defines game configuration and start-game messages that are copied field by field to and from
 * TDR byte buffers. Each class has a parameterless constructor that allocates every nested object
 * and fixed-capacity array, `construct()` to reset values, `pack` to write fields in a fixed order
 * and `unpack` to read them back in that same order. Every `pack`/`unpack` first normalises
 * `cutVer`: 0 or anything above CURRVERSION becomes CURRVERSION, and anything below BASEVERSION
 * fails. Fields added later are gated by VERSION_ constants. Nested objects receive the normalised
 * `cutVer`, so one version number governs the whole tree. Variable-length arrays go on the wire as
 * a one-byte count followed by that many elements.
 */
using tsf4g_tdr_csharp;
using Protocol;
namespace Protocol
{
///
///SingleStarModeCfg
///
public class SingleStarModeCfg
{
	/// <summary>
	/// Scalar fields are written as fixed-width integers: `dw` fields as 4 bytes, `t` fields as 8
	/// bytes and `b` fields as 1 byte.
	/// </summary>
	public uint dwID;
	public ulong tBeginTime;
	public ulong tEndTime;
	public byte[] szTitle;
	public byte[] szURL;
	public byte bScoreMethod;
	public uint dwFormationID;
	public byte bNPCCarLevel;
	public uint dwEnableOpts;
	public JudgeConds stEndConds;
	public JudgeConds stWinConds;
	public byte bLogicCfgNum;
	public LogicCfg[] astLogicCfgs;
	public byte bLevelNum;
	public StarLevelCfg[] astLevelCfgs;
	/// <summary>
	/// Preallocates fixed capacities: 128-byte string buffers, 5 LogicCfg slots and 4 StarLevelCfg
	/// slots. `bLogicCfgNum` and `bLevelNum` say how many slots are in use, so `pack` and `unpack`
	/// never allocate or resize anything.
	/// </summary>
	public SingleStarModeCfg()
	{
		szTitle = new byte[128];
		szURL = new byte[128];
		stEndConds = new JudgeConds();
		stWinConds = new JudgeConds();
		astLogicCfgs = new LogicCfg[5];
		for(int i=0;i<5;i++)
		{
			astLogicCfgs[i] = new LogicCfg();
		}
		astLevelCfgs = new StarLevelCfg[4];
		for(int i=0;i<4;i++)
		{
			astLevelCfgs[i] = new StarLevelCfg();
		}
	}
	/// <summary>
	/// Accepted version window for this class: a normalised `cutVer` must lie between 190 and 340
	/// inclusive.
	/// </summary>
	public static readonly uint BASEVERSION = 190;
	public static readonly uint CURRVERSION = 340;
	/// <summary>
	/// Zeroes the scalars and both counts, then calls `construct()` on both JudgeConds and on every
	/// slot of both arrays. It stops at the first nested error and returns it.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		dwID = 0;
		tBeginTime = 0;
		tEndTime = 0;
		bScoreMethod = 0;
		dwFormationID = 0;
		bNPCCarLevel = 0;
		dwEnableOpts = 0;
		// The `do { } while (false)` block lets each `break` jump straight to the single `return`
		// with the failing error code.
		do
		{
			iRet = stEndConds.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stWinConds.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			bLogicCfgNum = 0;
			// This `break` leaves only the `for` loop, so the same test is repeated after the loop
			// to leave the enclosing block.
			for(int i=0;i<5;++i)
			{
				iRet = astLogicCfgs[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			bLevelNum = 0;
			for(int i=0;i<4;++i)
			{
				iRet = astLevelCfgs[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
		} while (false);
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			// Example: `cutVer` 0 or 500 becomes 340, 250 is used unchanged, and 100 returns
			// TDR_ERR_CUTVER_TOO_SMALL before anything is written.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			iRet = destBuf.writeUInt32(dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt64(tBeginTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt64(tEndTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Length-prefixed string: records the offset of a 4-byte slot and reserves it. It then
			// writes the text plus a 0 terminator and finally overwrites the slot with the byte
			// count measured after the slot. Example: "Race" gives a `cstrlen` of 4, writes 5
			// bytes, and the prefix becomes 5.
			int ret_szTitle = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			int buffer_szTitle = destBuf.getUsedSize();
			{
			int len_szTitle = TdrTypeUtil.cstrlen(szTitle);
			// The text must leave room for its terminator inside the 128-byte buffer, so a length
			// of 128 or more is rejected.
			if (len_szTitle >= 128)
			{
				iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				break;
			}
			iRet = destBuf.writeCString(szTitle, len_szTitle);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt8((byte)0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			// The count is measured from the buffer position after the reserved slot, so it covers
			// the text and terminator but not the 4 prefix bytes.
			int iUsedSize_szTitle = destBuf.getUsedSize() - buffer_szTitle;
			iRet = destBuf.writeUInt32((uint)(iUsedSize_szTitle), ret_szTitle);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Same reserve-write-backfill sequence as the title, for the second 128-byte string.
			int ret_szURL = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			int buffer_szURL = destBuf.getUsedSize();
			{
			int len_szURL = TdrTypeUtil.cstrlen(szURL);
			if (len_szURL >= 128)
			{
				iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				break;
			}
			iRet = destBuf.writeCString(szURL, len_szURL);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt8((byte)0);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			int iUsedSize_szURL = destBuf.getUsedSize() - buffer_szURL;
			iRet = destBuf.writeUInt32((uint)(iUsedSize_szURL), ret_szURL);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt8(bScoreMethod);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt32(dwFormationID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt8(bNPCCarLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt32(dwEnableOpts);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Both condition blocks are packed with the already normalised `cutVer`, not the
			// caller's raw value.
			iRet = stEndConds.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stWinConds.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// The count byte is written before its range check, so a count above 5 returns
			// TDR_ERR_REFER_SURPASS_COUNT after that byte is already in the buffer.
			iRet = destBuf.writeUInt8(bLogicCfgNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			if (5 < bLogicCfgNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			// Only the first `bLogicCfgNum` slots are written; slots beyond the count never reach
			// the wire.
			for (int i = 0; i < bLogicCfgNum; i++)
			{
				iRet = astLogicCfgs[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Same count-then-elements layout as the logic configs, with a capacity of 4.
			iRet = destBuf.writeUInt8(bLevelNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			if (4 < bLevelNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bLevelNum; i++)
			{
				iRet = astLevelCfgs[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
		} while (false);
		return iRet;
	}
	/// <summary>
	/// Reads fields in exactly the order `pack` writes them; any change to the field order in one
	/// method must be matched in the other.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			// Each read stores its value straight into the field, so a failure part-way leaves
			// earlier fields overwritten and later ones unchanged.
			iRet = srcBuf.readUInt32(ref dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt64(ref tBeginTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt64(ref tEndTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// The prefix read here is the string's byte count including its terminator, as written
			// by `pack`.
			uint uiUsedSize_szTitle = 0;
			iRet = srcBuf.readUInt32(ref uiUsedSize_szTitle);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			do
			{
				// The prefix must fit in the bytes left in the buffer, must fit the 128-byte
				// array, and must be at least 1 so there is room for the terminator.
				if (uiUsedSize_szTitle > srcBuf.getLeftSize())
				{
					iRet = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				if (uiUsedSize_szTitle > szTitle.GetLength(0))
				{
					iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					break;
				}
				if (1 > uiUsedSize_szTitle)
				{
					iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
				// Only `uiUsedSize_szTitle` bytes are copied, so any bytes past that in `szTitle`
				// keep what they held before.
				iRet = srcBuf.readCString(ref szTitle, (int)uiUsedSize_szTitle);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
				// check value of hidden terminator for performance sake
				if (0 != szTitle[uiUsedSize_szTitle - 1])
				{
					iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				// Check unpacked data length and given length match or not
				int len_szTitle = TdrTypeUtil.cstrlen(szTitle) + 1;
				if (uiUsedSize_szTitle != len_szTitle)
				{
					iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
			}while(false);
			// Errors set inside the inner `do` block only leave that block, so they are rechecked
			// here to leave the outer one.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Same prefix validation for the second string, against the 128-byte size of `szURL`.
			uint uiUsedSize_szURL = 0;
			iRet = srcBuf.readUInt32(ref uiUsedSize_szURL);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			do
			{
				if (uiUsedSize_szURL > srcBuf.getLeftSize())
				{
					iRet = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
					break;
				}
				if (uiUsedSize_szURL > szURL.GetLength(0))
				{
					iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
					break;
				}
				if (1 > uiUsedSize_szURL)
				{
					iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
					break;
				}
				iRet = srcBuf.readCString(ref szURL, (int)uiUsedSize_szURL);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
				// check value of hidden terminator for performance sake
				if (0 != szURL[uiUsedSize_szURL - 1])
				{
					iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
				// Check unpacked data length and given length match or not
				int len_szURL = TdrTypeUtil.cstrlen(szURL) + 1;
				if (uiUsedSize_szURL != len_szURL)
				{
					iRet = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
					break;
				}
			}while(false);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt8(ref bScoreMethod);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt32(ref dwFormationID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt8(ref bNPCCarLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt32(ref dwEnableOpts);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stEndConds.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stWinConds.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt8(ref bLogicCfgNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// The count is checked before the loop so indexing stays within the 5-slot array.
			// Example: a count byte of 6 fails here without reading any element.
			if (5 < bLogicCfgNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bLogicCfgNum; i++)
			{
				iRet = astLogicCfgs[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt8(ref bLevelNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Same guard for the 4 level slots.
			if (4 < bLevelNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bLevelNum; i++)
			{
				iRet = astLevelCfgs[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
		} while (false);
		return iRet;
	}
}
///
///StarScoreParam
///
public class StarScoreParam
{
	/// <summary>
	/// Six 4-byte values written in declaration order. BASEVERSION equals CURRVERSION, so any
	/// normalised `cutVer` above 224 is clamped back to 224, and anything below 224 is rejected.
	/// </summary>
	public uint dwComboParam1;
	public uint dwComboParam2;
	public uint dwComboParam3;
	public uint dwNitroParam1;
	public uint dwNitroParam2;
	public uint dwNitroParam3;
	public StarScoreParam()
	{
	}
	public static readonly uint BASEVERSION = 224;
	public static readonly uint CURRVERSION = 224;
	/// <summary>
	/// Returns success without changing any field, so the six values keep whatever they held.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			iRet = destBuf.writeUInt32(dwComboParam1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt32(dwComboParam2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt32(dwComboParam3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt32(dwNitroParam1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt32(dwNitroParam2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt32(dwNitroParam3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
		} while (false);
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			iRet = srcBuf.readUInt32(ref dwComboParam1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt32(ref dwComboParam2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt32(ref dwComboParam3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt32(ref dwNitroParam1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt32(ref dwNitroParam2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt32(ref dwNitroParam3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
		} while (false);
		return iRet;
	}
}
///
///StarModeCfg
///
public class StarModeCfg
{
	/// <summary>
	/// `bNum` is how many of the 10 `astCfg` slots are in use. `stScoreParam` is on the wire only
	/// when `cutVer` is at least 224.
	/// </summary>
	public byte bNum;
	public SingleStarModeCfg[] astCfg;
	public StarScoreParam stScoreParam;
	public StarModeCfg()
	{
		// Allocates 10 SingleStarModeCfg objects up front, each with its own nested arrays as set
		// up by its constructor.
		astCfg = new SingleStarModeCfg[10];
		for(int i=0;i<10;i++)
		{
			astCfg[i] = new SingleStarModeCfg();
		}
		stScoreParam = new StarScoreParam();
	}
	public static readonly uint BASEVERSION = 190;
	public static readonly uint CURRVERSION = 340;
	public static readonly uint VERSION_stScoreParam = 224;
	/// <summary>
	/// Resets the count and constructs every one of the 10 slots, not just the first `bNum`, then
	/// the score parameters.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		bNum = 0;
		do
		{
			for(int i=0;i<10;++i)
			{
				iRet = astCfg[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stScoreParam.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
		} while (false);
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			iRet = destBuf.writeUInt8(bNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// A count above 10 fails after the count byte has been written; otherwise only the
			// first `bNum` configs are packed.
			if (10 < bNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bNum; i++)
			{
				iRet = astCfg[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Version gate: with a `cutVer` from 190 to 223 the score parameters are left out. For
			// example, `cutVer` 200 writes only the count and the configs.
			if (VERSION_stScoreParam <= cutVer)
			{
			iRet = stScoreParam.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
		} while (false);
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			iRet = srcBuf.readUInt8(ref bNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			if (10 < bNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bNum; i++)
			{
				// Each element gets this class's normalised `cutVer`, which falls within
				// SingleStarModeCfg's own 190–340 window.
				iRet = astCfg[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// The condition matches the one in `pack`, so a reader using the same `cutVer` as the
			// writer consumes exactly the bytes written.
			if (VERSION_stScoreParam <= cutVer)
			{
			iRet = stScoreParam.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			else
			{
			// For older versions `construct()` is called instead of reading. For StarScoreParam it
			// changes nothing, so the six values keep their previous contents.
			iRet = stScoreParam.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
		} while (false);
		return iRet;
	}
}
///
///RelayResStartGameVehicleInfo
///
public class RelayResStartGameVehicleInfo
{
	/// <summary>
	/// Holds nested physics and combo blocks, up to 10 skills, a jewel skill block, and up to 20
	/// eight-byte instance IDs counted by `bWorkJewelNum`. `bIsMasterCar` and `bCarRate` exist from
	/// version 251.
	/// </summary>
	public VehiclePhyParam stVehiclePhyParam;
	public ComboModeCfg stComboModeCfg;
	public byte bVehicleSkillNum;
	public VehicleSkill[] astVehicleSkill;
	public JewelStoneSkillInfo stJewelStoneSkillInfo;
	public byte bWorkJewelNum;
	public ulong[] WordJewelInstanceID;
	public byte bIsMasterCar;
	public byte bCarRate;
	/// <summary>
	/// Allocates 10 VehicleSkill objects and a 20-element `ulong` array, which the counts index
	/// into during `pack`/`unpack`.
	/// </summary>
	public RelayResStartGameVehicleInfo()
	{
		stVehiclePhyParam = new VehiclePhyParam();
		stComboModeCfg = new ComboModeCfg();
		astVehicleSkill = new VehicleSkill[10];
		for(int i=0;i<10;i++)
		{
			astVehicleSkill[i] = new VehicleSkill();
		}
		stJewelStoneSkillInfo = new JewelStoneSkillInfo();
		WordJewelInstanceID = new ulong[20];
	}
	/// <summary>
	/// Version window 237 to 546. Nested objects are handed the normalised value and apply their
	/// own windows.
	/// </summary>
	public static readonly uint BASEVERSION = 237;
	public static readonly uint CURRVERSION = 546;
	public static readonly uint VERSION_bIsMasterCar = 251;
	public static readonly uint VERSION_bCarRate = 251;
	/// <summary>
	/// Returns success without resetting any field or nested object.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			iRet = stVehiclePhyParam.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stComboModeCfg.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt8(bVehicleSkillNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// The skill count is checked after its byte is written and before any element is
			// indexed, limiting it to the 10 preallocated slots.
			if (10 < bVehicleSkillNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bVehicleSkillNum; i++)
			{
				iRet = astVehicleSkill[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stJewelStoneSkillInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = destBuf.writeUInt8(bWorkJewelNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Each counted ID is written directly as 8 bytes, with no nested pack call; the limit
			// matches the 20-element array.
			if (20 < bWorkJewelNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bWorkJewelNum; i++)
			{
				iRet = destBuf.writeUInt64(WordJewelInstanceID[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Both trailing bytes share version 251. With a `cutVer` from 237 to 250, neither byte
			// is written.
			if (VERSION_bIsMasterCar <= cutVer)
			{
			iRet = destBuf.writeUInt8(bIsMasterCar);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			if (VERSION_bCarRate <= cutVer)
			{
			iRet = destBuf.writeUInt8(bCarRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
		} while (false);
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			iRet = stVehiclePhyParam.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stComboModeCfg.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// Same count-check-then-loop pattern as `pack`, reading skills into the preallocated
			// slots.
			iRet = srcBuf.readUInt8(ref bVehicleSkillNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			if (10 < bVehicleSkillNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bVehicleSkillNum; i++)
			{
				iRet = astVehicleSkill[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = stJewelStoneSkillInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			iRet = srcBuf.readUInt8(ref bWorkJewelNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			if (20 < bWorkJewelNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bWorkJewelNum; i++)
			{
				// Reads each ID directly into its array slot by reference; IDs past the count keep
				// their old values.
				iRet = srcBuf.readUInt64(ref WordJewelInstanceID[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// When the field is absent for the given version, it is set to 0 rather than left with
			// its previous value.
			if (VERSION_bIsMasterCar <= cutVer)
			{
			iRet = srcBuf.readUInt8(ref bIsMasterCar);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			else
			bIsMasterCar = 0;
			if (VERSION_bCarRate <= cutVer)
			{
			iRet = srcBuf.readUInt8(ref bCarRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			else
			bCarRate = 0;
		} while (false);
		return iRet;
	}
}
///
///RelayResStartGameInfo
///
public class RelayResStartGameInfo
{
	/// <summary>
	/// Up to 4 vehicle entries counted by `bVehicleNum`, then a team skill count and up to 10 team
	/// skills, which exist only from version 248.
	/// </summary>
	public byte bVehicleNum;
	public RelayResStartGameVehicleInfo[] astVehicleInfoArray;
	public byte bTeamSkillNum;
	public VehicleSkill[] astTeamSkillInfo;
	/// <summary>
	/// Allocates 4 vehicle entries, each of which allocates its own skills and ID array, plus 10
	/// team skill slots.
	/// </summary>
	public RelayResStartGameInfo()
	{
		astVehicleInfoArray = new RelayResStartGameVehicleInfo[4];
		for(int i=0;i<4;i++)
		{
			astVehicleInfoArray[i] = new RelayResStartGameVehicleInfo();
		}
		astTeamSkillInfo = new VehicleSkill[10];
		for(int i=0;i<10;i++)
		{
			astTeamSkillInfo[i] = new VehicleSkill();
		}
	}
	public static readonly uint BASEVERSION = 237;
	public static readonly uint CURRVERSION = 546;
	public static readonly uint VERSION_bTeamSkillNum = 248;
	public static readonly uint VERSION_astTeamSkillInfo = 248;
	/// <summary>
	/// Returns success without touching either count or any element.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			iRet = destBuf.writeUInt8(bVehicleNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// The vehicle count is limited to the 4 preallocated entries. The check comes after
			// the count byte is written.
			if (4 < bVehicleNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bVehicleNum; i++)
			{
				iRet = astVehicleInfoArray[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			// The count and the array are gated separately but at the same version, so for any
			// `cutVer` both are written or neither is.
			if (VERSION_bTeamSkillNum <= cutVer)
			{
			iRet = destBuf.writeUInt8(bTeamSkillNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			if (VERSION_astTeamSkillInfo <= cutVer)
			{
			if (10 < bTeamSkillNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			// If an element fails, `break` leaves the loop and nothing else follows it in the
			// block, so the method still returns that error.
			for (int i = 0; i < bTeamSkillNum; i++)
			{
				iRet = astTeamSkillInfo[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			}
		} while (false);
		return iRet;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				iRet = TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				break;
			}
			// Vehicle entries are read with the normalised `cutVer`; each applies its own 237–546
			// window.
			iRet = srcBuf.readUInt8(ref bVehicleNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			if (4 < bVehicleNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bVehicleNum; i++)
			{
				iRet = astVehicleInfoArray[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			if (VERSION_bTeamSkillNum <= cutVer)
			{
			iRet = srcBuf.readUInt8(ref bTeamSkillNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			else
			bTeamSkillNum = 0;
			if (VERSION_astTeamSkillInfo <= cutVer)
			{
			// Limits the team skill count read from the buffer to the 10 preallocated slots before
			// any element is unpacked.
			if (10 < bTeamSkillNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bTeamSkillNum; i++)
			{
				iRet = astTeamSkillInfo[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				break;
			}
			else{
			// Reached only below version 248, where `bTeamSkillNum` was just set to 0. The check
			// therefore passes and the loop constructs no elements.
			if (10 < bTeamSkillNum)
			{
				iRet = TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				break;
			}
			for (int i = 0; i < bTeamSkillNum; i++)
			{
				iRet = astTeamSkillInfo[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					break;
			}
			}
		} while (false);
		return iRet;
	}
}
}
