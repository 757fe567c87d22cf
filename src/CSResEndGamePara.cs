/*
 * Converts an end-of-game result message between this object's public fields and TDR byte buffers.
 * pack writes the fields in declaration order, and unpack reads them back in the same order, so
 * both methods and any peer must agree on order and on the cut version. Fields added in later
 * layouts are gated by their VERSION_ constants: below that cut, pack omits them and unpack sets
 * them to their defaults. Variable-length parts are a count byte followed by that many elements
 * taken from arrays the constructor preallocates. Optional structs follow a flag byte and are
 * present only when that byte equals 1.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResEndGamePara
	{
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// This is the largest layout version this class handles. A requested cut of zero, or any
		/// cut above this value, is treated as this value by both pack and unpack.
		/// </summary>
		public static readonly uint CURRVERSION = 692;
		public PromptInfo stResultInfo;
		public byte bHasFriendChallengeResult;
		public FriendChallengeResult stFriendChallengeResult;
		public uint dwFlag;
		public byte bLevelUpAwardNum;
		/// <summary>
		/// A fixed array of five slots. Only the first bLevelUpAwardNum entries go on the wire;
		/// pack ignores the rest and unpack leaves them untouched.
		/// </summary>
		public AwardInfo[] astLevelUpAward;
		public uint dwConsumedGold;
		public uint dwCurGold;
		public byte bUpdatedTaskNum;
		/// <summary>
		/// Eighty preallocated slots, matching the limit that pack and unpack check against
		/// bUpdatedTaskNum.
		/// </summary>
		public TaskInfo[] astUpdatedTaskInfo;
		public ulong ullPreExp;
		public ulong ullCurExp;
		public uint dwSingleGameTaskBonusGold;
		public byte bSingleGameTaskBonusScoreRatio;
		public byte bSingleGameTaskBonusExpRatio;
		public byte bNextSingleGameBonusTaskType;
		public uint dwNextSingleGameBonusTaskThreshold;
		public uint dwNextSingleGameBonusTaskAwardGold;
		public byte bNextSingleGameBonusTaskScoreRatio;
		public byte bNextSingleGameBonusTaskExpRatio;
		public uint dwFinalScore;
		public uint dwFinalGold;
		public AchievementArray stUpdatedAchievement;
		public ulong ullBaseExp;
		public uint dwBaseScore;
		public uint dwBaseGold;
		public byte bQQVipExpAward;
		public byte bVipExpAward;
		/// <summary>
		/// Each VERSION_ constant names the lowest cut at which the field just above it is
		/// serialized. For example, a cut of 100 includes the treasure box fields (77) but not
		/// wLatestUnlockedStationID (120) or anything after it.
		/// </summary>
		public static readonly uint VERSION_bVipExpAward = 7;
		public byte bVipGoldAward;
		public static readonly uint VERSION_bVipGoldAward = 7;
		public byte bVipScoreAward;
		public static readonly uint VERSION_bVipScoreAward = 7;
		public byte bWXCUUExpAward;
		public static readonly uint VERSION_bWXCUUExpAward = 7;
		public uint dwMatchID;
		public static readonly uint VERSION_dwMatchID = 26;
		public DataVersion stPVPMatchVersion;
		public static readonly uint VERSION_stPVPMatchVersion = 49;
		public byte bHasTreasureBoxAward;
		public static readonly uint VERSION_bHasTreasureBoxAward = 77;
		public AwardInfo stTreasureBoxAward;
		public static readonly uint VERSION_stTreasureBoxAward = 77;
		public ushort wLatestUnlockedStationID;
		public static readonly uint VERSION_wLatestUnlockedStationID = 120;
		public byte bRankScoreType;
		public static readonly uint VERSION_bRankScoreType = 132;
		public uint dwRankScore;
		public static readonly uint VERSION_dwRankScore = 132;
		public byte bJewelStoneBoxNum;
		public static readonly uint VERSION_bJewelStoneBoxNum = 177;
		/// <summary>
		/// The count and its array share version 177, so they appear on the wire together. The same
		/// pairing holds for the other count and array pairs below (251, 276, 340).
		/// </summary>
		public AwardInfo[] astJewelStoneBoxAward;
		public static readonly uint VERSION_astJewelStoneBoxAward = 177;
		public byte bStarRate;
		public static readonly uint VERSION_bStarRate = 213;
		public byte bRMVehicleNum;
		public static readonly uint VERSION_bRMVehicleNum = 251;
		public RMEachVehicleResInfo[] astRMEachVehicleResInfo;
		public static readonly uint VERSION_astRMEachVehicleResInfo = 251;
		public byte bSweepTicketBoxNum;
		public static readonly uint VERSION_bSweepTicketBoxNum = 276;
		public AwardInfo[] astSweepTicketBoxAward;
		public static readonly uint VERSION_astSweepTicketBoxAward = 276;
		public byte bVehicleFragBoxNum;
		public static readonly uint VERSION_bVehicleFragBoxNum = 340;
		public AwardInfo[] astVehicleFragBoxAward;
		public static readonly uint VERSION_astVehicleFragBoxAward = 340;
		public ulong ullEnlareFinalScore;
		public static readonly uint VERSION_ullEnlareFinalScore = 692;
		/// <summary>
		/// Allocates every nested struct and every array slot up front, so pack and unpack can call
		/// into them by index without null checks. The array lengths here (5, 80, 5, 4, 3, 5) must
		/// stay equal to the count limits tested in pack and unpack.
		/// </summary>
		public CSResEndGamePara()
		{
			stResultInfo = new PromptInfo();
			stFriendChallengeResult = new FriendChallengeResult();
			astLevelUpAward = new AwardInfo[5];
			for (int i = 0; i < 5; ++i)
			{
				astLevelUpAward[i]=new AwardInfo();
			}
			astUpdatedTaskInfo = new TaskInfo[80];
			for (int i = 0; i < 80; ++i)
			{
				astUpdatedTaskInfo[i]=new TaskInfo();
			}
			stUpdatedAchievement = new AchievementArray();
			stPVPMatchVersion = new DataVersion();
			stTreasureBoxAward = new AwardInfo();
			astJewelStoneBoxAward = new AwardInfo[5];
			for (int i = 0; i < 5; ++i)
			{
				astJewelStoneBoxAward[i]=new AwardInfo();
			}
			astRMEachVehicleResInfo = new RMEachVehicleResInfo[4];
			for (int i = 0; i < 4; ++i)
			{
				astRMEachVehicleResInfo[i]=new RMEachVehicleResInfo();
			}
			astSweepTicketBoxAward = new AwardInfo[3];
			for (int i = 0; i < 3; ++i)
			{
				astSweepTicketBoxAward[i]=new AwardInfo();
			}
			astVehicleFragBoxAward = new AwardInfo[5];
			for (int i = 0; i < 5; ++i)
			{
				astVehicleFragBoxAward[i]=new AwardInfo();
			}
		}
		/// <summary>
		/// Returns success without touching any field, so it does not reset this message.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		/// <summary>
		/// Writes the message into destBuf at the given cut and returns TDR_NO_ERROR or the first
		/// failing status. Before calling, every count field must be within its array's limit, and
		/// each flag must be 1 exactly when its struct should be sent.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Clamps the cut: 0 or anything above 692 becomes 692, so callers can pass 0 for the
			// full layout. The resulting value is handed to every nested pack, so child structs
			// cut the same way.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Any failure from this point on returns at once and leaves in destBuf whatever bytes
			// were already written. The caller sees only the error code.
			iRet = stResultInfo.pack(ref  destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bHasFriendChallengeResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Only the exact value 1 includes the struct. A flag of 0, 2 or any other value writes
			// nothing for it, and unpack applies the same test to the byte it reads.
			if (1==bHasFriendChallengeResult)
			{
				iRet = stFriendChallengeResult.pack(ref  destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.writeUInt32(dwFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count byte is written before its bound is checked, so a count above 5 fails
			// after that byte is already in the buffer.
			iRet = destBuf.writeUInt8(bLevelUpAwardNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// This bound keeps the loop inside the five preallocated slots. For example, a count
			// of 6 returns TDR_ERR_REFER_SURPASS_COUNT instead of indexing past the array.
			if (5 < bLevelUpAwardNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i=0;i<bLevelUpAwardNum;++i)
			{
				iRet = astLevelUpAward[i].pack(ref  destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.writeUInt32(dwConsumedGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwCurGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bUpdatedTaskNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The upper limit of 80 matches the length of astUpdatedTaskInfo; a byte count alone
			// could reach 255.
			if (80 < bUpdatedTaskNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i=0;i<bUpdatedTaskNum;++i)
			{
				iRet = astUpdatedTaskInfo[i].pack(ref  destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = destBuf.writeUInt64(ullPreExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt64(ullCurExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwSingleGameTaskBonusGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bSingleGameTaskBonusScoreRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bSingleGameTaskBonusExpRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bNextSingleGameBonusTaskType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwNextSingleGameBonusTaskThreshold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwNextSingleGameBonusTaskAwardGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bNextSingleGameBonusTaskScoreRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bNextSingleGameBonusTaskExpRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwFinalScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwFinalGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The achievement struct is always present, with no flag and no version gate.
			iRet = stUpdatedAchievement.pack(ref  destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt64(ullBaseExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwBaseScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwBaseGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bQQVipExpAward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// From here on every field is version-gated. The thresholds never decrease in
			// declaration order, so, apart from the flag-dependent box, any cut writes a prefix of
			// these optional fields.
			if (VERSION_bVipExpAward <= cutVer)
			{
				iRet = destBuf.writeUInt8(bVipExpAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_bVipGoldAward <= cutVer)
			{
				iRet = destBuf.writeUInt8(bVipGoldAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_bVipScoreAward <= cutVer)
			{
				iRet = destBuf.writeUInt8(bVipScoreAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_bWXCUUExpAward <= cutVer)
			{
				iRet = destBuf.writeUInt8(bWXCUUExpAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_dwMatchID <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwMatchID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_stPVPMatchVersion <= cutVer)
			{
				iRet = stPVPMatchVersion.pack(ref  destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_bHasTreasureBoxAward <= cutVer)
			{
				iRet = destBuf.writeUInt8(bHasTreasureBoxAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// The box struct needs both the version and a flag of exactly 1. With a cut below 77,
			// neither the flag nor the box is written.
			if ((VERSION_stTreasureBoxAward <= cutVer) && (1==bHasTreasureBoxAward))
			{
				iRet = stTreasureBoxAward.pack(ref  destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_wLatestUnlockedStationID <= cutVer)
			{
				iRet = destBuf.writeUInt16(wLatestUnlockedStationID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_bRankScoreType <= cutVer)
			{
				iRet = destBuf.writeUInt8(bRankScoreType);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_dwRankScore <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwRankScore);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_bJewelStoneBoxNum <= cutVer)
			{
				iRet = destBuf.writeUInt8(bJewelStoneBoxNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_astJewelStoneBoxAward <= cutVer)
			{
				// The bound is checked only inside the version gate. At cuts below 177, a
				// bJewelStoneBoxNum above 5 is neither written nor rejected.
				if (5 < bJewelStoneBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bJewelStoneBoxNum;++i)
				{
					iRet = astJewelStoneBoxAward[i].pack(ref  destBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			if (VERSION_bStarRate <= cutVer)
			{
				iRet = destBuf.writeUInt8(bStarRate);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_bRMVehicleNum <= cutVer)
			{
				iRet = destBuf.writeUInt8(bRMVehicleNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// A limit of 4 matches the four preallocated vehicle entries.
			if (VERSION_astRMEachVehicleResInfo <= cutVer)
			{
				if (4 < bRMVehicleNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bRMVehicleNum;++i)
				{
					iRet = astRMEachVehicleResInfo[i].pack(ref  destBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			if (VERSION_bSweepTicketBoxNum <= cutVer)
			{
				iRet = destBuf.writeUInt8(bSweepTicketBoxNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			// A limit of 3, the smallest array here, so a count of 4 fails at this check.
			if (VERSION_astSweepTicketBoxAward <= cutVer)
			{
				if (3 < bSweepTicketBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bSweepTicketBoxNum;++i)
				{
					iRet = astSweepTicketBoxAward[i].pack(ref  destBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			if (VERSION_bVehicleFragBoxNum <= cutVer)
			{
				iRet = destBuf.writeUInt8(bVehicleFragBoxNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_astVehicleFragBoxAward <= cutVer)
			{
				if (5 < bVehicleFragBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bVehicleFragBoxNum;++i)
				{
					iRet = astVehicleFragBoxAward[i].pack(ref  destBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			// This is the newest field, and it is present only at the full cut of 692.
			if (VERSION_ullEnlareFinalScore <= cutVer)
			{
				iRet = destBuf.writeUInt64(ullEnlareFinalScore);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}
		/// <summary>
		/// Fills this object from srcBuf in exactly the order pack writes, at the same cut. On
		/// failure, fields read so far stay changed and the remaining fields keep their older
		/// values.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Uses the same clamping as pack. Reading at a different cut from the sender shifts
			// every later field to the wrong offset.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = stResultInfo.unpack(ref  srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bHasFriendChallengeResult);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// If the flag is not 1, stFriendChallengeResult keeps whatever it held before this
			// call.
			if (1==bHasFriendChallengeResult)
			{
				iRet = stFriendChallengeResult.unpack(ref  srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readUInt32(ref  dwFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bLevelUpAwardNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count is stored in the field before this check, so on failure bLevelUpAwardNum
			// holds the rejected value.
			if (5 < bLevelUpAwardNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Only the first count slots are overwritten. Later slots keep data from any earlier
			// unpack into this object.
			for (int i=0;i<bLevelUpAwardNum;++i)
			{
				iRet = astLevelUpAward[i].unpack(ref  srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readUInt32(ref  dwConsumedGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwCurGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bUpdatedTaskNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (80 < bUpdatedTaskNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i=0;i<bUpdatedTaskNum;++i)
			{
				iRet = astUpdatedTaskInfo[i].unpack(ref  srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			iRet = srcBuf.readUInt64(ref  ullPreExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref  ullCurExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwSingleGameTaskBonusGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bSingleGameTaskBonusScoreRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bSingleGameTaskBonusExpRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bNextSingleGameBonusTaskType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwNextSingleGameBonusTaskThreshold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwNextSingleGameBonusTaskAwardGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bNextSingleGameBonusTaskScoreRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bNextSingleGameBonusTaskExpRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwFinalScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwFinalGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = stUpdatedAchievement.unpack(ref  srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref  ullBaseExp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwBaseScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwBaseGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref  bQQVipExpAward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// When a field's version is above the cut, it is set to its default instead of being
			// read. Scalar fields therefore carry no stale values when one object is reused for
			// messages of different versions.
			if (VERSION_bVipExpAward <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bVipExpAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bVipExpAward = default(byte);
			}
			if (VERSION_bVipGoldAward <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bVipGoldAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bVipGoldAward = default(byte);
			}
			if (VERSION_bVipScoreAward <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bVipScoreAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bVipScoreAward = default(byte);
			}
			if (VERSION_bWXCUUExpAward <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bWXCUUExpAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bWXCUUExpAward = default(byte);
			}
			if (VERSION_dwMatchID <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref  dwMatchID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				dwMatchID = default(uint);
			}
			if (VERSION_stPVPMatchVersion <= cutVer)
			{
				iRet = stPVPMatchVersion.unpack(ref  srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				// Below version 49 the struct is not read; its construct() is called in place of
				// reading it.
				iRet=stPVPMatchVersion.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			if (VERSION_bHasTreasureBoxAward <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bHasTreasureBoxAward);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bHasTreasureBoxAward = default(byte);
			}
			// At a cut of 77 or more, the box is read only when the flag byte is 1. Otherwise the
			// box object keeps its previous contents.
			if (VERSION_stTreasureBoxAward <= cutVer)
			{
				if (1==bHasTreasureBoxAward)
				{
					iRet = stTreasureBoxAward.unpack(ref  srcBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			else
			{
				if (1==bHasTreasureBoxAward)
				{
					iRet=stTreasureBoxAward.construct();
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			if (VERSION_wLatestUnlockedStationID <= cutVer)
			{
				iRet = srcBuf.readUInt16(ref  wLatestUnlockedStationID);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				wLatestUnlockedStationID = default(ushort);
			}
			if (VERSION_bRankScoreType <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bRankScoreType);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bRankScoreType = default(byte);
			}
			if (VERSION_dwRankScore <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref  dwRankScore);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				dwRankScore = default(uint);
			}
			if (VERSION_bJewelStoneBoxNum <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bJewelStoneBoxNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bJewelStoneBoxNum = default(byte);
			}
			// The count limit is enforced on both sides of the version gate, checked before any
			// element is touched.
			if (VERSION_astJewelStoneBoxAward <= cutVer)
			{
				if (5 < bJewelStoneBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bJewelStoneBoxNum;++i)
				{
					iRet = astJewelStoneBoxAward[i].unpack(ref  srcBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			else
			{
				if (5 < bJewelStoneBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bJewelStoneBoxNum;++i)
				{
					iRet=astJewelStoneBoxAward[i].construct();
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			if (VERSION_bStarRate <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bStarRate);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bStarRate = default(byte);
			}
			if (VERSION_bRMVehicleNum <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bRMVehicleNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bRMVehicleNum = default(byte);
			}
			// This uses the same limit of 4 as pack, checked before any element is read.
			if (VERSION_astRMEachVehicleResInfo <= cutVer)
			{
				if (4 < bRMVehicleNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bRMVehicleNum;++i)
				{
					iRet = astRMEachVehicleResInfo[i].unpack(ref  srcBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			else
			{
				if (4 < bRMVehicleNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bRMVehicleNum;++i)
				{
					iRet=astRMEachVehicleResInfo[i].construct();
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			if (VERSION_bSweepTicketBoxNum <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bSweepTicketBoxNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bSweepTicketBoxNum = default(byte);
			}
			if (VERSION_astSweepTicketBoxAward <= cutVer)
			{
				if (3 < bSweepTicketBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bSweepTicketBoxNum;++i)
				{
					iRet = astSweepTicketBoxAward[i].unpack(ref  srcBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			else
			{
				if (3 < bSweepTicketBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bSweepTicketBoxNum;++i)
				{
					iRet=astSweepTicketBoxAward[i].construct();
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			if (VERSION_bVehicleFragBoxNum <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref  bVehicleFragBoxNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				bVehicleFragBoxNum = default(byte);
			}
			if (VERSION_astVehicleFragBoxAward <= cutVer)
			{
				if (5 < bVehicleFragBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bVehicleFragBoxNum;++i)
				{
					iRet = astVehicleFragBoxAward[i].unpack(ref  srcBuf,cutVer);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			else
			{
				if (5 < bVehicleFragBoxNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i=0;i<bVehicleFragBoxNum;++i)
				{
					iRet=astVehicleFragBoxAward[i].construct();
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					{
						return iRet;
					}
				}
			}
			// This is the last field. At cuts below 692 it is zeroed, and the method returns the
			// status of the last step, which is success when this point is reached.
			if (VERSION_ullEnlareFinalScore <= cutVer)
			{
				iRet = srcBuf.readUInt64(ref  ullEnlareFinalScore);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				ullEnlareFinalScore = default(ulong);
			}
			return iRet;
		}
	}
}
