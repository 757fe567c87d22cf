/*
 * Converts a player's publicly visible profile to and from a TDR byte buffer, with fields added
 * over numbered versions. pack writes each field in declaration order to a TdrWriteBuf, and unpack
 * reads the fields back from a TdrReadBuf in the same order and at the same widths. Each method
 * stops at the first result other than TDR_NO_ERROR and returns it. Both take a cutVer that picks
 * the layout: zero or anything above CURRVERSION means 687, and a field guarded by a VERSION_
 * constant is present only when cutVer reaches that constant. The writer and the reader must
 * therefore agree on cutVer. The two strings travel as a four-byte length followed by their bytes
 * and a zero terminator, and nested records encode themselves with the same cutVer.
 */
namespace Protocol
{
    using System;



    using tsf4g_tdr_csharp;

    /// <summary>
    /// Each instance is one mutable record: pack only reads its fields, and unpack overwrites them
    /// in place. A reused instance therefore keeps any value that a new unpack does not touch, such
    /// as szPrivacyFlag bytes past the new count. The fields up to bVipLevel are encoded for every
    /// accepted cutVer. Each later field has a matching VERSION_ constant and appears only from
    /// that version on.
    /// </summary>
    public class PlayerVisibleBaseInfo
    {
        /// <summary>
        /// stID is packed first and unpacked first, so it opens every encoded record. Its own pack
        /// and unpack receive the same normalized cutVer as this record.
        /// </summary>
        public PlayerID stID;
        /// <summary>
        /// szName is a fixed 128-byte zero-terminated buffer. pack refuses a measured length of 128
        /// or more. unpack accepts an encoded length from 1 up to the array's length. The longest
        /// name that survives a round trip is therefore 127 bytes plus its terminator, encoded with
        /// a length of 128.
        /// </summary>
        public byte[] szName;
        public byte bGender;
        public uint dwMaxSingleGameScoreVehicleThisWeek;
        public uint dwMaxSingleGameScoreThisWeek;
        /// <summary>
        /// szPlayerPotraitURL follows the same rules as szName, but with a 512-byte buffer. At most
        /// 511 bytes may come before the terminator, and the encoded length must lie between 1 and
        /// the array's length.
        /// </summary>
        public byte[] szPlayerPotraitURL;
        public uint dwMaxSingleGameMileage;
        public ushort wMaxSingleGameChaCount;
        public ushort wMaxSingleGameDriftCount;
        public uint dwMaxSingleGameScore;
        public uint dwMaxSingleGameCoinCount;
        public uint dwSingleGameCount;
        /// <summary>
        /// bPrivacyFlagLen says how many leading bytes of szPrivacyFlag are on the wire. pack and
        /// unpack both refuse any value above 2, which is the length of szPrivacyFlag. With a count
        /// of 1, only szPrivacyFlag[0] is written or read, and szPrivacyFlag[1] is left as it was.
        /// </summary>
        public byte bPrivacyFlagLen;
        /// <summary>
        /// szPrivacyFlag has no length prefix or terminator of its own. Its encoded width is
        /// exactly bPrivacyFlagLen bytes, anywhere from 0 to 2.
        /// </summary>
        public byte[] szPrivacyFlag;
        /// <summary>
        /// ullExp is the first 64-bit value in the record. It follows the privacy bytes, whose
        /// count varies from 0 to 2, so its offset from the start of the record is not fixed.
        /// </summary>
        public ulong ullExp;
        /// <summary>
        /// stAchievementArray is encoded by its own pack and unpack with the same cutVer. Its size
        /// on the wire depends on that type, and every field after it shifts with that size.
        /// </summary>
        public AchievementArray stAchievementArray;
        public uint dwLastResetWeekRecordTime;
        public byte bLanguage;
        public byte bCountry;
        public uint dwMaxSingleGameScoreVehicleLastWeek;
        public uint dwMaxSingleGameScoreLastWeek;
        public uint dwWeekGoldCrownCount;
        public uint dwWeekSilverCrownCount;
        public uint dwWeekBronzeCrownCount;
        public uint dwLastLoginTime;
        /// <summary>
        /// stVehicleRefitDisplayInfo is a nested record like stAchievementArray. It has no VERSION_
        /// constant, so it is encoded for every accepted cutVer.
        /// </summary>
        public VehicleRefitArray stVehicleRefitDisplayInfo;
        public uint dwTotalGameTime;
        /// <summary>
        /// bVipLevel is the last field without a version guard. Every field declared after it is
        /// gated by a VERSION_ constant, in both pack and unpack.
        /// </summary>
        public byte bVipLevel;
        /// <summary>
        /// dwCurRacerID is the first versioned field and is present from cutVer 5. When unpack runs
        /// with a lower cutVer, it sets this field to 0 instead of reading four bytes.
        /// </summary>
        public uint dwCurRacerID;
        /// <summary>
        /// Both daily report records start at version 7. Below that, pack writes nothing for them,
        /// and unpack calls their construct methods instead of reading.
        /// </summary>
        public PlayerDailyReportData stYesPlayerDailyReportData;
        public PlayerDailyReportData stTodayPlayerDailyReportData;
        /// <summary>
        /// dwMatchHonor, bMatchHonorTitleID and stPlayerMatchRecordArray all share version 23. A
        /// cutVer of 23 or more carries all three, and a lower cutVer carries none of them.
        /// </summary>
        public uint dwMatchHonor;
        public byte bMatchHonorTitleID;
        public PlayerMatchRecordArray stPlayerMatchRecordArray;
        /// <summary>
        /// The two DFModeVisibleInfo records share version 70. They are encoded in declaration
        /// order, this week first and then last week.
        /// </summary>
        public DFModeVisibleInfo stThisWeekDFModeVisibleInfo;
        public DFModeVisibleInfo stLastWeekDFModeVisibleInfo;
        public uint dwCurWeaponID;
        public uint dwLatestUnlockedStationID;
        public uint dwJewelCombatValue;
        public StarModeRecord stStarModeRecord;
        public VehicleJewelInfoArray stVehicleJewelInfoArray;
        public byte bNobleLevel;
        public RelayModeRecord stRelayModeRecord;
        public ushort wMaxSingleGameConPerfectComboCount;
        public ushort wMaxSingleGamePerfectComboCount;
        public MultiPVPRecord stMultiPVPRecord;
        public uint dwGuildID;
        public ulong ullDriftExp;
        public byte bDriftNobleLevel;
        public DriftWorldCombatInfo stDriftWorldCombatInfo;
        /// <summary>
        /// The three 64-bit score fields arrive in two steps: the first two from version 684, and
        /// the last-week value only from 687. A cutVer of 684, 685 or 686 therefore carries two of
        /// them, and 687 carries all three.
        /// </summary>
        public ulong ullEnlareMaxSingleGameScoreThisWeek;
        public ulong ullEnlareMaxSingleGameScore;
        public ulong ullEnlareMaxSingleGameScoreLastWeek;
        /* constructor */
        public PlayerVisibleBaseInfo()
        {
            // Every reference field is allocated here because pack and unpack call members on them
            // without null checks. Setting one of them to null makes a later pack or unpack throw
            // a NullReferenceException.
            stID = new PlayerID();
            // This 128 matches the literal 128 in pack's length check. unpack instead checks
            // against szName.GetLength(0), so an array of a different size would change only the
            // read limit.
            szName = new byte[128];
            // This size matches the literal 512 in pack's URL check, in the same way that szName's
            // size matches its check.
            szPlayerPotraitURL = new byte[512];
            // The array holds two bytes, which is the same limit that pack and unpack compare
            // bPrivacyFlagLen against.
            szPrivacyFlag = new byte[2];
            stAchievementArray = new AchievementArray();
            stVehicleRefitDisplayInfo = new VehicleRefitArray();
            stYesPlayerDailyReportData = new PlayerDailyReportData();
            stTodayPlayerDailyReportData = new PlayerDailyReportData();
            stPlayerMatchRecordArray = new PlayerMatchRecordArray();
            stThisWeekDFModeVisibleInfo = new DFModeVisibleInfo();
            stLastWeekDFModeVisibleInfo = new DFModeVisibleInfo();
            stStarModeRecord = new StarModeRecord();
            stVehicleJewelInfoArray = new VehicleJewelInfoArray();
            stRelayModeRecord = new RelayModeRecord();
            stMultiPVPRecord = new MultiPVPRecord();
            stDriftWorldCombatInfo = new DriftWorldCombatInfo();
        }
        /// <summary>
        /// BASEVERSION and CURRVERSION bound cutVer. Before using cutVer, both methods map 0, or
        /// any value above 687, to CURRVERSION.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 687;
        /// <summary>
        /// Each VERSION_ constant is the first cutVer at which its field is on the wire. When
        /// cutVer is below it, pack skips the field and unpack gives it a default. The constants
        /// never decrease along the field order, from 5 up to 687. Any cutVer therefore selects a
        /// leading run of the versioned fields and never a field with gaps before it.
        /// </summary>
        public static readonly uint VERSION_dwCurRacerID = 5;
        public static readonly uint VERSION_stYesPlayerDailyReportData = 7;
        public static readonly uint VERSION_stTodayPlayerDailyReportData = 7;
        public static readonly uint VERSION_dwMatchHonor = 23;
        public static readonly uint VERSION_bMatchHonorTitleID = 23;
        public static readonly uint VERSION_stPlayerMatchRecordArray = 23;
        public static readonly uint VERSION_stThisWeekDFModeVisibleInfo = 70;
        public static readonly uint VERSION_stLastWeekDFModeVisibleInfo = 70;
        public static readonly uint VERSION_dwCurWeaponID = 82;
        public static readonly uint VERSION_dwLatestUnlockedStationID = 111;
        public static readonly uint VERSION_dwJewelCombatValue = 186;
        public static readonly uint VERSION_stStarModeRecord = 201;
        public static readonly uint VERSION_stVehicleJewelInfoArray = 204;
        public static readonly uint VERSION_bNobleLevel = 241;
        public static readonly uint VERSION_stRelayModeRecord = 252;
        public static readonly uint VERSION_wMaxSingleGameConPerfectComboCount = 258;
        public static readonly uint VERSION_wMaxSingleGamePerfectComboCount = 258;
        public static readonly uint VERSION_stMultiPVPRecord = 270;
        /// <summary>
        /// dwGuildID starts at 500. For example, a cutVer of 300 ends the versioned part after
        /// stMultiPVPRecord, at version 270. dwGuildID and every field after it are then left to
        /// unpack's defaults.
        /// </summary>
        public static readonly uint VERSION_dwGuildID = 500;
        public static readonly uint VERSION_ullDriftExp = 609;
        public static readonly uint VERSION_bDriftNobleLevel = 616;
        public static readonly uint VERSION_stDriftWorldCombatInfo = 629;
        public static readonly uint VERSION_ullEnlareMaxSingleGameScoreThisWeek = 684;
        public static readonly uint VERSION_ullEnlareMaxSingleGameScore = 684;
        public static readonly uint VERSION_ullEnlareMaxSingleGameScoreLastWeek = 687;
        /// <summary>
        /// construct only reports success and leaves every field as it is. When a nested record's
        /// version is above cutVer, unpack calls that record's own construct, not this one.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /* pack macro */
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            // pack appends this record to destBuf. It returns TDR_NO_ERROR, or the first error
            // from a write or from a nested pack. It returns at that point, so any bytes already
            // appended stay in destBuf together with a length slot that may not yet be filled.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer is a by-value parameter, so this normalization does not change the caller's
            // variable. Examples: 0 becomes 687, 900 becomes 687, and 300 stays 300. The adjusted
            // value is also the one passed to every nested pack below.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // stID is written before any string or counter, so the reader meets the ID first.
            iRet = stID.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /*pack refer element start*/
            int sizePos_szName = destBuf.getUsedSize();
            // sizePos_szName saves the offset where the four-byte slot starts, before reserve
            // moves the used size past it. The back-fill further down writes to this saved offset,
            // not to the current end of the buffer.
            iRet = destBuf.reserve(sizeof(System.UInt32));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The four bytes just reserved at sizePos_szName are the length slot for szName. Its value
            // is only known after the string is written, so it is filled in below. beginPos_szName
            // marks where the counted bytes begin, which is after the slot, so the slot does not
            // count itself.
            int beginPos_szName = destBuf.getUsedSize();
            int len_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName);
            // This allows at most 127 characters, because the terminator written below must
            // also fit in the 128 bytes that unpack will accept. Note the >=: a string of exactly
            // 128 characters, with no zero byte, is rejected.
            if (len_szName >= 128)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // writeCString is given len_szName explicitly, and the terminator is written next as a
            // separate byte. For the three-byte name "Ann", the counted region is therefore 3 + 1
            // = 4 bytes.
            iRet = destBuf.writeCString(szName, len_szName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8((System.Byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /*calc size of custom indicator*/
            int size_szName = destBuf.getUsedSize() - beginPos_szName;
            // size_szName covers the string and its terminator but not the slot. For "Ann" the
            // slot receives 4, although 8 bytes were appended in total: 4 for the slot and 4 for
            // the string.
            iRet = destBuf.writeUInt32((System.UInt32)(size_szName), sizePos_szName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /*pack refer element stop*/

            iRet = destBuf.writeUInt8(bGender);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The fixed-width numbers follow with no tags or padding. The reader relies only on
            // their order and width: here four bytes, then four more.
            iRet = destBuf.writeUInt32(dwMaxSingleGameScoreVehicleThisWeek);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwMaxSingleGameScoreThisWeek);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /*pack refer element start*/
            int sizePos_szPlayerPotraitURL = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(System.UInt32));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // This is the same reserve-then-back-fill layout as szName. The slot at sizePos_szPlayerPotraitURL
            // receives the byte count measured from beginPos_szPlayerPotraitURL, covering the URL and its
            // terminator.
            int beginPos_szPlayerPotraitURL = destBuf.getUsedSize();
            int len_szPlayerPotraitURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPlayerPotraitURL);
            // A 511-byte URL passes this check and is sent as 512 bytes with its terminator, which
            // is the most unpack accepts for a 512-byte szPlayerPotraitURL. A length of 512 or
            // more is refused after the four-byte slot has already been reserved.
            if (len_szPlayerPotraitURL >= 512)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szPlayerPotraitURL, len_szPlayerPotraitURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8((System.Byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /*calc size of custom indicator*/
            int size_szPlayerPotraitURL = destBuf.getUsedSize() - beginPos_szPlayerPotraitURL;
            iRet = destBuf.writeUInt32((System.UInt32)(size_szPlayerPotraitURL), sizePos_szPlayerPotraitURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            /*pack refer element stop*/

            iRet = destBuf.writeUInt32(dwMaxSingleGameMileage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The two 16-bit counters take two bytes each. Changing a field's width here without
            // the matching read in unpack would shift every later field.
            iRet = destBuf.writeUInt16(wMaxSingleGameChaCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt16(wMaxSingleGameDriftCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwMaxSingleGameScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwMaxSingleGameCoinCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwSingleGameCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The count byte is written even when it is 0, so the reader always knows how many
            // flag bytes follow.
            iRet = destBuf.writeUInt8(bPrivacyFlagLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            // szPrivacyFlag holds only 2 bytes, so a larger count is refused before the loop
            // indexes past the array. The count has already been written above, so on this
            // error the buffer holds a partial record and should be discarded.
            if (2 < bPrivacyFlagLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // When bPrivacyFlagLen is 0, the loop writes nothing and ullExp follows the count byte
            // directly.
            for (int i=0; i<bPrivacyFlagLen; ++i)
            {
                iRet = destBuf.writeUInt8(szPrivacyFlag[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.writeUInt64(ullExp);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Each nested record receives the already normalized cutVer, so one cutVer trims the
            // whole tree of records consistently.
            iRet = stAchievementArray.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwLastResetWeekRecordTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(bLanguage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(bCountry);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwMaxSingleGameScoreVehicleLastWeek);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwMaxSingleGameScoreLastWeek);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwWeekGoldCrownCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwWeekSilverCrownCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwWeekBronzeCrownCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwLastLoginTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // This nested record has no version guard, so its bytes are present for every cutVer,
            // between dwLastLoginTime and dwTotalGameTime.
            iRet = stVehicleRefitDisplayInfo.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32(dwTotalGameTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // This is the last write made for every cutVer. Each block below is wrapped in its own
            // version test.
            iRet = destBuf.writeUInt8(bVipLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /*pack custom element start*/
            if (VERSION_dwCurRacerID <= cutVer)
            {
                // Below version 5, nothing is written for dwCurRacerID because pack has no else
                // branch. The record simply continues with the next field whose version qualifies,
                // or ends.
                iRet = destBuf.writeUInt32(dwCurRacerID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stYesPlayerDailyReportData <= cutVer)
            {
                // The nested daily reports are written through their own pack only when cutVer
                // reaches 7. Both reports share that threshold.
                iRet = stYesPlayerDailyReportData.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stTodayPlayerDailyReportData <= cutVer)
            {
                iRet = stTodayPlayerDailyReportData.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_dwMatchHonor <= cutVer)
            {
                // At cutVer 22 this block and the next two are skipped. At 23 all three add their
                // bytes: four, then one, then whatever stPlayerMatchRecordArray encodes.
                iRet = destBuf.writeUInt32(dwMatchHonor);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_bMatchHonorTitleID <= cutVer)
            {
                iRet = destBuf.writeUInt8(bMatchHonorTitleID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stPlayerMatchRecordArray <= cutVer)
            {
                iRet = stPlayerMatchRecordArray.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stThisWeekDFModeVisibleInfo <= cutVer)
            {
                // This week is written before last week, and unpack reads them in the same order.
                // Swapping these two blocks in only one of the methods would load each record into
                // the other's field.
                iRet = stThisWeekDFModeVisibleInfo.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stLastWeekDFModeVisibleInfo <= cutVer)
            {
                iRet = stLastWeekDFModeVisibleInfo.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_dwCurWeaponID <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwCurWeaponID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_dwLatestUnlockedStationID <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwLatestUnlockedStationID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_dwJewelCombatValue <= cutVer)
            {
                // dwJewelCombatValue adds four bytes from version 186. Records packed with a
                // cutVer from 111 to 185 end their scalar run at dwLatestUnlockedStationID.
                iRet = destBuf.writeUInt32(dwJewelCombatValue);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stStarModeRecord <= cutVer)
            {
                iRet = stStarModeRecord.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stVehicleJewelInfoArray <= cutVer)
            {
                iRet = stVehicleJewelInfoArray.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_bNobleLevel <= cutVer)
            {
                // bNobleLevel is a single byte from version 241. It sits between the two nested
                // records stVehicleJewelInfoArray and stRelayModeRecord.
                iRet = destBuf.writeUInt8(bNobleLevel);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stRelayModeRecord <= cutVer)
            {
                iRet = stRelayModeRecord.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_wMaxSingleGameConPerfectComboCount <= cutVer)
            {
                // Both combo counters share version 258, so they are either both present or both
                // absent, as four bytes in total.
                iRet = destBuf.writeUInt16(wMaxSingleGameConPerfectComboCount);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_wMaxSingleGamePerfectComboCount <= cutVer)
            {
                iRet = destBuf.writeUInt16(wMaxSingleGamePerfectComboCount);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stMultiPVPRecord <= cutVer)
            {
                iRet = stMultiPVPRecord.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_dwGuildID <= cutVer)
            {
                // Example: with cutVer 300 the last block that writes is stMultiPVPRecord at 270.
                // This block and every later one are skipped.
                iRet = destBuf.writeUInt32(dwGuildID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_ullDriftExp <= cutVer)
            {
                // ullDriftExp and the three score values at the end take eight bytes each. They
                // are the widest scalars in the versioned part.
                iRet = destBuf.writeUInt64(ullDriftExp);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_bDriftNobleLevel <= cutVer)
            {
                iRet = destBuf.writeUInt8(bDriftNobleLevel);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_stDriftWorldCombatInfo <= cutVer)
            {
                iRet = stDriftWorldCombatInfo.pack(ref destBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_ullEnlareMaxSingleGameScoreThisWeek <= cutVer)
            {
                // For a cutVer from 684 to 686, the record ends with
                // ullEnlareMaxSingleGameScoreThisWeek and ullEnlareMaxSingleGameScore. The
                // last-week value needs 687.
                iRet = destBuf.writeUInt64(ullEnlareMaxSingleGameScoreThisWeek);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_ullEnlareMaxSingleGameScore <= cutVer)
            {
                iRet = destBuf.writeUInt64(ullEnlareMaxSingleGameScore);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            /*pack custom element start*/
            if (VERSION_ullEnlareMaxSingleGameScoreLastWeek <= cutVer)
            {
                // Only a cutVer of exactly 687 reaches this write, since 0 and anything above 687
                // were mapped to 687 at the top.
                iRet = destBuf.writeUInt64(ullEnlareMaxSingleGameScoreLastWeek);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*pack custom element stop*/

            return iRet;
        }
        /* unpack macro */
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // unpack reads into this instance in the order and at the widths that pack wrote. It
            // needs the cutVer the writer used: a record packed at 687 and read at 684 leaves its
            // last eight bytes unread, and the reverse asks for eight bytes more than the record
            // holds. On the first error it returns, leaving the fields read so far overwritten and
            // the rest as they were.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // This is the same normalization as in pack, so passing 0 on both sides gives matching
            // layouts.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stID.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /*unpack refer element start*/
            uint size_szName = (uint)0;
            // The value read here is the slot that pack back-filled: the name's byte count plus
            // its terminator, which is 4 for "Ann".
            iRet = srcBuf.readUInt32(ref size_szName);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A corrupted length larger than the remaining input, such as 4000 with 100 bytes
            // left, fails here before anything is read into szName.
            if (size_szName > (uint)srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // The limit is szName's actual length, 128 as allocated. An encoded size of 128,
            // meaning 127 bytes plus the terminator, is the largest accepted.
            if (size_szName > (uint)(szName.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A length of zero is refused, because even an empty name carries its terminator and
            // must be at least 1. This check also keeps the terminator index below from becoming -1.
            if ((uint)1 > size_szName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // The whole counted region, terminator included, is read. The next byte in srcBuf is
            // therefore bGender, as pack wrote it.
            iRet = srcBuf.readCString(ref szName, (int)(size_szName));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last counted byte must be the terminator. For a size of 4, this check looks at
            // szName[3].
            if (0 != szName[(int)(size_szName) - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Together with the terminator check, this requires the measured string length plus
            // one to equal the encoded size. A size-4 region holding "Ann" and its zero gives 3 +
            // 1 = 4 and passes. A region that measures shorter than its encoded size is rejected
            // as a conflict.
            int realSize_szName = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szName) + 1;
            if (size_szName != (uint)(realSize_szName))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            /*unpack refer element stop*/

            iRet = srcBuf.readUInt8(ref bGender);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMaxSingleGameScoreVehicleThisWeek);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMaxSingleGameScoreThisWeek);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /*unpack refer element start*/
            uint size_szPlayerPotraitURL = (uint)0;
            // The URL length is read and checked the same way as the name: first against the
            // remaining input, then against szPlayerPotraitURL's length of 512, then against the
            // minimum of 1.
            iRet = srcBuf.readUInt32(ref size_szPlayerPotraitURL);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (size_szPlayerPotraitURL > (uint)srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if (size_szPlayerPotraitURL > (uint)(szPlayerPotraitURL.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            // A URL length of at least 1 is required for the terminator. This check also keeps the
            // terminator index below non-negative.
            if ((uint)1 > size_szPlayerPotraitURL)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szPlayerPotraitURL, (int)(size_szPlayerPotraitURL));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // For a size of 512, the largest accepted, this tests szPlayerPotraitURL[511], which
            // is the last byte of the array.
            if (0 != szPlayerPotraitURL[(int)(size_szPlayerPotraitURL) - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // A mismatch between the measured URL length and the encoded one is reported as
            // TDR_ERR_STR_LEN_CONFLICT, the same code used for a missing terminator.
            int realSize_szPlayerPotraitURL = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szPlayerPotraitURL) + 1;
            if (size_szPlayerPotraitURL != (uint)(realSize_szPlayerPotraitURL))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            /*unpack refer element stop*/

            iRet = srcBuf.readUInt32(ref dwMaxSingleGameMileage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wMaxSingleGameChaCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wMaxSingleGameDriftCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMaxSingleGameScore);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMaxSingleGameCoinCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwSingleGameCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The count byte is read before the flags it describes, mirroring pack.
            iRet = srcBuf.readUInt8(ref bPrivacyFlagLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The limit of 2 is the same as in pack and is checked before the loop, so
            // szPrivacyFlag[i] never goes past index 1. On this error, bPrivacyFlagLen already
            // holds the rejected value.
            if (2 < bPrivacyFlagLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only bPrivacyFlagLen bytes are read. With a count of 1, the second flag byte keeps
            // whatever it held before this call.
            for (int i=0; i<bPrivacyFlagLen; ++i)
            {
                iRet = srcBuf.readUInt8(ref szPrivacyFlag[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt64(ref ullExp);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Nested records consume their own bytes from srcBuf. The read position after this
            // call therefore depends entirely on stAchievementArray's encoding.
            iRet = stAchievementArray.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLastResetWeekRecordTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bLanguage);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bCountry);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMaxSingleGameScoreVehicleLastWeek);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwMaxSingleGameScoreLastWeek);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwWeekGoldCrownCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwWeekSilverCrownCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwWeekBronzeCrownCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwLastLoginTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // As in pack, this nested record is always read, between dwLastLoginTime and
            // dwTotalGameTime.
            iRet = stVehicleRefitDisplayInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwTotalGameTime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // This is the last field read for every cutVer. Each field below is either read or
            // given a default, depending on cutVer.
            iRet = srcBuf.readUInt8(ref bVipLevel);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            /*unpack custom element start*/
            if (VERSION_dwCurRacerID <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCurRacerID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                // Below version 5 the field is set to 0 rather than left alone. An instance reused
                // across versions therefore does not keep a value from an earlier unpack.
                dwCurRacerID = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stYesPlayerDailyReportData <= cutVer)
            {
                iRet = stYesPlayerDailyReportData.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                // For a nested record, the older-version path calls construct instead of assigning
                // a value. Any error construct reports stops unpack, just like a read error.
                iRet = stYesPlayerDailyReportData.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stTodayPlayerDailyReportData <= cutVer)
            {
                iRet = stTodayPlayerDailyReportData.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                iRet = stTodayPlayerDailyReportData.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_dwMatchHonor <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwMatchHonor);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                // A scalar that cutVer does not reach is set to 0 in this branch, while a nested
                // record goes through its construct. That rule holds for every versioned field
                // down to the end.
                dwMatchHonor = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_bMatchHonorTitleID <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bMatchHonorTitleID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                bMatchHonorTitleID = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stPlayerMatchRecordArray <= cutVer)
            {
                iRet = stPlayerMatchRecordArray.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                iRet = stPlayerMatchRecordArray.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stThisWeekDFModeVisibleInfo <= cutVer)
            {
                iRet = stThisWeekDFModeVisibleInfo.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                // When cutVer is below 70, both weekly records take this construct path, and no
                // bytes are consumed for them.
                iRet = stThisWeekDFModeVisibleInfo.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stLastWeekDFModeVisibleInfo <= cutVer)
            {
                iRet = stLastWeekDFModeVisibleInfo.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                iRet = stLastWeekDFModeVisibleInfo.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_dwCurWeaponID <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCurWeaponID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                // From cutVer 23 up to 81, the record ends its scalar fields before dwCurWeaponID,
                // and this branch gives it 0.
                dwCurWeaponID = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_dwLatestUnlockedStationID <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwLatestUnlockedStationID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                dwLatestUnlockedStationID = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_dwJewelCombatValue <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwJewelCombatValue);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                dwJewelCombatValue = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stStarModeRecord <= cutVer)
            {
                iRet = stStarModeRecord.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                // stStarModeRecord is read only from version 201. Below that it is constructed,
                // and srcBuf stays at the same position.
                iRet = stStarModeRecord.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stVehicleJewelInfoArray <= cutVer)
            {
                iRet = stVehicleJewelInfoArray.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                iRet = stVehicleJewelInfoArray.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_bNobleLevel <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bNobleLevel);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                bNobleLevel = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stRelayModeRecord <= cutVer)
            {
                iRet = stRelayModeRecord.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                iRet = stRelayModeRecord.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_wMaxSingleGameConPerfectComboCount <= cutVer)
            {
                iRet = srcBuf.readUInt16(ref wMaxSingleGameConPerfectComboCount);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                // The two combo counters default together, since they share version 258.
                wMaxSingleGameConPerfectComboCount = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_wMaxSingleGamePerfectComboCount <= cutVer)
            {
                iRet = srcBuf.readUInt16(ref wMaxSingleGamePerfectComboCount);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                wMaxSingleGamePerfectComboCount = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stMultiPVPRecord <= cutVer)
            {
                iRet = stMultiPVPRecord.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                iRet = stMultiPVPRecord.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_dwGuildID <= cutVer)
            {
                // With cutVer 300, this is the first field skipped. dwGuildID and every later
                // scalar become 0, and stDriftWorldCombatInfo is constructed instead of read.
                iRet = srcBuf.readUInt32(ref dwGuildID);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                dwGuildID = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_ullDriftExp <= cutVer)
            {
                iRet = srcBuf.readUInt64(ref ullDriftExp);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                ullDriftExp = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_bDriftNobleLevel <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bDriftNobleLevel);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                bDriftNobleLevel = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_stDriftWorldCombatInfo <= cutVer)
            {
                // stDriftWorldCombatInfo is the last nested record. From version 629 it is read;
                // otherwise it is constructed.
                iRet = stDriftWorldCombatInfo.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                iRet = stDriftWorldCombatInfo.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_ullEnlareMaxSingleGameScoreThisWeek <= cutVer)
            {
                iRet = srcBuf.readUInt64(ref ullEnlareMaxSingleGameScoreThisWeek);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                ullEnlareMaxSingleGameScoreThisWeek = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_ullEnlareMaxSingleGameScore <= cutVer)
            {
                iRet = srcBuf.readUInt64(ref ullEnlareMaxSingleGameScore);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                ullEnlareMaxSingleGameScore = 0;
            }
            /*unpack custom element stop*/

            /*unpack custom element start*/
            if (VERSION_ullEnlareMaxSingleGameScoreLastWeek <= cutVer)
            {
                // Only a cutVer of 687 reads this value. A record packed at 684 to 686 has to be
                // read with that same cutVer, so that this score becomes 0 instead of consuming
                // eight bytes the record does not have.
                iRet = srcBuf.readUInt64(ref ullEnlareMaxSingleGameScoreLastWeek);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            else
            {
                ullEnlareMaxSingleGameScoreLastWeek = 0;
            }
            /*unpack custom element stop*/

            return iRet;
        }
    }
}
