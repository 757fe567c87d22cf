/*
 * Converts a player's friend-list profile record to and from a TDR binary buffer, with optional
 * version cutting. pack writes every field in a fixed order into a TdrWriteBuf, and unpack reads
 * them back in exactly the same order from a TdrReadBuf, so adding or moving a field means
 * changing both methods at the same spot. Both methods normalise cutVer the same way and write or
 * read a field only when cutVer reaches that field's VERSION_ constant. On unpack, scalars that
 * are not on the wire are zeroed and nested records that are not on the wire get construct(). Two
 * nested records are encoded only when the flag byte before them equals 1.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol{
public class PlayerVisibleBaseInfoForFriendList {
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the cut version: pack and unpack replace 0 or anything
	/// above CURRVERSION with CURRVERSION, and reject anything below BASEVERSION.
	/// </summary>
	public static readonly UInt32 BASEVERSION = 1;
	public static readonly UInt32 CURRVERSION = 687;
	/// <summary>
	/// Each VERSION_ constant is the lowest cutVer at which its field is on the wire. For example,
	/// with cutVer 200, dwJewelCombatValue (187) is encoded but stStarModeRecord (201) and every
	/// later field are left out.
	/// </summary>
	public static readonly UInt32 VERSION_dwCurRacerID = 5;
	public static readonly UInt32 VERSION_stYesPlayerDailyReportData = 7;
	public static readonly UInt32 VERSION_bHasTodayPlayerDailyReportData = 7;
	public static readonly UInt32 VERSION_stTodayPlayerDailyReportData = 7;
	public static readonly UInt32 VERSION_stThisWeekDFModeVisibleInfo = 70;
	public static readonly UInt32 VERSION_bHasLastWeekDFModeVisibleInfo = 70;
	public static readonly UInt32 VERSION_stLastWeekDFModeVisibleInfo = 70;
	public static readonly UInt32 VERSION_dwCurWeaponID = 82;
	public static readonly UInt32 VERSION_dwLatestUnlockedStationID = 111;
	public static readonly UInt32 VERSION_dwJewelCombatValue = 187;
	public static readonly UInt32 VERSION_stStarModeRecord = 201;
	public static readonly UInt32 VERSION_bNobleLevel = 241;
	public static readonly UInt32 VERSION_stRelayModeRecord = 252;
	public static readonly UInt32 VERSION_stMultiPVPRecord = 270;
	public static readonly UInt32 VERSION_bDriftNobleLevel = 616;
	public static readonly UInt32 VERSION_stDriftWorldCombatRankInfo = 641;
	/// <summary>
	/// CURRVERSION equals the highest field version here (687), so the default cutVer encodes every
	/// field, including both 64-bit scores.
	/// </summary>
	public static readonly UInt32 VERSION_ullEnlareMaxSingleGameScoreThisWeek = 687;
	public static readonly UInt32 VERSION_ullEnlareMaxSingleGameScoreLastWeek = 687;
	public UInt32 dwUID;
	/// <summary>
	/// Fixed 128-byte buffer that holds a NUL-terminated string. pack rejects a length of 128 or
	/// more, so at most 127 bytes plus the terminator go on the wire.
	/// </summary>
	public byte[] szName;
	public byte[] szPlayerPotraitURL;
	public byte bGender;
	public UInt32 dwMaxSingleGameScoreVehicleThisWeek;
	public UInt32 dwMaxSingleGameScoreThisWeek;
	/// <summary>
	/// Number of szPrivacyFlag entries on the wire. Both pack and unpack reject values above 2, the
	/// array's size.
	/// </summary>
	public byte bPrivacyFlagLen;
	public byte[] szPrivacyFlag;
	public UInt16 wLevel;
	public UInt32 dwLastResetWeekRecordTime;
	public byte bLanguage;
	public byte bCountry;
	public UInt32 dwMaxSingleGameScoreVehicleLastWeek;
	public UInt32 dwMaxSingleGameScoreLastWeek;
	public UInt32 dwLastLoginTime;
	public byte bVipLevel;
	public UInt32 dwCurRacerID;
	public PlayerDailyReportData   stYesPlayerDailyReportData;
	/// <summary>
	/// Only the value 1 puts stTodayPlayerDailyReportData on the wire. pack and unpack both test
	/// for exactly 1, so the two stay in step for any other value.
	/// </summary>
	public byte bHasTodayPlayerDailyReportData;
	public PlayerDailyReportData   stTodayPlayerDailyReportData;
	public DFModeVisibleInfo   stThisWeekDFModeVisibleInfo;
	/// <summary>
	/// Same presence rule as bHasTodayPlayerDailyReportData, applied to
	/// stLastWeekDFModeVisibleInfo.
	/// </summary>
	public byte bHasLastWeekDFModeVisibleInfo;
	public DFModeVisibleInfo   stLastWeekDFModeVisibleInfo;
	public UInt32 dwCurWeaponID;
	public UInt32 dwLatestUnlockedStationID;
	public UInt32 dwJewelCombatValue;
	public StarModeRecord   stStarModeRecord;
	public byte bNobleLevel;
	public RelayModeRecord   stRelayModeRecord;
	public MultiPVPRecord   stMultiPVPRecord;
	public byte bDriftNobleLevel;
	public DriftWorldCombatRankInfo   stDriftWorldCombatRankInfo;
	public UInt64 ullEnlareMaxSingleGameScoreThisWeek;
	public UInt64 ullEnlareMaxSingleGameScoreLastWeek;
	/// <summary>
	/// Allocates the byte arrays at the sizes that pack and unpack check against, and creates every
	/// nested record, so these exist before the first pack or unpack.
	/// </summary>
	public PlayerVisibleBaseInfoForFriendList() {
		szName = new byte[128];
		szPlayerPotraitURL = new byte[512];
		szPrivacyFlag = new byte[2];
		stYesPlayerDailyReportData = new PlayerDailyReportData();
		stTodayPlayerDailyReportData = new PlayerDailyReportData();
		stThisWeekDFModeVisibleInfo = new DFModeVisibleInfo();
		stLastWeekDFModeVisibleInfo = new DFModeVisibleInfo();
		stStarModeRecord = new StarModeRecord();
		stRelayModeRecord = new RelayModeRecord();
		stMultiPVPRecord = new MultiPVPRecord();
		stDriftWorldCombatRankInfo = new DriftWorldCombatRankInfo();
	}
	/// <summary>
	/// Returns success and changes no field. unpack instead calls construct on the nested record
	/// types when those records are not on the wire.
	/// </summary>
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}

	/// <summary>
	/// Writes the fields in declaration order and stops at the first failing write, returning that
	/// error. The buffer then holds a partial encoding.
	/// </summary>
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, UInt32 cutVer ) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// cutVer 0 means "current version". A larger value is clamped, so cutVer 1000 encodes the
		// same way as 687.
		if( ( cutVer == 0 ) || ( CURRVERSION< cutVer ) ) {
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer ) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = destBuf.writeUInt32(  dwUID );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
			return ret;
		}
		// Records where the 4-byte length prefix goes and reserves it. The prefix is filled in
		// after the string is written, once its size is known.
		Int32 iCuttedSizePos_szName = destBuf.getUsedSize();
		ret = destBuf.reserve(4);
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		Int32 iBeforeUsedSize_szName = destBuf.getUsedSize();
		// cstrlen gives the byte count before the first zero. The string is written without its
		// terminator, and the zero byte is added separately below.
		int szNameLen = TdrTypeUtil.cstrlen(szName);
		if(szNameLen >= 128)	{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		ret = destBuf.writeCString( szName, szNameLen );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		// The explicit terminator is counted in the prefix, and unpack requires it as the last
		// byte.
		ret = destBuf.writeUInt8( 0 );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		// Size is the bytes written after the reserved slot. For "Bob", 3 bytes plus the
		// terminator give 4, which is written back at iCuttedSizePos_szName.
		Int32 iCuttedSize_szName = destBuf.getUsedSize() - iBeforeUsedSize_szName;
		ret = destBuf.writeUInt32((UInt32)iCuttedSize_szName, iCuttedSizePos_szName);
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		Int32 iCuttedSizePos_szPlayerPotraitURL = destBuf.getUsedSize();
		ret = destBuf.reserve(4);
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		Int32 iBeforeUsedSize_szPlayerPotraitURL = destBuf.getUsedSize();
		int szPlayerPotraitURLLen = TdrTypeUtil.cstrlen(szPlayerPotraitURL);
		// Same rule as szName, with the 512-byte buffer: at most 511 bytes plus the terminator.
		if(szPlayerPotraitURLLen >= 512)	{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		ret = destBuf.writeCString( szPlayerPotraitURL, szPlayerPotraitURLLen );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt8( 0 );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		Int32 iCuttedSize_szPlayerPotraitURL = destBuf.getUsedSize() - iBeforeUsedSize_szPlayerPotraitURL;
		ret = destBuf.writeUInt32((UInt32)iCuttedSize_szPlayerPotraitURL, iCuttedSizePos_szPlayerPotraitURL);
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		ret = destBuf.writeUInt8(  bGender );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret = destBuf.writeUInt32(  dwMaxSingleGameScoreVehicleThisWeek );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
			return ret;
		}
		ret = destBuf.writeUInt32(  dwMaxSingleGameScoreThisWeek );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
			return ret;
		}
		// The count byte comes before the entries, so the reader knows how many single bytes
		// follow.
		ret = destBuf.writeUInt8(  bPrivacyFlagLen );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		// A count above 2 would index past szPrivacyFlag, so it is rejected before the loop.
		if( 2 < bPrivacyFlagLen )	{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i1=0; i1<bPrivacyFlagLen; ++ i1 ) {
			ret = destBuf.writeUInt8(  szPrivacyFlag[i1] );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		ret = destBuf.writeUInt16(  wLevel );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
			return ret;
		}
		ret = destBuf.writeUInt32(  dwLastResetWeekRecordTime );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
			return ret;
		}
		ret = destBuf.writeUInt8(  bLanguage );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret = destBuf.writeUInt8(  bCountry );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret = destBuf.writeUInt32(  dwMaxSingleGameScoreVehicleLastWeek );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
			return ret;
		}
		ret = destBuf.writeUInt32(  dwMaxSingleGameScoreLastWeek );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
			return ret;
		}
		ret = destBuf.writeUInt32(  dwLastLoginTime );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
			return ret;
		}
		ret = destBuf.writeUInt8(  bVipLevel );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		// Fields from here on are version-gated. When cutVer is below a field's version, the field
		// is skipped entirely and takes no bytes.
		if( VERSION_dwCurRacerID<= cutVer ) {
			ret = destBuf.writeUInt32(  dwCurRacerID );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
				return ret;
			}
		}
		// Nested records receive the same cutVer, so they can drop their own newer fields in the
		// same way.
		if( VERSION_stYesPlayerDailyReportData<= cutVer) {
			ret = stYesPlayerDailyReportData.pack( ref  destBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		// The flag byte is written whenever its version allows, even when it is 0, because unpack
		// always reads it at that version.
		if( VERSION_bHasTodayPlayerDailyReportData<= cutVer ) {
			ret = destBuf.writeUInt8(  bHasTodayPlayerDailyReportData );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		// The record follows only when the flag is exactly 1. For a flag of 0 or 2, only the flag
		// byte is written.
		if( VERSION_stTodayPlayerDailyReportData<= cutVer && bHasTodayPlayerDailyReportData == 1) {
			ret = stTodayPlayerDailyReportData.pack( ref  destBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_stThisWeekDFModeVisibleInfo<= cutVer) {
			ret = stThisWeekDFModeVisibleInfo.pack( ref  destBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_bHasLastWeekDFModeVisibleInfo<= cutVer ) {
			ret = destBuf.writeUInt8(  bHasLastWeekDFModeVisibleInfo );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		// Same rule for the last-week record and its flag.
		if( VERSION_stLastWeekDFModeVisibleInfo<= cutVer && bHasLastWeekDFModeVisibleInfo == 1) {
			ret = stLastWeekDFModeVisibleInfo.pack( ref  destBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_dwCurWeaponID<= cutVer ) {
			ret = destBuf.writeUInt32(  dwCurWeaponID );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
				return ret;
			}
		}
		if( VERSION_dwLatestUnlockedStationID<= cutVer ) {
			ret = destBuf.writeUInt32(  dwLatestUnlockedStationID );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
				return ret;
			}
		}
		if( VERSION_dwJewelCombatValue<= cutVer ) {
			ret = destBuf.writeUInt32(  dwJewelCombatValue );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret )	{
				return ret;
			}
		}
		if( VERSION_stStarModeRecord<= cutVer) {
			ret = stStarModeRecord.pack( ref  destBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_bNobleLevel<= cutVer ) {
			ret = destBuf.writeUInt8(  bNobleLevel );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		if( VERSION_stRelayModeRecord<= cutVer) {
			ret = stRelayModeRecord.pack( ref  destBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_stMultiPVPRecord<= cutVer) {
			ret = stMultiPVPRecord.pack( ref  destBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_bDriftNobleLevel<= cutVer ) {
			ret = destBuf.writeUInt8(  bDriftNobleLevel );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		if( VERSION_stDriftWorldCombatRankInfo<= cutVer) {
			ret = stDriftWorldCombatRankInfo.pack( ref  destBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		// These two 64-bit scores exist only from version 687, so they are written only at the
		// full current version.
		if( VERSION_ullEnlareMaxSingleGameScoreThisWeek<= cutVer) {
			ret = destBuf.writeUInt64(  ullEnlareMaxSingleGameScoreThisWeek );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	 {
				return ret;
			}
		}
		if( VERSION_ullEnlareMaxSingleGameScoreLastWeek<= cutVer) {
			ret = destBuf.writeUInt64(  ullEnlareMaxSingleGameScoreLastWeek );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	 {
				return ret;
			}
		}
		// Every failure has already returned, so ret here is TDR_NO_ERROR.
		return ret;
	}

	/// <summary>
	/// Reads fields in the same order pack writes them and stops at the first error. Fields read
	/// before the failure keep their new values, and later fields keep their old ones.
	/// </summary>
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, UInt32 cutVer ) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Same normalisation as pack. The reader must use the cutVer the writer used, or every
		// field after the first gated one is read from the wrong offset.
		if( ( cutVer == 0 ) || ( CURRVERSION< cutVer ) ) {
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer ) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret =  srcBuf.readUInt32(ref  dwUID );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		// The 4-byte prefix holds the string's byte count, terminator included.
		UInt32 iCutOffSize_szName = 0;
		ret = srcBuf.readUInt32( ref iCutOffSize_szName );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		// Three checks come before any copy: the prefix must fit in the bytes left in the buffer,
		// must fit the 128-byte szName, and must be at least 1 so the terminator can be present.
		if((long)iCutOffSize_szName > srcBuf.getLeftSize())	{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if((int)iCutOffSize_szName > szName.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if(1 > iCutOffSize_szName)	{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString( ref szName, (int)iCutOffSize_szName );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		// The last copied byte must be the terminator.
		if(0 != szName[(int)iCutOffSize_szName - 1])	{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// There must also be no earlier zero. With a prefix of 4 and bytes "Bo\0\0", cstrlen gives
		// 2, and 2 + 1 = 3 does not match 4, so the read is rejected.
		int strLen_szName = TdrTypeUtil.cstrlen(szName) + 1;
		if(iCutOffSize_szName != (UInt32)strLen_szName)	{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		UInt32 iCutOffSize_szPlayerPotraitURL = 0;
		ret = srcBuf.readUInt32( ref iCutOffSize_szPlayerPotraitURL );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
			return ret;
		}
		// Same three checks as szName, against the 512-byte szPlayerPotraitURL.
		if((long)iCutOffSize_szPlayerPotraitURL > srcBuf.getLeftSize())	{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if((int)iCutOffSize_szPlayerPotraitURL > szPlayerPotraitURL.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if(1 > iCutOffSize_szPlayerPotraitURL)	{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString( ref szPlayerPotraitURL, (int)iCutOffSize_szPlayerPotraitURL );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		if(0 != szPlayerPotraitURL[(int)iCutOffSize_szPlayerPotraitURL - 1])	{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		int strLen_szPlayerPotraitURL = TdrTypeUtil.cstrlen(szPlayerPotraitURL) + 1;
		if(iCutOffSize_szPlayerPotraitURL != (UInt32)strLen_szPlayerPotraitURL)	{
		    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		ret =  srcBuf.readUInt8(ref  bGender );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt32(ref  dwMaxSingleGameScoreVehicleThisWeek );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt32(ref  dwMaxSingleGameScoreThisWeek );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt8(ref  bPrivacyFlagLen );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		// The count is checked before the loop writes into the 2-slot array. Entries at or beyond
		// the count are not touched here.
		if( 2 < bPrivacyFlagLen )	{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for( int i1=0; i1<bPrivacyFlagLen; ++ i1 ) {
			ret =  srcBuf.readUInt8(ref  szPrivacyFlag[i1] );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		ret =  srcBuf.readUInt16(ref  wLevel );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt32(ref  dwLastResetWeekRecordTime );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt8(ref  bLanguage );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt8(ref  bCountry );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt32(ref  dwMaxSingleGameScoreVehicleLastWeek );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt32(ref  dwMaxSingleGameScoreLastWeek );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt32(ref  dwLastLoginTime );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		ret =  srcBuf.readUInt8(ref  bVipLevel );
		if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
			return ret;
		}
		// When the field is not on the wire at this cutVer, it is set to 0 rather than keeping a
		// stale value.
		if( VERSION_dwCurRacerID<= cutVer ) {
			ret =  srcBuf.readUInt32(ref  dwCurRacerID );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			dwCurRacerID = 0;
		}
		// A nested record that is not on the wire gets construct(), not a read.
		if( VERSION_stYesPlayerDailyReportData<= cutVer) {
			ret = stYesPlayerDailyReportData.unpack( ref  srcBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		else{
			ret = stYesPlayerDailyReportData.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		// At cutVer below 7, the flag is forced to 0, so the record below is not read.
		if( VERSION_bHasTodayPlayerDailyReportData<= cutVer ) {
			ret =  srcBuf.readUInt8(ref  bHasTodayPlayerDailyReportData );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			bHasTodayPlayerDailyReportData = 0;
		}
		// The record is read only when the flag read just above is exactly 1. For any other flag
		// value, stTodayPlayerDailyReportData keeps its previous contents, so callers should test
		// the flag first.
		if( VERSION_stTodayPlayerDailyReportData<= cutVer && bHasTodayPlayerDailyReportData==1) {
			ret = stTodayPlayerDailyReportData.unpack( ref  srcBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		else{
			if (bHasTodayPlayerDailyReportData==1)
			{
			ret = stTodayPlayerDailyReportData.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
			}
		}
		if( VERSION_stThisWeekDFModeVisibleInfo<= cutVer) {
			ret = stThisWeekDFModeVisibleInfo.unpack( ref  srcBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		else{
			ret = stThisWeekDFModeVisibleInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_bHasLastWeekDFModeVisibleInfo<= cutVer ) {
			ret =  srcBuf.readUInt8(ref  bHasLastWeekDFModeVisibleInfo );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			bHasLastWeekDFModeVisibleInfo = 0;
		}
		// Same handling as the today record. With the flag not 1, stLastWeekDFModeVisibleInfo
		// keeps its previous contents.
		if( VERSION_stLastWeekDFModeVisibleInfo<= cutVer && bHasLastWeekDFModeVisibleInfo==1) {
			ret = stLastWeekDFModeVisibleInfo.unpack( ref  srcBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		else{
			if (bHasLastWeekDFModeVisibleInfo==1)
			{
			ret = stLastWeekDFModeVisibleInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
			}
		}
		if( VERSION_dwCurWeaponID<= cutVer ) {
			ret =  srcBuf.readUInt32(ref  dwCurWeaponID );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			dwCurWeaponID = 0;
		}
		if( VERSION_dwLatestUnlockedStationID<= cutVer ) {
			ret =  srcBuf.readUInt32(ref  dwLatestUnlockedStationID );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			dwLatestUnlockedStationID = 0;
		}
		if( VERSION_dwJewelCombatValue<= cutVer ) {
			ret =  srcBuf.readUInt32(ref  dwJewelCombatValue );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			dwJewelCombatValue = 0;
		}
		if( VERSION_stStarModeRecord<= cutVer) {
			ret = stStarModeRecord.unpack( ref  srcBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		else{
			ret = stStarModeRecord.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_bNobleLevel<= cutVer ) {
			ret =  srcBuf.readUInt8(ref  bNobleLevel );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			bNobleLevel = 0;
		}
		if( VERSION_stRelayModeRecord<= cutVer) {
			ret = stRelayModeRecord.unpack( ref  srcBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		else{
			ret = stRelayModeRecord.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_stMultiPVPRecord<= cutVer) {
			ret = stMultiPVPRecord.unpack( ref  srcBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		else{
			ret = stMultiPVPRecord.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		if( VERSION_bDriftNobleLevel<= cutVer ) {
			ret =  srcBuf.readUInt8(ref  bDriftNobleLevel );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			bDriftNobleLevel = 0;
		}
		if( VERSION_stDriftWorldCombatRankInfo<= cutVer) {
			ret = stDriftWorldCombatRankInfo.unpack( ref  srcBuf, cutVer );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		else{
			ret = stDriftWorldCombatRankInfo.construct();
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)		 {
				return ret;
			}
		}
		// Below version 687 both 64-bit scores are zeroed. Only the 32-bit score fields are filled
		// in that case.
		if( VERSION_ullEnlareMaxSingleGameScoreThisWeek<= cutVer) {
			ret =  srcBuf.readUInt64(ref  ullEnlareMaxSingleGameScoreThisWeek );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			ullEnlareMaxSingleGameScoreThisWeek = 0;
		}
		if( VERSION_ullEnlareMaxSingleGameScoreLastWeek<= cutVer) {
			ret =  srcBuf.readUInt64(ref  ullEnlareMaxSingleGameScoreLastWeek );
			if(TdrError.ErrorType.TDR_NO_ERROR != ret)	{
				return ret;
			}
		}
		else{
			ullEnlareMaxSingleGameScoreLastWeek = 0;
		}
		// Every read succeeded, so ret is TDR_NO_ERROR. unpack does not check whether bytes remain
		// unread in srcBuf.
		return ret;
	}
}
}
