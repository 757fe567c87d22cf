/*
 * Gathers every number the client protocol layer shares with the other side into one class of
 * public int constants. These cover the protocol version, caps on string lengths and list sizes,
 * small enumerations written as runs of integers, item and reward ids, the error codes the server
 * returns, and the ids of request, response and notification messages. Nothing here runs or holds
 * state: other code compares incoming values against these names or writes them into outgoing
 * data. C# copies a const value into every assembly compiled against it, so a changed number
 * reaches other assemblies only after they are rebuilt, and the peer that reads or writes it has
 * to change too.
 */
namespace Protocol {
//define client protocol version named with 'CLIENT_PROTOCOL_VERSION'
	public class ProtocolMacros
	{
		/// <summary>
		/// A single integer rather than separate major and minor parts, so it compares as one
		/// number. The server error codes ERR_CLIENT_PROTOCOL_VERSION_TOO_HIGH (5151) and
		/// ERR_CLIENT_PROTOCOL_VERSION_TOO_LOW (5152) further down are named for a mismatch in this
		/// number in either direction.
		/// </summary>
		public const int CLIENT_PROTOCOL_VERSION = 700;	// modified to 700 at Jun 12, 2017
////////////////////////////////////////////////////////////////////////////////
//section:  protocol macros

		public const int MAX_PLAYER_ID_LEN	= 64;
		/// <summary>
		/// Caps named …_LEN bound the length of a string field, and caps named …_NUM bound the size
		/// of a list. The constants enforce nothing themselves, so every buffer or check that
		/// depends on a cap has to read the constant rather than repeat its number. If the number
		/// is copied somewhere as a literal, that copy will not follow a later change.
		/// </summary>
		public const int MAX_PLAYER_NAME_LEN	= 128;
		public const int MAX_PLAYER_POTRAIT_URL_LEN	= 512;
		public const int MAX_PLAYER_MAIL_ADDRESS_LEN	= 128;
		public const int MAX_REASON_LEN	= 512;
		public const int MAX_URL_LEN	= 2048;
		public const int MAX_ARG_STRING_LEN	= 1024;
		/// <summary>
		/// By their names, MAX_ARG_NUM and MAX_ARG_STRING_LEN go with the ADT_* argument kinds
		/// below. That allows at most 10 arguments, and a string argument of at most 1024.
		/// </summary>
		public const int MAX_ARG_NUM	= 10;
		public const int MAX_VIP_FREE_ITEM_NUM	= 5;
		/// <summary>
		/// MAX_MONEY_TYPE is 5, the same value as MT_MAX further down, which counts MT_GOLD through
		/// MT_REDTROPHY (0 to 4). They are two separate constants. If a money type is added, both
		/// have to be raised, or a table sized by one will be a slot short for the other.
		/// </summary>
		public const int MAX_MONEY_TYPE	= 5;
		public const int MAX_USE_ITEM_NUM_ONCE	= 5;
		/// <summary>
		/// These two are plain counts of 10 each. No other constant in this class is computed from
		/// them.
		/// </summary>
		public const int WARE_HOUSE_SIZE_LVL_NUM	= 10;
		public const int MAX_PUNCH_HOLE_CFG_NUM	= 10;
////////////////////////////////////////////////////////////////////////////////
//section:  protocol enum / marco

//ProfileAward Type
		public const int PROFILE_AWARD_NORMAL	= 0;	//正常水单
		/// <summary>
		/// The normal record is 0, and C# zero-initializes int fields and array elements. So a
		/// profile-award field that was never set reads as PROFILE_AWARD_NORMAL, and only an
		/// explicit 1 marks a record as one to ignore.
		/// </summary>
		public const int PROFILE_AWARD_IGNORE	= 1;	//忽略水单 - 游戏逻辑有BUG，导致水单记录错误，而进行的混淆处理。

//argument type
		public const int ADT_INT	= 0;
		/// <summary>
		/// The argument kinds run 0 to 3 and have no …_MAX count. A range check therefore has to
		/// treat ADT_STRING as the last valid kind: 0 &lt;= t &lt;= 3.
		/// </summary>
		public const int ADT_UINT	= 1;
		public const int ADT_FLOAT	= 2;
		public const int ADT_STRING	= 3;

//enter language for multiple language display	
		public const int EL_ZH = 0;				//中文简体
		/// <summary>
		/// EL_* values run 0 to 10 without gaps, so EL_MAX = 11 is both the number of languages and
		/// the exclusive upper bound. An array of EL_MAX entries has one slot per language: EL_ZH
		/// in slot 0 and EL_VI in slot 10. A language value that arrives from outside needs the
		/// check 0 &lt;= v &lt; EL_MAX before it is used as such an index.
		/// </summary>
		public const int EL_EN = 1;				//英文
		public const int EL_NL = 2;				//荷兰语	
		public const int EL_FR = 3;				//法语
		public const int EL_DE = 4;				//德语
		public const int EL_IT = 5;				//意大利语
		public const int EL_PT = 6;				//葡萄牙语
		public const int EL_RU = 7;				//俄语
		public const int EL_ES = 8;				//西班牙语
		public const int EL_TR = 9;				//土耳其语
		public const int EL_VI = 10;			//越南语
		public const int EL_MAX = 11;

//enter region code for anti-cheat
		public const int ERC_NON = 0;
		/// <summary>
		/// ERC_NON (0) and ERC_UNKNOWN (21) bracket the twenty named regions 1 to 20, and ERC_MAX =
		/// 22 counts all of them, both sentinels included. Because zero is ERC_NON, a region field
		/// that was never written holds the not-set value rather than a real region.
		/// </summary>
		public const int ERC_AR = 1;
		public const int ERC_BR = 2;
		public const int ERC_CA = 3;
		public const int ERC_FR = 4;
		public const int ERC_DE = 5;
		public const int ERC_HK = 6;
		public const int ERC_IT = 7;
		public const int ERC_MY = 8;
		public const int ERC_MX = 9;
		public const int ERC_NZ = 10;
		public const int ERC_PT = 11;
		public const int ERC_RU = 12;
		public const int ERC_ES = 13;
		public const int ERC_TW = 14;
		public const int ERC_TH = 15;
		public const int ERC_TR = 16;
		public const int ERC_GB = 17;
		public const int ERC_US = 18;
		public const int ERC_VN = 19;
		public const int ERC_AU = 20;
		public const int ERC_UNKNOWN = 21;
		public const int ERC_MAX = 22;

//invitation friend state enum
		public const int IFS_INIT	= 0;
		/// <summary>
		/// The invitation states follow the order of their names: initial 0, sent 1, then accepted
		/// 2 or refused 3. IFS_MAX = 4 is the count. These constants do not by themselves stop a
		/// state from moving backwards.
		/// </summary>
		public const int IFS_SENDED	= 1;
		public const int IFS_ACCEPT	= 2;
		public const int IFS_REFUSE	= 3;
		public const int IFS_MAX	= 4;

//money type
		public const int MT_GOLD	= 0;
		/// <summary>
		/// The money kinds run 0 to 4, with MT_MAX = 5 as the count. MT_GOLD is 0, so a zeroed
		/// money-type field means gold, not "no money type". Gold and trophy carry different
		/// numbers in EPT_PAY_* (trophy 1, gold 2) and EACT_* (gold 1, trophy 4). A value from one
		/// set therefore has to be translated, not copied, into another.
		/// </summary>
		public const int MT_TROPHY	= 1;
		public const int MT_LUCKPOINT	= 2;
		public const int MT_SILVERCOIN	= 3;
		public const int MT_REDTROPHY	= 4;
		public const int MT_MAX	= 5;

		/// <summary>
		/// These are per-game ceilings on boxes, combos, map blocks, weapons, bosses, mecha entries
		/// and drops. Each is a bare upper bound with no paired minimum constant.
		/// </summary>
		public const int MAX_JEWELBOX_NUM_ONEGAME	= 5;
		/// <summary>
		/// MAX_PLAYER_NUM_IN_GAME (4) has the same value as MAX_PLAYER_IN_GAME and
		/// MAX_VEHICLE_NUM_EACH_GAME further down. All three are independent constants, so they
		/// stay equal only if whoever edits one also edits the others.
		/// </summary>
		public const int MAX_PLAYER_NUM_IN_GAME	= 4;
		public const int MAX_GAME_PLAY_NUM	= 20;
		/// <summary>
		/// MAX_CHA_COMBO (15), COMBOTHRESHOLDNUM (10) and MAX_Relay_CHA_COMBO (10) are independent
		/// numbers. None is computed from another, so raising MAX_CHA_COMBO does not move the other
		/// two.
		/// </summary>
		public const int MAX_CHA_COMBO	= 15;
		public const int COMBOTHRESHOLDNUM	= 10;
		public const int MAX_Relay_CHA_COMBO	= 10;
		public const int MAX_SWEEPBOX_NUM_ONEGAME	= 3;
		public const int MAX_VEHICLEFRAGBOX_NUM_ONEGAME	= 5;
		public const int MAX_DFMODE_MAP_BLOCK_NUM	= 300;
		public const int MAX_WEAPON_NUM_ONE_GAME	= 10;
		public const int MAX_BOSS_NUM_ONE_GAME	= 20;
		public const int MAX_MECHA_INFO_NUM	= 30;
		public const int MAX_DROP_ITEM_NUM	= 20;


		/// <summary>
		/// MAX_MATCH_NUM (16) and MAX_PVP_MATCH_NUM (12) are separate caps, as are the award caps
		/// for ordinary and PVP matches (both 5). A match name is limited to 36, against 1024 for a
		/// description.
		/// </summary>
		public const int MAX_MATCH_LIMIT_CAR_NUM		= 16;
		public const int MAX_MATCH_NAME_LEN			= 36;
		public const int MAX_MATCH_DESC_LEN			= 1024;
		public const int MAX_MATCH_CONDITION_DESC_LEN	= 512;
		public const int MAX_MATCH_AWARD_NUM			= 5;
		public const int MAX_MATCH_AWARD_RANK		= 10;
		public const int MAX_MATCH_NUM				= 16;
		public const int MAX_PVP_MATCH_NUM			= 12;
		public const int MAX_PVP_MATCH_AWARD_NUM		= 5;
		/// <summary>
		/// MAX_STATION_NUM (100) is half of MAX_DSTATION_NUM (200) further down. They are separate
		/// caps for the plain and D-prefixed station sets.
		/// </summary>
		public const int MAX_STATION_NUM				= 100;


		/// <summary>
		/// Station text caps are 128 for a description and 32 for a track name. The per-station
		/// lists are small: 4 rates, 6 awards and 8 barriers.
		/// </summary>
		public const int MAX_STATION_DESC_LEN	= 128;
		public const int MAX_TRACK_NAME_LEN		= 32;
		public const int MAX_STATION_RATE_NUM	= 4;
		public const int MAX_STATION_AWARD_NUM	= 6;
		public const int MAX_STATION_BARRIER_NUM = 8;

		public const int MAX_STATION_RACER_NUM = 5;
		public const int MAX_STATION_COND_NUM = 6;
		/// <summary>
		/// MAX_COND_PARAM_NUM, at 100, is far larger than the per-station list caps around it,
		/// which run from 5 to 15.
		/// </summary>
		public const int MAX_COND_PARAM_NUM	= 100;
		public const int MAX_STATION_LOGIC_NUM	= 5;
		public const int MAX_STATION_EXTRAPLAY_NUM	= 15;
		public const int MAX_STATION_CD_NUM	= 5;

		public const int MAX_MATCH_COND_MODE_CFG_NUM = 64;
		public const int MAX_STAR_COND_MODE_CFG_NUM = 10;
		public const int MAX_STAR_LEVEL_NUM = 4;

public const int MAX_VEHICLE_NUM_EACH_GAME	= 4;
public const int MAX_AWARD_STAGE_COND_NUM	= 30;
public const int MAX_PASSED_CHECK_POINT_NUM	= 70;
/// <summary>
/// The D-prefixed caps that follow (stations, chapters, rounds, copies, sweeps, tutorials) form
/// their own set beside the plain station caps above. For example, MAX_DSTATION_RATE_NUM is 3 where
/// MAX_STATION_RATE_NUM is 4.
/// </summary>
public const int MAX_DSTATION_NUM			= 200;
public const int MAX_DSTATION_RATE_NUM		= 3;
public const int MAX_CHALL_BUY_NUM			= 20;
public const int MAX_CHAPT_NUM				= 20;
public const int MAX_CHAPT_NAME_LEN			= 32;
public const int MAX_DSTATION_NAME_LEN		= 32;
public const int MAX_DSTATION_DESC_LEN		= 96;
public const int MAX_DROUND_TEAM_CAR		= 5;
public const int MAX_DSTATION_AWARD_NUM		= 5;
public const int MAX_DGROUP_AWARD_NUM		= 3;
public const int MAX_DSTATION_MAP_CYCLE		= 5;
public const int MAX_DCOPY_NUM				= 6;
public const int MAX_DCOPY_LEVEL_NUM		= 20;
public const int MAX_DSWEEP_NUM				= 10;
public const int MAX_DTUTORIAL_NUM			= 20;
public const int MAX_UNLIMITED_THRESHOLD	= 250;

//game mode
public const int GM_MIN				= 0;
/// <summary>
/// GM_MIN = 0 is a placeholder below the first real mode. The playable modes are 1 to 11, and
/// GM_MAX = 12 is one past the last. A valid mode m satisfies GM_MIN &lt; m &lt; GM_MAX, and a
/// zeroed mode field holds no mode at all. An array sized GM_MAX has a slot 0 that no real mode
/// uses.
/// </summary>
public const int GM_ENDLESS	= 1;
public const int GM_FRIEND_CHALLENGE	= 2;
public const int GM_TAKEN_FRIEND_CHALLENGE	= 3;
public const int GM_ROOKIE_TUTORIAL	= 4;
public const int GM_COMBO	= 5;
public const int GM_DF = 6;
public const int GM_STATION = 7;
public const int GM_STAR = 8;
public const int GM_RELAY = 9;
public const int GM_ITEM_RACE	= 10;
public const int GM_THEME_TRACK	= 11;
public const int GM_MAX				= 12;

//game play enum
public const int GP_NORMAL	= 0;
/// <summary>
/// GP numbers are not GM numbers. GP_COMBO is 1 while GM_COMBO is 5, and GP_DF is 2 while GM_DF is
/// 6. A game-mode value used where a gameplay value is expected would silently pick the wrong
/// entry. GP_NORMAL is 0, so a zeroed gameplay field reads as normal.
/// </summary>
public const int GP_COMBO	= 1;
public const int GP_DF		= 2;
public const int GP_CONDITION	= 3;
public const int GP_RELAY	= 4;
public const int GP_THEME_TRACK	= 5;
public const int GP_MAX			= 6;

//effect enum
public const int EFF_COMBO_CLASSIFICATION	= 0;
public const int EFF_CRASH_LOSEOIL	= 1;
public const int EFF_MAX			= 2;

//match award enum
public const int MAS_NO_AWARD		= 0;
/// <summary>
/// The match award state has no count constant, only three states from 0 to 2. Zero means no award,
/// so a state that was never set never reads as claimable.
/// </summary>
public const int MAS_CAN_TAKE_AWARD	= 1;
public const int MAS_ALREADY_TAKEN	= 2;

//file id
public const int FMID_NONE			= 0;
/// <summary>
/// The league ids 1 to 3 sit below FMID_MAX = 4. The three special ids 99, 254 and 255 lie far
/// outside that range, so a test like id &lt; FMID_MAX accepts only NONE and the leagues, never the
/// "all" or PVP ids. Every value here fits in one unsigned byte (0 to 255).
/// </summary>
public const int FMID_BRONZE_LEAGUE	= 1;
public const int FMID_SILVER_LEAGUE	= 2;
public const int FMID_GOLD_LEAGUE	= 3;
public const int FMID_MAX			= 4;
public const int FMID_ALL_MATCH	= 99;
public const int FMID_ALL_MODE	= 254;
public const int FMID_PVP_MATCH	= 255;

//add pvp extra score enum
public const int EAPEID_COMBO = 0;
/// <summary>
/// The extra-score kinds COMBO 0, PICKGOLD 1 and DESTROYCAR 2 have the same values as EATEID_COMBO,
/// EATEID_PICKGOLD and EATEID_DESTROYCAR further down, which makes the first three members of both
/// sets agree number for number.
/// </summary>
public const int EAPEID_PICKGOLD = 1;
public const int EAPEID_DESTROYCAR = 2;
public const int EAPEID_MAX = 3;

// check pvp score result change
public const int ECPEID_PROTECT		= 0;
public const int ECPEID_NOTFULLUSED	= 1;
public const int ECPEID_FULLUSED		= 2;
public const int ECPEID_MAX			= 3;

//////////////////////////////////////define common data struct enum
//active pvp match type
public const int PVPMID_GOLD_NORMAL		= 0;
/// <summary>
/// The four values form a 2×2 grid: currency (gold 0, trophy 1) times level (normal 0, advanced 1),
/// with value = 2 × currency + level. For trophy advanced that is 2 × 1 + 1 = 3. There is no …_MAX
/// constant for this set.
/// </summary>
public const int PVPMID_GOLD_ADVANCED	= 1;
public const int PVPMID_TROPHY_NORMAL		= 2;
public const int PVPMID_TROPHY_ADVANCED	= 3;


//star stage limit type
public const int ESLT_MIN						= 0;
/// <summary>
/// ESLT_MIN = 0 is a sentinel. The real limit types are 1 to 12, and ESLT_MAX = 13 is one past the
/// last. The two DF types, 11 and 12, come last, so a test like t &gt;= ESLT_DF_MODE picks out
/// exactly the DF-based limits among valid values.
/// </summary>
public const int ESLT_LIMITTIME_ACCUCOMBO	= 1;
public const int ESLT_LIMITTIME_SCORE					= 2;
public const int ESLT_LIMITTIME_GEM					= 3;
public const int ESLT_LIMITMILAGE_DESTROY				= 4;
public const int ESLT_FASTBURN_MILAGE					= 5;
public const int ESLT_LIMITMILAGE_CONTCOMBO				= 6;
public const int ESLT_CPSPEED_MILAGE						= 7;
public const int ESLT_LIMITMILAGE_NITRO					= 8;
public const int ESLT_LIMITMILAGE_BARRIER					= 9;
public const int ESLT_LIMITHP_MILAGE					= 10;
public const int ESLT_DF_MODE						= 11;
public const int ESLT_DF_BOSSMODE					= 12;
public const int ESLT_MAX						= 13;

//star condition parameter type
public const int ECPT_MILAGE						= 0;
/// <summary>
/// Unlike ESLT above, this set has no sentinel: ECPT_MILAGE is 0, so a zeroed parameter type reads
/// as mileage. The DF-specific parameters take 13 to 25 and 28. HP, BOSSHP and COLLISION (26, 27,
/// 29) sit around ECPT_DF_HITBYCAR, so the DF parameters are not one unbroken range. ECPT_MAX = 30
/// counts 0 to 29.
/// </summary>
public const int ECPT_ACCUCOMBO					= 1;
public const int ECPT_SCORE					= 2;
public const int ECPT_GEMNUM					= 3;
public const int ECPT_DESTROYNUM				= 4;
public const int ECPT_CONTCOMBO				= 5;
public const int ECPT_NITRONUM					= 6;
public const int ECPT_BARRIERNUM				= 7;
public const int ECPT_GOLDNUM					= 8;
public const int ECPT_RUNTIME					= 9;
public const int ECPT_FUEL						= 10;
public const int ECPT_CPSPEED					= 11;
public const int ECPT_LOWSPEEDTIME				= 12;
public const int ECPT_DF_DESTROYBCAR			= 13;
public const int ECPT_DF_AVOIDMISSILE			= 14;
public const int ECPT_DF_HITNUM				= 15;
public const int ECPT_DF_USENUCLEAR			= 16;
public const int ECPT_DF_FULLHPTIME			= 17;
public const int ECPT_DF_AVOIDLASER			= 18;
public const int ECPT_DF_AVOIDCANNON			= 19;
public const int ECPT_DF_DESTROYOIL			= 20;
public const int ECPT_DF_DESTROYARMY			= 21;
public const int ECPT_DF_AVOIDOIL				= 22;
public const int ECPT_DF_AVOIDARMY				= 23;
public const int ECPT_DF_AVOIDFIRE				= 24;
public const int ECPT_DF_AVOIDFIST				= 25;
public const int ECPT_HP						= 26;
public const int ECPT_BOSSHP					= 27;
public const int ECPT_DF_HITBYCAR				= 28;
public const int ECPT_COLLISION				= 29;
public const int ECPT_MAX						= 30;


//Comparison TYPE
public const int EPRT_LESS_EQUAL					= 0;
/// <summary>
/// Both comparisons include equality, so a value exactly on the threshold passes either way. With a
/// target of 100, a value of 100 satisfies both LESS_EQUAL and GREATER_EQUAL.
/// </summary>
public const int EPRT_GREATER_EQUAL				= 1;
public const int EPRT_MAX							= 2;

//compare condition logic type
public const int ECJT_LOGIC_AND					= 0;
/// <summary>
/// There are two values, AND at 0 and OR at 1, with ECJT_MAX = 2. Because AND is 0, a logic field
/// that was never written combines its conditions with AND.
/// </summary>
public const int ECJT_LOGIC_OR					= 1;
public const int ECJT_MAX							= 2;



//FirstBottom
public const int EFB_BUTTON_NONE	= 0;
/// <summary>
/// EFB_BUTTON_NONE is 0, so no button is the default. The two real buttons are 1 and 2, and
/// EFB_BUTTON_MAX = 3 counts all three values including NONE.
/// </summary>
public const int EFB_BUTTON_GARAGE	= 1;
public const int EFB_BUTTON_WEAPON	= 2;
public const int EFB_BUTTON_MAX	= 3;

  
// special game item type enum	
 public const int EET_COMBO_ADDSCORE	= 0;
 /// <summary>
 /// There is no …_MAX here. The valid special item types are 0 to 3, and EET_COMBO_ADDSCORE at 0 is
 /// what a zeroed field reads as.
 /// </summary>
 public const int EET_ANGER_BAR	= 1;
 public const int EET_RANDOM_TILE	= 2;
public const int EET_REFRESH_NPC	= 3;

// station skill type
public const int ESST_COMBO	= 0;
public const int ESST_FUEL	= 1;
public const int ESST_NITRO	= 2;
public const int ESST_MAX	= 3;

//gameresult type
public const int EGRST_SCORE	= 0;
/// <summary>
/// The result kinds run 0 to 4 with EGRST_MAX = 5. EGRST_SCORE is 0, so an unset kind reads as
/// score.
/// </summary>
public const int EGRST_MILAGE	= 1;
public const int EGRST_TOTAL_CHA_COUNT	= 2;
public const int EGRST_MAX_COMBO	= 3;
public const int EGRST_COIN_NUM	= 4;
public const int EGRST_MAX	= 5;

//drop item type
public const int EDRT_STATION = 0;
public const int EDRT_COPY	= 1;
public const int EDRT_MAX	= 2;

//station type
public const int EDST_NORMAL	= 0;
/// <summary>
/// EDST_NORMAL 0, EDST_ELITE 1 and EDST_MAX 2 have the same numbers as ESTATION_NORMAL,
/// ESTATION_ELITE and ESTATION_MAX further down. The two sets are interchangeable by value as they
/// stand, but remain separate constants.
/// </summary>
public const int EDST_ELITE	= 1;
public const int EDST_MAX	= 2;

//drop container type
public const int EDCT_SILVER	= 0;
/// <summary>
/// The container kinds run 0 to 4 with EDCT_MAX = 5. Silver is 0, so a container type that was
/// never set reads as silver, not as an empty container.
/// </summary>
public const int EDCT_EXPMTL	= 1;
public const int EDCT_SPEED	= 2;
public const int EDCT_BUFF	= 3;
public const int EDCT_DEBUFF	= 4;
public const int EDCT_MAX	= 5;

//drop generate type
public const int EDGT_ENDGAME	= 1;
/// <summary>
/// There is no zero member. The valid types are 1 and 2, with EDGT_MAX = 3 one past them. A table
/// indexed directly by these values needs 3 slots, and slot 0 belongs to no type. A zero here
/// therefore marks a value that was never set.
/// </summary>
public const int EDGT_FORMATION	= 2;
public const int EDGT_MAX	= 3;

//technology level type
public const int DTL_PASSIVE_INCREASE_LIMIT_SPEED	= 1;
/// <summary>
/// The passive technology ids 1 to 9 equal DTET_SPEED through DTET_COLLISION below, value for
/// value. For example, DTL_PASSIVE_COLLISION_SPEEDDOWN and DTET_COLLISION are both 9, so a passive
/// id can serve directly as its effect type only while both lists keep this order.
/// </summary>
public const int DTL_PASSIVE_INCREASE_ACCELERATE	= 2;
public const int DTL_PASSIVE_INCREASE_DRIFT_SPEED	= 3;
public const int DTL_PASSIVE_INCREASE_DRIFT_NITRO_COLLECT_SPEED	= 4;
public const int DTL_PASSIVE_INCREASE_AUTO_NITRO_SPEED	= 5;
public const int DTL_PASSIVE_DECREASE_NITRO_CONSUME_SPEED	= 6;
public const int DTL_PASSIVE_NITRO_SPEEDUP	= 7;
public const int DTL_PASSIVE_SMALL_NITRO_SPEEDUP	= 8;
public const int DTL_PASSIVE_COLLISION_SPEEDDOWN	= 9;
/// <summary>
/// Ids of 1000 and above are active technologies and ids below 1000 are passive ones, so one
/// comparison (id &gt;= DTL_ACTIVE_TECHNOLOGY) separates the two families. DTL_ACTIVE_TECHNOLOGY
/// itself, at 1000, is the boundary value.
/// </summary>
public const int DTL_ACTIVE_TECHNOLOGY	= 1000;
public const int DTL_ACTIVE_POSITIVE_SPEED	= 1001;
public const int DTL_ACTIVE_POSITIVE_DRIFT_SPEED	= 1002;
public const int DTL_ACTIVE_POSITIVE_DRIFT_NITRO_COLLECT_SPEED	= 1003;
public const int DTL_ACTIVE_POSITIVE_NITRO_CONSUME_SPEED	= 1004;
public const int DTL_ACTIVE_POSITIVE_NITRO_SPEEDUP	= 1005;
public const int DTL_ACTIVE_POSITIVE_SMALL_NITRO_SPEEDUP	= 1006;
public const int DTL_ACTIVE_POSITIVE_INITIAL_NITRO	= 1007;
public const int DTL_ACTIVE_POSITIVE_SMALL_NITRO_DURATION	= 1008;
/// <summary>
/// Each negative active id is its positive counterpart plus 8. POSITIVE_SPEED is 1001 and
/// NEGATIVE_SPEED is 1009; POSITIVE_SMALL_NITRO_DURATION is 1008 and NEGATIVE_SMALL_NITRO_DURATION
/// is 1016. So ids 1001 to 1008 are positive and 1009 to 1016 negative. Inserting a member into
/// either half breaks this offset for every id after it.
/// </summary>
public const int DTL_ACTIVE_NEGATIVE_SPEED	= 1009;
public const int DTL_ACTIVE_NEGATIVE_DRIFT_SPEED	= 1010;
public const int DTL_ACTIVE_NEGATIVE_DRIFT_NITRO_COLLECT_SPEED	= 1011;
public const int DTL_ACTIVE_NEGATIVE_NITRO_CONSUME_SPEED	= 1012;
public const int DTL_ACTIVE_NEGATIVE_NITRO_SPEEDUP	= 1013;
public const int DTL_ACTIVE_NEGATIVE_SMALL_NITRO_SPEEDUP	= 1014;
public const int DTL_ACTIVE_NEGATIVE_INITIAL_NITRO	= 1015;
public const int DTL_ACTIVE_NEGATIVE_SMALL_NITRO_DURATION	= 1016;

//technology effect type
public const int DTET_SPEED	= 1;
/// <summary>
/// The effect types run 1 to 11, with no zero member and no count constant. The first nine equal
/// the DTL passive ids. Types 10 and 11 (initial nitro and small nitro duration) appear in DTL only
/// as the active ids 1007/1008 and 1015/1016.
/// </summary>
public const int DTET_ACCELERATE	= 2;
public const int DTET_DRIFT_SPEED	= 3;
public const int DTET_COLLECT_NITRO	= 4;
public const int DTET_AUTO_NITRO	= 5;
public const int DTET_NITRO_CONSUME	= 6;
public const int DTET_NITRO_SPEEDUP	= 7;
public const int DTET_SAMLL_NITRO_SPEEDUP	= 8;
public const int DTET_COLLISION	= 9;
public const int DTET_INITIAL_NITRO	= 10;
public const int DTET_SAMLL_NITRO_DURATION	= 11;

//technology effect object
public const int TEO_OPERATION_CAR	= 0;
/// <summary>
/// The target groups are 0 to 2, and the operated car is 0, so an unset target means the operated
/// car.
/// </summary>
public const int TEO_MY_TEAM_CAR	= 1;
public const int TEO_RIVAL_TEAM_CAR	= 2;

/////////////////////////////////////////////Protocol data structure define
//Guild
public const int MAX_GUILDNAME_LEN		= 26;
/// <summary>
/// The guild caps allow 100 members, 100 guilds per list and 50 recommendations. The chat, log and
/// notice lists hold 30 each. A player can keep 10 applications of their own, while a guild can
/// hold 100.
/// </summary>
public const int MAX_GUILDDESC_LEN		= 256;
public const int MAX_GUILDNOTICE_LEN		= 256;
public const int MAX_GUILD_MEMBER		= 100;
public const int MAX_GUILD_LISTNUM		= 100;
public const int MAX_RECOMM_LISTNUM		= 50;
public const int MAX_CHATMSG_LEN		= 128;
public const int MAX_CHATMSG_NUM		= 30;
public const int MAX_LOGMSG_NUM			= 30;
public const int MAX_NTYMSG_NUM			= 30;
public const int MAX_MY_APPLY_NUM       = 10;
public const int MAX_GU_APPLY_NUM       = 100;
public const int MAX_RAID_LEVEL_NUM		= 20;
public const int MAX_RAID_AWARD_NUM		= 5;
public const int MAX_GUILD_MEM_RANK		= 3;
/// <summary>
/// 999,990,000 fits in an int, whose maximum is 2,147,483,647. Twice this value (1,999,980,000)
/// still fits, but a third addition would overflow unless the arithmetic is done in a wider type.
/// </summary>
public const int MAX_GUILD_SCORENEED		= 999990000;

public const int GUILD_DUTY_NONE = 0;
/// <summary>
/// The duties climb from 0 (no duty) through member and elite to captain at 3, and GUILD_DUTY_MAX =
/// 4 is the count. A guild member whose duty field was never set holds GUILD_DUTY_NONE.
/// </summary>
public const int GUILD_DUTY_MEMBER = 1;
public const int GUILD_DUTY_ELITE = 2;
public const int GUILD_DUTY_CAPTAIN = 3;
public const int GUILD_DUTY_MAX = 4;

public const int GUILD_POWER_NONE = 0;
/// <summary>
/// GUILD_POWER_NONE is 0 and the five real powers are 1 to 5. GUILD_POWER_MAX = 6 counts all six
/// values, so an array sized by it has a slot for each power plus an unused slot 0.
/// </summary>
public const int GUILD_POWER_TRANSFER = 1;
public const int GUILD_POWER_APPOINT = 2;
public const int GUILD_POWER_AGREE = 3;
public const int GUILD_POWER_DISMISS = 4;
public const int GUILD_POWER_MODSETTING = 5;
public const int GUILD_POWER_MAX = 6;

public const int GUILD_JOIN_DIRECTLY = 0;
/// <summary>
/// GUILD_JOIN_DIRECTLY is 0. A guild whose join setting was never written therefore lets players
/// straight in, rather than refusing them or asking for verification.
/// </summary>
public const int GUILD_JOIN_NOWAY = 1;
public const int GUILD_JOIN_VERIFY= 2;
public const int GUILD_JOIN_MAX = 3;

public const int GUILD_MSGPUSH_CHAT = 0;
/// <summary>
/// The push channels run 0 to 3 with GUILD_MSGPUSH_MAX = 4. Chat is 0, so a push type left at its
/// default means chat.
/// </summary>
public const int GUILD_MSGPUSH_LOG = 1;
public const int GUILD_MSGPUSH_DATA = 2;
public const int GUILD_MSGPUSH_FRIEND = 3;
public const int GUILD_MSGPUSH_MAX = 4;

public const int GUILD_LOG_APPOINT = 0;
/// <summary>
/// The log entry types run 0 to 5 with GUILD_LOG_MAX = 6. They are separate from the GUILD_POWER_*
/// numbers: appointing is 0 here but 2 as a power.
/// </summary>
public const int GUILD_LOG_JOIN = 1;
public const int GUILD_LOG_RESETCOPY = 2;
public const int GUILD_LOG_QUIT = 3;
public const int GUILD_LOG_AGREE = 4;
public const int GUILD_LOG_MILESTONE = 5;
public const int GUILD_LOG_MAX = 6;

public const int GUILD_LIST_RECOMMEND = 0;
/// <summary>
/// There are two list kinds, recommended 0 and ranked 1, with GUILD_LIST_MAX = 2. A list request
/// without an explicit kind reads as recommended.
/// </summary>
public const int GUILD_LIST_RANK = 1;
public const int GUILD_LIST_MAX = 2;

//item id
public const int EID_VEHICLE_PART			= 35000;
/// <summary>
/// EID_VEHICLE_PART (35000) sits far below the reward ids that start at 10000000 and the
/// other-behavior id 100001, so none of these id families overlap by value.
/// </summary>
public const int MAX_STONE_SKILL_NUM			= 20;



////////////////////////////////////////////////////////////////////////////////
//section:  general config define

public const int MAXITEMNUMPERPLAYER		= 700;
/// <summary>
/// This is the general item configuration. A player may hold 700 items. The two world capacities
/// differ, 250 for classic and 450 for drift, and the jewel and instance caps (600 and 900) are
/// larger than MAXITEMNUMPERPLAYER.
/// </summary>
public const int CLASSIC_WORLD_ITEM_CAPACITY	= 250;
public const int DRIFT_WORLD_ITEM_CAPACITY	= 450;
public const int MAX_GAME_ITEM_NUM		= 50;
public const int MAX_WEAPON_LEVEL		= 200;
public const int MAX_WEAPON_NUM		= 50;
public const int MAX_JEWEL_LEVEL_NUM		= 150;
public const int MAX_PLAYER_JEWEL_NUM		= 600;
public const int MAX_PLAYER_INSTANCE_NUM		= 900;
/// <summary>
/// The jewel material and attribute counts are all small fixed caps, 4 to 20. Each is independent,
/// so upgrade and advance materials can change separately even though both are 5 now.
/// </summary>
public const int JEWEL_UPGRADE_MATERIAL_NUM	= 5 ;
public const int JEWEL_ADVANCE_MATERIAL_NUM   = 5 ;
public const int JEWEL_ADDITION_ATTRI_MAX_NUM  = 4 ;
public const int MAX_EXPRIENCE_MATERIAL_NUM   = 20 ;
public const int MAX_SELL_JEWEL_MATERIAL_NUM  = 10 ;
public const int MAX_GET_DRIFT_CONSUME_NUM   = 5 ;
public const int MAX_LIMIT_CAR_NUM_EACH_COND	= 5;
public const int MAX_COND_NUM_FOR_TCAR_ACTIVE	= 5;
public const int MAX_TCAR_NUM_NEED_ACTIVE 	= 20;
public const int MAX_RATE_STRING_LEN 	= 20;
#region DriftConfig
/// <summary>
/// The #region and #endregion lines only control folding in an editor. The constants between them
/// are ordinary members of the class, with no separate scope.
/// </summary>
public const int MAX_DRIFT_CAR_STAR_NUM		= 6;
public const int MAX_DRIFT_TECHNOLOGY_POINT_BUY_NUM 	= 20;
public const int MAX_DRIFTCAR_COMBAT_SKILL_PARA_NUM = 5;
public const int MAX_DRIFTCAR_COMBAT_STAR_PARA_NUM  = 8;
public const int MAX_DRIFT_CAR_MATERIAL = 20;
public const int MAX_EXCHANGE_SIVLER_NUM    = 30;
#endregion


///////////////////////////////////evenid define
//reward item type
public const int EVTID_TIRE		= 10000000;
/// <summary>
/// The reward ids start at 10000000, far above every other id family here, so a reward id cannot
/// collide by value with an item id such as EID_VEHICLE_PART. All of them fit easily in an int.
/// </summary>
public const int EVTID_GOLD			= 10000001;
public const int EVTID_ITEM_PACK		= 10000002;
public const int EVTID_EXP			= 10000003;
public const int EVTID_TROPHY		= 10000004;
public const int EVTID_VIP			= 10000005;
public const int EVTID_HONOR		= 10000006;
public const int EVTID_LUCK_POINT		= 10000007;
public const int EVTID_FRIEND_RELAY   = 10000008;
public const int EVTID_STATION_KEY = 10000009;
public const int EVTID_ENERGY = 10000010;
public const int EVTID_STATION_TICKET = 10000011;
public const int EVTID_SWEEP_TICKET = 10000012;
public const int EVTID_PVP_TICKET = 10000013;
public const int EVTID_FIREEXPLOREPOINT = 10000014;
/// <summary>
/// EVTID_PVP_FRAG_BASE and EVTID_PVP_FRAG_MAX bound a block of reward ids whose span is 10000100 −
/// 10000020 = 80. Other reward ids are placed below the base and above the max, so none fall inside
/// this block.
/// </summary>
public const int EVTID_PVP_FRAG_BASE		= 10000020;
public const int EVTID_PVP_FRAG_MAX		= 10000100;
public const int EVTID_NOTHING		= 10000101;
public const int EVTID_VEHICLE_EXCHANGE_FRAG           = 10000102;
/// <summary>
/// EVIID_PHYSICAL_POINT, EVIID_REDTROPHY and EVIID_SILVERCOIN continue the same reward-id sequence
/// (10000103 to 10000105). Any check over the reward range by number covers them along with the
/// EVTID_* names.
/// </summary>
public const int EVIID_PHYSICAL_POINT           =  10000103 ;
public const int EVIID_REDTROPHY = 10000104;
public const int EVIID_SILVERCOIN = 10000105;
public const int EVTID_DRIFTCARPOOL_EXP = 10000106;
public const int EVTID_DRIFT_EXP = 10000107;
public const int EVTID_TECHNOLOGY_POINT = 10000108;
public const int EVTID_DRIFTSWEEP_TICKET = 10000109;
public const int EVTID_DRIFT_EXP_COIN = 10000110;
public const int EVTID_DRIFT_EXP_HEAP = 10000111;
public const int EVTID_DRIFT_CAR_CORE = 10000112;
public const int EVTID_DRIFT_ARENA_COIN = 10000113;
public const int EVTID_DRIFT_ENDURANCE_MEDAL = 10000114;
public const int EVTID_LOUDSPEAKER	= 10000116; //增加喇叭的发放，模块化。

/// <summary>
/// EVTID_MAX is one above the highest reward id, 10000116. A table indexed by (id − EVTID_TIRE)
/// therefore needs EVTID_MAX − EVTID_TIRE = 117 slots. A new reward id has to stay below EVTID_MAX,
/// or EVTID_MAX has to move up with it.
/// </summary>
public const int EVTID_MAX		= 10000117;//增加喇叭的发放点，为最大值点。

//ItemBehaviorType
public const int EIDBT_MIN = 0;
/// <summary>
/// EIDBT_MIN = 0 is a sentinel. The real item behaviors are 1 to 4, and EIDBT_MAX = 5 is one past
/// the last, so a valid behavior b satisfies EIDBT_MIN &lt; b &lt; EIDBT_MAX.
/// </summary>
public const int EIDBT_GENERALQUANTITY= 1;
public const int EIDBT_DEADLINEQUANTITY = 2;
public const int EIDBT_PERIOD   = 3;
public const int EIDBT_INSTANCE = 4;
public const int EIDBT_MAX = 5;

//paytype
public const int EPT_PAY_MIN		= 0;
/// <summary>
/// Pay types use 1 for trophy and 2 for gold, between the MIN and MAX sentinels. The EXCT_*
/// exchange types further down use the opposite order (gold 1, trophy 2), so a pay type cannot be
/// passed where an exchange type is expected.
/// </summary>
public const int EPT_PAY_TROPHY		= 1;
public const int EPT_PAY_GOLD		= 2;
public const int EPT_PAY_MAX		= 3;

//award cost type
public const int EACT_TIRE	= 0;
/// <summary>
/// The award cost types run 0 to 4 with EACT_MAX = 5. Here gold is 1 and trophy 4, different again
/// from both MT_* and EPT_PAY_*.
/// </summary>
public const int EACT_GOLD	= 1;
public const int EACT_ITEM	= 2;
public const int EACT_EXP	= 3;
public const int EACT_TROPHY	= 4;
public const int EACT_MAX	= 5;

////////////////////////////////////////////////////////////////////////////////
//section: game item define

//bonus box type
public const int EBT_NONE = -1; // no bonus 

/// <summary>
/// EBT_NONE is −1, outside the 0 to EBT_MAX − 1 range of real bonus types, so "no bonus" can never
/// equal a real type. Any array sized EBT_MAX has to be guarded against −1 before it is indexed
/// with a bonus type.
/// </summary>
public const int EBT_WINDACCEL = 0;
public const int EBT_MINIBOOST = 1;
public const int EBT_BIGBOOST = 2;
public const int EBT_MAGNITUDE = 3;
public const int EBT_ANTICOLLISION = 4;
public const int EBT_GHOST = 5;
public const int EBT_DRIFT = 6;

public const int EBT_SPECIAL_MINIBOOST = 7;
public const int EBT_LAND_MINIBOOST = 8;
public const int EBT_CHECK_BOOST = 9;

public const int EBT_TURBO = 10;
public const int EBT_SUPER_NITRO = 11;
public const int EBT_ACCEL_BANDING = 12;

public const int EBT_OIL = 13;
public const int EBT_EMERGENT_GAS = 14;
public const int EBT_MAGNITUDE_GIFT = 15;
public const int EBT_MASS_ENLARGER = 16;

public const int EBT_RADAR = 17;
public const int EBT_SCORE_ENHANCER = 18;
public const int EBT_EFFICIENT_GAS = 19;
public const int EBT_EMERGENT_GAS_GIFT = 20;
public const int EBT_SHIELD = 21;
public const int EBT_ACCUM_BOOST = 22;
public const int EBT_ICE_BRIDGE = 23;
public const int EBT_ENERGY_BOMB = 24;

/// <summary>
/// The RAND_ITEM variants do not sit at a fixed distance from the plain items with the same suffix.
/// MASS_ENLARGER is 16 against 27 (distance 11), SUPER_NITRO is 11 against 29 (18), and RADAR is 17
/// against 31 (14). Mapping between a plain item and its random counterpart therefore needs an
/// explicit table, not arithmetic.
/// </summary>
public const int EBT_RAND_ITEM_GOLD_BONUS = 25;
public const int EBT_RAND_ITEM_CHECK_POINT_SCORE_BONUS = 26;
public const int EBT_RAND_ITEM_MASS_ENLARGER = 27;
public const int EBT_RAND_ITEM_EXP_BONUS = 28;
public const int EBT_RAND_ITEM_SUPER_NITRO = 29;
public const int EBT_RAND_ITEM_EFFICIENT_GAS = 30;
public const int EBT_RAND_ITEM_RADAR = 31;
public const int EBT_RAND_ITEM_EMERGENT_GAS = 32;
public const int EBT_RAND_ITEM_MAGNITUDE = 33;
public const int EBT_FLY = 34;
public const int EBT_RAND_ITEM_CAR = 35;
public const int EBT_RAND_ITEM_RACER = 36;
public const int EBT_LARGER_TRANS = 37;
public const int EBT_OILFREE = 38; // add 2014.2.25
public const int EBT_ITEMTIME_REACHED = 39; // add 2014.4.7
public const int EBT_EXTRA_GAS_GIFT = 40; // add 2014.04.09
public const int EBT_SKIP_STAGE = 41; // add 2014.04.16
public const int EBT_CRAZY_RUSH = 42; // add 2014.04.17
public const int EBT_NUCLEAR_BOOM = 43; // add 2014.04.17
public const int EBT_HP_RECOVERY = 44; // add 2014.4.24
public const int EBT_MISSILE_ATTACK = 45; // add 2014.05.05

public const int EBT_GAS_BUCKET_ITEM	= 46; // add 2014.09.05
public const int EBT_NITROGEN_ITEM		= 47; // add 2014.09.15

/// <summary>
/// The types from 48 onward extend the same run without gaps, up to 56, so every bonus type from 0
/// to 56 has a name.
/// </summary>
public const int EBT_COLLISION_TURBO	= 48;
public const int EBT_RANDOMBUFFER_ADDGAS = 49;
public const int EBT_RCAR_SUMMONTRUCK = 50;
public const int EBT_RELAY_SHIELD	= 51;
public const int EBT_GASSTATION_COMBOSCORE	= 52;
public const int EBT_RELAY_GHOST	= 53;
public const int EBT_ANGRY_COMBOSCORE	= 54;
public const int EBT_GHOST_COMBOSCORE	= 55;
public const int EBT_CLONE_GHOST_COMBOSCORE	= 56;
/// <summary>
/// EBT_MAX = 57 is one past the highest type, 56. A table of EBT_MAX entries covers every real
/// type, and a new type must take 57 and push EBT_MAX to 58.
/// </summary>
public const int EBT_MAX = 57;

//jewel quality type
public const int EJQT_MIN =	0;
/// <summary>
/// EJQT_MIN = 0 is a sentinel and the tiers rise with their numbers: white 1, green 2, blue 3 to 6,
/// purple 7 to 10. A test like q &gt;= EJQT_PURPLE selects every purple grade, and EJQT_MAX = 11 is
/// one past the highest.
/// </summary>
public const int EJQT_WHITE =	1;
public const int EJQT_GREEN	=	2;
public const int EJQT_BLUE	=	3;
public const int EJQT_BLUE_1	=	4;
public const int EJQT_BLUE_2	=	5;
public const int EJQT_BLUE_3	=	6;
public const int EJQT_PURPLE =	7;
public const int EJQT_PURPLE_1	=	8;
public const int EJQT_PURPLE_2	=	9;
public const int EJQT_PURPLE_3	=	10;
public const int EJQT_MAX =	11;

//jewel attribute type	
public const int EHTT_CRYSTAL	=	0;
/// <summary>
/// The four jewel attribute kinds 0 to 3 are counted by EHTT_MAX = 4. They have no zero sentinel,
/// so an attribute kind left at 0 reads as EHTT_CRYSTAL.
/// </summary>
public const int EHTT_AGATE		=	1;
public const int EHTT_DIAMOND	=	2;
public const int EHTT_PERAL =	3;
public const int EHTT_MAX =	4;

//Jewel Item Type
public const int EJT_MIN	=	0;
/// <summary>
/// Jewel item types do have a sentinel: EJT_MIN is 0 and the real types are 1 to 4. That makes
/// these values one higher than the EHTT value with a similar name, for example EJT_CRYSTAL 1
/// against EHTT_CRYSTAL 0.
/// </summary>
public const int EJT_CRYSTAL	=	1;
public const int EJT_GLASS_BALL =	2;
public const int EJT_DIAMOND	=	3;
public const int EJT_CARNELIAN =	4;
public const int EJT_MAX	=	5;

//Jewel attribute type
public const int	EJAT_MIN	=	0;
/// <summary>
/// EJAT_MIN = 0 is a sentinel, the real attributes are 1 to 15, and EJAT_MAX = 16 is the exclusive
/// bound. An array sized EJAT_MAX leaves slot 0 to the sentinel.
/// </summary>
public const int	EJAT_COMBO_SCORE =	1;
public const int	EJAT_MILEAGE_SCORE =	2;
public const int	EJAT_CHECKPOINT_SCORE = 3;
public const int	EJAT_DESTORY_SCORE =	4;
public const int	EJAT_ADDITION_GOLD =	5;
public const int	EJAT_COMBO_GOLD =	6;
public const int	EJAT_MAX_SPEED =	7;
public const int	EJAT_CHANGESUBTRACK_SPEED =	8;
public const int	EJAT_ACCEL_SPEED =	9;
public const int	EJAT_CHECKPOINT_GAS =	10;
public const int	EJAT_EXTRA_GAS =	11;
public const int	EJAT_EMERGENCY_GAS =	12;
public const int	EJAT_COMBO_TRIGGER_GHOST =	13;
public const int	EJAT_HITTRUNK_TRIGGER_BOOST =	14;
public const int	EJAT_DOUBLE_PICK_GOLD =	15;
public const int	EJAT_MAX =	16;

//dropmaterial type
public const int	EDMT_JEWEL_ADVANCE = 1 ;
/// <summary>
/// The drop material kinds are 1 and 2, with EDMT_MAX = 3. There is no zero member, so 0 marks an
/// unset kind.
/// </summary>
public const int	EDMT_EXP_PACKAGE = 2 ;
public const int	EDMT_MAX = 3 ;

// other behavior item id
public const int	EOGID_DRIL = 100001 ;

//jewel attribute change type
public const int EJATT_MIN = 0;
/// <summary>
/// Six attribute families take four consecutive values each, for 2 to 5 stars, starting at 1. So
/// value = 1 + 4 × family + (stars − 2), with families in listed order: efficient gas 0, mass
/// enlarger 1, big boost 2, energy bomb 3, combo 4, speed lose 5. For combo at 3 stars that gives 1
/// + 16 + 1 = 18.
/// </summary>
public const int EJATT_EFFICIENT_GAS_2_STAR = 1;
public const int EJATT_EFFICIENT_GAS_3_STAR = 2;
public const int EJATT_EFFICIENT_GAS_4_STAR = 3;
public const int EJATT_EFFICIENT_GAS_5_STAR = 4;
public const int EJATT_MASS_ENLARGER_2_STAR = 5;
public const int EJATT_MASS_ENLARGER_3_STAR = 6;
public const int EJATT_MASS_ENLARGER_4_STAR = 7;
public const int EJATT_MASS_ENLARGER_5_STAR = 8;
public const int EJATT_BIG_BOOST_TIME_2_STAR = 9;
public const int EJATT_BIG_BOOST_TIME_3_STAR = 10;
public const int EJATT_BIG_BOOST_TIME_4_STAR = 11;
public const int EJATT_BIG_BOOST_TIME_5_STAR = 12;
public const int EJATT_ENERGY_BOMB_TIME_2_STAR = 13;
public const int EJATT_ENERGY_BOMB_TIME_3_STAR = 14;
public const int EJATT_ENERGY_BOMB_TIME_4_STAR = 15;
public const int EJATT_ENERGY_BOMB_TIME_5_STAR = 16;
public const int EJATT_COMBO_2_STAR = 17;
public const int EJATT_COMBO_3_STAR = 18;
public const int EJATT_COMBO_4_STAR = 19;
public const int EJATT_COMBO_5_STAR = 20;
public const int EJATT_SPEED_LOSE_2_STAR = 21;
public const int EJATT_SPEED_LOSE_3_STAR = 22;
public const int EJATT_SPEED_LOSE_4_STAR = 23;
public const int EJATT_SPEED_LOSE_5_STAR = 24;
public const int EJATT_MAX = 25;

//jewel attribute change star type
public const int EJATS_ONE = 1;
/// <summary>
/// Each star value equals its star count, from one (1) to five (5), so the value can be used as the
/// count directly. There is no zero member.
/// </summary>
public const int EJATS_TWO = 2;
public const int EJATS_THREE = 3;
public const int EJATS_FOUR = 4;
public const int EJATS_FIVE = 5;

/// <summary>
/// Three ordinal positions, 0 to 2. Position numbers here are zero-based while the star values
/// above are one-based.
/// </summary>
public const int EJAF_FIRST = 0;
public const int EJAF_SECOND = 1;
public const int EJAF_THIRD = 2;

//prize car frag box factor
public const int ETCARF_C = 0;
/// <summary>
/// ETCARF_C through ETCARF_S (0 to 3) have the same numbers as VR_C through VR_S in the vehicle
/// section. The extra grades RA, RS and T take 4 to 6, and ETCARF_MAX = 7 counts all of them.
/// </summary>
public const int ETCARF_B = 1;
public const int ETCARF_A = 2;
public const int ETCARF_S = 3;
public const int ETCARF_RA = 4;
public const int ETCARF_RS = 5;
public const int ETCARF_T = 6;
public const int ETCARF_MAX = 7;


////////////////////////////////////////////////////////////////////////////////
//section:  player data define
public const int MAX_PLAYER_GOLDBUYUNLOCKINFO_LEN			= 100;
/// <summary>
/// MAX_PLAYER_PRIVACY_FLAG_SIZE (2) equals PPFI_MAX, the number of privacy flag indices defined
/// further down. A third privacy flag would need both raised.
/// </summary>
public const int MAX_PLAYER_PRIVACY_FLAG_SIZE			= 2;
public const int MAX_OWN_GIFT_NUM			= 50;
public const int MAX_JEWEL_NUM_EACH_VEHICLE 		= 4;

/// <summary>
/// The PVP grade caps allow 21 grades, each with a name of up to 32 and a description of up to 128,
/// and at most 3 awards per grade.
/// </summary>
public const int MAX_PLAYER_MATCH_RECORD_NUM = 8;
public const int MAX_PVPNUM_REFILL_NUM	= 10;
public const int MAX_GRADE_NUM			= 21;
public const int MAX_GRADE_NAME_LEN		= 32;
public const int MAX_GRADE_DESC_LEN		= 128;
public const int MAX_GRADE_AWARD_NUM	= 3;
public const int MAX_PVP_SKILL_NUM		= 64;
public const int MAX_PVP_SKILL_LEVEL_NUM = 100;

/// <summary>
/// PVP shop limits. There are 5 shops with 12 items each shown, 256 items across all shops, and 2
/// slots. PVP_SLOT_FACTOR stands at 1000.
/// </summary>
public const int MAX_PVP_SHOP_NUM			= 5;
public const int MAX_PVP_SHOPITEM_NUM		= 12;
public const int MAX_PVP_ALLSHOPITEM_NUM	= 256;
public const int MAX_PVP_SLOT_NUM			= 2;
public const int PVP_SLOT_FACTOR			= 1000;
public const int MAX_PVP_SHOPREFRESH_NUM	= 5;
public const int MAX_PVP_SHOPUPDATE_NUM		= 5;
public const int MAX_PVP_SCORE_PARAM_NUM	= 7;
/// <summary>
/// This is the only derived value in the class: 7 × 3 = 21. It follows MAX_PVP_SCORE_PARAM_NUM
/// automatically, unlike the many caps here that repeat a number by hand.
/// </summary>
public const int MAX_PVP_ALL_SCORE_PARAM	= (MAX_PVP_SCORE_PARAM_NUM * 3);
public const int MAX_PVP_ITEM_IN_LIST		= 16;
public const int MAX_PVP_SHOPLIST_NUM		= 4;

public const int MAX_PLAYER_OPTION_FLAG_SIZE			= 6;

/// <summary>
/// The player level tops out at 100, with up to 5 awards per level-up and 100 players in a match.
/// </summary>
public const int MAX_PLAYER_LEVEL			= 100;
public const int MAX_LEVEL_UP_AWARD_NUM			= 5;
public const int MAX_MATCH_PLAYER_NUM			= 100;

public const int CPID_IOS	= 0;
/// <summary>
/// Client platforms are 0 and 1, with CPID_MAX = 2 as the count. iOS is 0, so an unset platform
/// field reads as iOS.
/// </summary>
public const int CPID_ANDROID	= 1;
public const int CPID_MAX			= 2;

// platform types enum
public const int PIDT_MIN	= 0;
/// <summary>
/// PIDT_MIN = 0 is a sentinel. The platform ids are 1, 2 and 5 to 8, leaving 3 and 4 without a
/// name, and PIDT_MAX = 9 is one above the highest. An array of 9 entries indexed by the id has
/// room for every named platform.
/// </summary>
public const int PIDT_WEIXIN	= 1;
public const int PIDT_QQ	= 2;
public const int PIDT_FB	= 5;
public const int PIDT_GOOGLE	= 6;
public const int PIDT_APPLE	= 7;
public const int PIDT_GUEST	= 8;
public const int PIDT_MAX	= 9;

public const int GENDER_UNKNOWN = 0;
/// <summary>
/// GENDER_UNKNOWN is 0, so a player whose gender was never set counts as unknown rather than either
/// named gender. GENDER_MAX = 3 counts all three values.
/// </summary>
public const int MALE = 1;
public const int FEMALE = 2;
public const int GENDER_MAX = 3;



//player privacy flag type enum
public const int PPFI_CAN_NOT_BE_CHALLENGED = 0;
/// <summary>
/// There are two privacy flag indices, 0 and 1, and PPFI_MAX = 2 matches
/// MAX_PLAYER_PRIVACY_FLAG_SIZE above.
/// </summary>
public const int PPFI_CAN_NOT_RECV_PASS = 1;
public const int PPFI_MAX = 2;


//player achievement level type
public const int PAL_NONE = 0;
/// <summary>
/// Achievement levels rise from none 0 through bronze and silver to gold 3. PAL_MAX = 4 counts
/// them, and a comparison such as level &gt;= PAL_SILVER holds for silver and gold.
/// </summary>
public const int PAL_BRONZE = 1;
public const int PAL_SILVER = 2;
public const int PAL_GOLD = 3;
public const int PAL_MAX = 4;

//player achievement type
public const int PAT_SINGLE_GAME_COUNT = 0;
/// <summary>
/// The achievement types 0 to 12 are counted by PAT_MAX = 13. PAT_SINGLE_GAME_COUNT is 0, so an
/// unset type reads as the game count achievement.
/// </summary>
public const int PAT_MAX_CHA_COMBO	= 1;
public const int PAT_ACC_CHA_COUNT	= 2;
public const int PAT_MAX_PASS_CHECK_POINT_NUM = 3;
public const int PAT_MAX_SINGLE_GAME_SCORE	= 4;
public const int PAT_ACC_N2O_DESTROY_NUM = 5;
public const int PAT_ACC_SHOOT_CAR_NUM = 6;
public const int PAT_MAX_FRIEND_NUM = 7;
public const int PAT_ACC_DESTROY_HELICOPTER_NUM = 8;
public const int PAT_MAX_LEVEL = 9;
public const int PAT_ACC_COLLECTED_GOLD_NUM = 10;
public const int PAT_ACC_SEND_TIRE_GIFT_NUM = 11;
public const int PAT_ACC_RECV_TIRE_GIFT_NUM = 12;
public const int PAT_MAX = 13;

//NEW
public const int PAT_RELAY_GAME_COUNT = 14;
public const int PAT_RELAY_GAME_SCORE = 15;
public const int PAT_MAX_PERFECT_COMBO = 16;

/// <summary>
/// POF_TMP is the only option flag index, and POF_MAX = 1 is its count.
/// </summary>
public const int POF_TMP	= 0;
public const int POF_MAX	= 1;

/// <summary>
/// Two states, 0 while activating and 1 once activated. Activating is the default.
/// </summary>
public const int EFBS_ACTIVATING = 0;
public const int EFBS_ACTIVATED	= 1;

////////////////////////////////////////////////////////////////////////////////
//section:  chat define

public const int	CHAT_MSG_TYPE_SYSTEM	= 1;
/// <summary>
/// The three chat groups reuse small numbers independently. Message types and channels both run 1
/// to 3, and forbidden reasons run 0 to 1. A 2 means NORMAL as a message type but GUILD as a
/// channel, so the field a value came from decides which set it belongs to.
/// </summary>
public const int	CHAT_MSG_TYPE_NORMAL	= 2;
public const int	CHAT_MSG_TYPE_RED_PACKET	= 3;
public const int	CHAT_FORBIDDEN_TYPE_IMPROPERSPEECH	= 0;
public const int	CHAT_FORBIDDEN_TYPE_MANYREPORTED	= 1;
/// <summary>
/// The channels start at 1 and there is no zero member, so a channel of 0 is not a real channel and
/// marks a value that was never set.
/// </summary>
public const int	CHAT_CHANNEL_WORLD	= 1;
public const int	CHAT_CHANNEL_GUILD	= 2;
public const int	CHAT_CHANNEL_PRIVATE	= 3;

////////////////////////////////////////////////////////////////////////////////
//section:  IntergratedRace define
public const int MAX_PROP_NUM = 30;
public const int MAX_MUL_SKILL_NUM = 30; //should be equals MAX_PROP_NUM
public const int MAX_NITRO_START_ACC_NUM = 3;
/// <summary>
/// The PVP skill caps: 8 attributes per skill, 3 game skills, 3 vehicle skills and 4 attendance
/// entries. These are separate from the IR_* enumerations that follow.
/// </summary>
public const int MAX_PVP_SKILL_ATTRNUM = 8;
public const int MAX_PVP_GAMESKILL_NUM = 3;
public const int MAX_PVPVEHICLE_SKILL_NUM = 3;
public const int MAX_PVP_ATTD_NUM = 4;
/// <summary>
/// MAX_GENERATE_PROP_NUM (40) is larger than MAX_PROP_NUM (30).
/// </summary>
public const int MAX_GENERATE_PROP_NUM = 40;
/// <summary>
/// MAX_PLAYER_IN_GAME (4) equals MAX_PLAYER_NUM_IN_GAME and MAX_VEHICLE_NUM_EACH_GAME, and it also
/// matches the four finishing results IR_GAME_RESULT_1ST to 4TH (0 to 3) below.
/// </summary>
public const int MAX_PLAYER_IN_GAME = 4;
/// <summary>
/// A transfer payload is capped at 4000. The two injury lists are capped at 100 each.
/// </summary>
public const int MAX_TRANSFER_DATA_LEN = 4000;
public const int MAX_INJURY_BY_PROP_NUM = 100;
public const int MAX_INJURY_BY_SKILL_NUM = 100;

//NEWPVP
//skill type
public const int IR_PLAYER_SKILL_NONE = 0;
/// <summary>
/// IR_PLAYER_SKILL_NONE is 0, the seven real skills are 1 to 7, and IR_PLAYER_SKILL_MAX = 8 is the
/// count including NONE.
/// </summary>
public const int IR_PLAYER_SKILL_HIDE = 1;
public const int IR_PLAYER_SKILL_RUSH = 2;
public const int IR_PLAYER_SKILL_COPY = 3;
public const int IR_PLAYER_SKILL_FLY = 4;
public const int IR_PLAYER_SKILL_LIGHTNING = 5;
public const int IR_PLAYER_SKILL_STORM = 6;
public const int IR_PLAYER_SKILL_GIANT = 7;
public const int IR_PLAYER_SKILL_MAX = 8;

// game result
public const int IR_GAME_RESULT_1ST = 0;
/// <summary>
/// The first four results are zero-based finishing places: 1st place is 0 and 4th is 3. So place =
/// result + 1 for r &lt; IR_GAME_RESULT_FAIL. Failure and the two no-connection outcomes (4 to 6)
/// come after the places, and IR_GAME_RESULT_MAX = 7 counts all of them.
/// </summary>
public const int IR_GAME_RESULT_2ND = 1;
public const int IR_GAME_RESULT_3RD = 2;
public const int IR_GAME_RESULT_4TH = 3;
public const int IR_GAME_RESULT_FAIL = 4;
public const int IR_GAME_RESULT_NOCONN_INGAME = 5;
public const int IR_GAME_RESULT_NOCONN_OUTGAME = 6;
public const int IR_GAME_RESULT_MAX = 7;

// item type
public const int IR_ITEM_TYPE_NONE = 0;
/// <summary>
/// IR_ITEM_TYPE_NONE is 0 and the five items are 1 to 5, with IR_ITEM_TYPE_MAX = 6. Missile to
/// nitro (1 to 4) reappear as 100 plus the type in IR_SKILL_ATTR_SUB_* and EVS_PVP_*_INCREASE, for
/// example shield 3 gives 103.
/// </summary>
public const int IR_ITEM_TYPE_MISSLE = 1;
public const int IR_ITEM_TYPE_MINE = 2;
public const int IR_ITEM_TYPE_SHIELD = 3;
public const int IR_ITEM_TYPE_NITRO = 4;	// target self (only accept by user)
public const int IR_ITEM_TYPE_TURTLE = 5;
public const int IR_ITEM_TYPE_MAX = 6;

/// <summary>
/// IRR_* and ISR_* carry identical numbers name for name, 0 to 7, so a result from either set can
/// be compared against the other by value. They remain two separate constant sets.
/// </summary>
public const int IRR_NONE = 0;
public const int IRR_TARGET = 1;
public const int IRR_LOSE_EFFECT = 2;
public const int IRR_PROTECTED_BY_SHIELD = 3;
public const int IRR_PROTECTED_BY_GHOST = 4;
public const int IRR_PROTECTED_BY_TRANSFORM = 5;
public const int IRR_PROTECTED_BY_CD = 6;
public const int IRR_PROTECTED_MAX = 7;

public const int ISR_NONE = 0;
public const int ISR_TARGET = 1;
public const int ISR_LOSE_EFFECT = 2;
public const int ISR_PROTECTED_BY_SHIELD = 3;
public const int ISR_PROTECTED_BY_GHOST = 4;
public const int ISR_PROTECTED_BY_TRANSFORM = 5;
public const int ISR_PROTECTED_BY_CD = 6;
public const int ISR_PROTECTED_MAX = 7;

// attri type
public const int IR_SKILL_ATTR_MAIN_MIN = 0;
/// <summary>
/// The main attributes use values below 100 and the sub attributes start at 101. The test a &gt;
/// IR_SKILL_ATTR_MAIN_MAX therefore separates the two kinds, which holds only while every main
/// attribute stays at or below 100.
/// </summary>
public const int IR_SKILL_ATTR_MAIN_CD = 1;
public const int IR_SKILL_ATTR_MAIN_DURATION = 2;
public const int IR_SKILL_ATTR_MAIN_SLOWDOWN = 3;
public const int IR_SKILL_ATTR_MAIN_ACCELERATION = 4;
public const int IR_SKILL_ATTR_MAIN_COLLISION	= 5;
public const int IR_SKILL_ATTR_MAIN_MAX = 100;	//for main type must not exceed IR_SKILL_ATTR_MAIN_MAX
/// <summary>
/// Each sub attribute equals 100 plus the matching IR_ITEM_TYPE value: missile 101, mine 102,
/// shield 103, nitro 104. The turtle item (5) has no sub attribute.
/// </summary>
public const int IR_SKILL_ATTR_SUB_MISSLE = 101;
public const int IR_SKILL_ATTR_SUB_MINE = 102;
public const int IR_SKILL_ATTR_SUB_SHIELD = 103;
public const int IR_SKILL_ATTR_SUB_NITRO = 104;

/// <summary>
/// Four result grades from none 0 to perfect 3. They rise with quality, and there is no …_MAX
/// constant.
/// </summary>
public const int IR_RAS_NONE = 0;
public const int IR_RAS_NORMAL = 1;
public const int IR_RAS_EXCELLENT = 2;
public const int IR_RAS_PERFECT = 3;

// skill type
public const int IR_SKILL_TYPE_NONE = 0;
public const int IR_SKILL_TYPE_ATTACK = 1;
public const int IR_SKILL_TYPE_DEFENSE = 2;
public const int IR_SKILL_TYPE_SPEED = 3;
public const int IR_SKILL_TYPE_SPECIAL = 4;
/// <summary>
/// IR_SKILL_TYPE_MAX = 5 counts the values 0 to 4. IR_SKILL_TYPE_ALL, declared just after this line
/// as 100, lies outside that range, so it can never be mistaken for a single skill type. It must
/// not be used as an index into an array sized by IR_SKILL_TYPE_MAX.
/// </summary>
public const int IR_SKILL_TYPE_MAX = 5;

//NEWPVP
public const int IR_SKILL_TYPE_ALL = 100;


////////////////////////////////////////////////////////////////////////////////
//section:  racer define
public const int MAX_RACER_NUM			= 30;
/// <summary>
/// The racer caps are 30 racers, 50 DF skills, 100 skill types, level 150, skill level 20, and up
/// to 6 random skills on one racer.
/// </summary>
public const int MAX_RACER_DFSKILL_NUM			= 50;
public const int MAX_RACER_SKILL_TYPE_NUM		= 100;
public const int MAX_RACER_LEVEL			= 150;
public const int MAX_RACER_SKILL_LEVEL		= 20;
public const int MAX_RANDOM_SKILL_ONE_RACER	= 6;

//random skill type
public const int ERST_SHOOT_BONUS_SCORE_RATIO	= 0;
/// <summary>
/// The random skill types run 0 to 18 with ERST_MAX = 19. ERST_SHOOT_BONUS_SCORE_RATIO is 0, so an
/// unset type reads as that skill.
/// </summary>
public const int ERST_SUPER_JET_EXTRA_TIME	= 1;
public const int ERST_MAGNET_EXTRA_TIME	= 2;
public const int ERST_ENERGY_BOMB_BONUS_SCORE_RATIO	= 3;
public const int ERST_INVISIBLE_EXTRA_TIME	= 4;
public const int ERST_SCORE_BONUS_RATIO	= 5;
public const int ERST_EXP_BONUS_RATIO	= 6;
public const int ERST_EXTRA_GAS	= 7;
public const int ERST_MAGNET	= 8;
public const int ERST_MASS_BOOST_RATIO	= 9;
public const int ERST_GOLD_BONUS_RATIO	= 10;
public const int ERST_CHECKPOINT_ADDEXTRAGAS_RATIO	= 11;
public const int ERST_FLY	= 12;
public const int ERST_RANDOM	= 13;
public const int ERST_SHOOT	= 14;
public const int ERST_ADD_RUBY_SCORE	= 15;
public const int ERST_NPC_TO_OIL	= 16;
public const int ERST_SUPER_TRANSFORM 	= 17;
public const int ERST_OIL_CONSUME_REDUCE	= 18;
public const int ERST_MAX	= 19;
//Racer df skill type
public const int ERDF_NONE	= 0;
/// <summary>
/// ERDF_NONE is 0. Several DF skills share a suffix with an ERST skill but not its number: FLY is
/// 12 in ERST and 5 here, and NPC_TO_OIL is 16 in ERST and 8 here. Converting between the two sets
/// needs an explicit mapping.
/// </summary>
public const int ERDF_INCREASE_WEIGHT 	= 1;
public const int ERDF_REFILL_GAS 	= 2;
public const int ERDF_BOSS_INCREASE_HP 	= 3;
public const int ERDF_GOLD_EXTRA_RATIO 	= 4;
public const int ERDF_FLY 	= 5;
public const int ERDF_RANDOM 	= 6;
public const int ERDF_SHOOT 	= 7;
public const int ERDF_NPC_TO_OIL 	= 8;
public const int ERDF_SUPER_TRANSFORM 	= 9;
public const int ERDF_OIL_CONSUME_REDUCE 	= 10;
public const int ERDF_MAX 	= 11;

////////////////////////////////////////////////////////////////////////////////
//section:  friend define
public const int MAX_FRIEND_NUM			= 1000;
/// <summary>
/// The friend list cap is 1000. A batch of names and portraits is capped at 120 and a batch of rank
/// info at 100.
/// </summary>
public const int MAX_BATCH_NAMEPORTRAIT_NUM = 120;
public const int MAX_BATCH_PLAYERRANKINFO_NUM  = 100;
public const int MAX_RECOMMEND_FRIENDS_NUM			= 60;
/// <summary>
/// MAX_RECOMMENDED_FRIEND_NUM_BACK_END (70) is larger than MAX_RECOMMEND_FRIENDS_NUM (60). They are
/// separate constants and nothing here keeps one above the other.
/// </summary>
public const int MAX_RECOMMENDED_FRIEND_NUM_BACK_END 	= 70;
public const int MAX_FRIEND_INVITATION_LEVEL = 40;
public const int MAX_PLAYER_PORTRAIT_LEN			= 128;

//friend challenge info type
public const int FCIT_CHALLENGE	= 0;
/// <summary>
/// The challenge info kinds are 0 to 2, with challenge at 0 as the default.
/// </summary>
public const int FCIT_CHALLENGED	= 1;
public const int FCIT_RESULT	= 2;

//friend fund state
public const int FFS_CAN_NOT_TAKE = 0;
/// <summary>
/// The fund states are not ordered by meaning. The two "friend not logged in today" states are 2
/// and 4, with ALREADY_TAKEN_TODAY (3) between them, so a range test cannot select both; each has
/// to be compared on its own.
/// </summary>
public const int FFS_CAN_TAKE = 1;
public const int FFS_FRIEND_NOT_LOGIN_TODAY_CAN_SEND_TIPS = 2;
public const int FFS_ALREADY_TAKEN_TODAY = 3;
public const int FFS_FRIEND_NOT_LOGIN_TODAY_CAN_NOT_SEND_TIPS = 4;

/// <summary>
/// CFRIFLAG_INGAME_FRIEND is 1, the only flag defined here.
/// </summary>
public const int CFRIFLAG_INGAME_FRIEND = 1;

////////////////////////////////////////////////////////////////////////////////
// last week ranking
public const int EFLWR_NONE	= 0;
/// <summary>
/// Crowns run gold 1, silver 2, bronze 3, with 0 for none, so a lower nonzero value means a better
/// crown.
/// </summary>
public const int EFLWR_GOLD_CROWN	= 1;
public const int EFLWR_SILVER_CROWN	= 2;
public const int EFLWR_BRONZE_CROWN	= 3;

////////////////////////////////////////////////////////////////////////////////
//section:  lastscore info define

//last score info type
public const int ELT_NORMAL 	 = 0;
/// <summary>
/// The last-score kinds run 0 to 3 with ELT_MAX = 4. They do not follow the GM_* numbers: ELT_DF is
/// 1 while GM_DF is 6, and ELT_RELAY is 3 while GM_RELAY is 9.
/// </summary>
public const int ELT_DF 		 = 1;
public const int ELT_STAR		 = 2;
public const int ELT_RELAY		 = 3;
public const int ELT_MAX		 = 4;

////////////////////////////////////////////////////////////////////////////////
//section:  message define
public const int MAX_THING_NUM			= 1000;
/// <summary>
/// MAX_THING_NUM (1000) is larger than MAX_COMMODITY_NUM (300). Country names are capped at 8 and
/// countries at 16.
/// </summary>
public const int MAX_COMMODITY_NUM = 300;
public const int MAX_COUNTRY_NAME_LEN			= 8;
public const int MAX_COUNTRY_NUM			= 16;
public const int MAX_NOBLE_AWARD_NUM			= 5;
public const int MAX_NOBLE_LEVEL_NUM			= 15;
public const int MAX_SYSTEM_MSG_LEN			= 1024;
public const int MAX_STRINGER_MSG_LEN		= 1024;
public const int MAX_AWARD_NUM_IN_MULGAME		= 3;
public const int MAX_REQ_ADD_FRIEND_ATTACH_MSG_LEN			= 100;
/// <summary>
/// A single mail carries up to 5 attached awards, while a batch can carry up to 200. A player keeps
/// up to 100 mails.
/// </summary>
public const int MAX_MAIL_ATTACH_AWARD_NUM	= 5;
public const int MAX_MAIL_BATCH_ATTACH_AWARD_NUM			= 200;
public const int MAX_PLAYER_MAIL_NUM		= 100;

//task data define
public const int MAX_TASK_TITLE_LEN			= 64;
/// <summary>
/// The task text caps are 64 for a title and 1024 for a description. A task carries up to 5 awards,
/// and up to 80 tasks are listed for one player.
/// </summary>
public const int MAX_TASK_DESC_LEN			= 1024;
public const int MAX_TASK_AWARD_NUM			= 5;
public const int MAX_PLAYER_TASK_IN_LIST_NUM	= 80;

public const int MAX_SYSTEM_BROADCAST_LEN	= 2048;

/// <summary>
/// The three extra-item caps are all 3. The lottery caps allow 10 types, 20 displayed awards and 3
/// draw-info entries.
/// </summary>
public const int MAX_EXTRA_ITEM_NUM		= 3;
public const int MAX_ACTIVITY_EXTRA_ITEM_NUM	= 3;
public const int MAX_ACCDRAW_EXTRA_ITEM_NUM	= 3;
public const int MAX_LOTTERY_TYPE_NUM		= 10;
public const int MAX_LOTTERY_DISPLAYER_AWARD_NUM= 20;
public const int MAX_LOTTERY_DRAW_INFO_NUM	= 3;
public const int MAX_LOTTERY_TYPE_TITLE_LEN	= 64;
public const int MAX_LOTTERY_FIRSTAWARD_CONTENT_LEN = 128;

////////////////////////////////////////////////////////////////////////////////
public const int MAX_IP_ADDR_ARRAY_LEN			= 64;
/// <summary>
/// MAX_NETWORK_TYPE_NUM (3) matches the CNWT_* network types 0 to 2 further down.
/// </summary>
public const int MAX_NETWORK_TYPE_NUM			= 3;
public const int MAX_WORLD_NUM			= 16;
public const int MAX_WORLD_DOMAIN_NUM			= 16;
public const int MAX_WORLD_DOMAIN_URL_LENGTH			= 1024;

public const int MAX_FLAYERAD_CONTENT_LEN	= 2048;
public const int MAX_FLAYERAD_TITLE_LEN	= 128;
/// <summary>
/// The ad caps are 63 ads, a title of up to 128 and content of up to 2048.
/// </summary>
public const int MAX_FLAYERAD_NUM	= 63;
public const int MAX_ACTIVITY_QUALIFY_STRING_LEN = 128;
public const int MAX_WRBOARD_PAGE_SIZE 		= 30;
/// <summary>
/// The energy value caps at 100, the same number as MAX_PHYSICALPOINT_NUM below, though the two are
/// separate constants.
/// </summary>
public const int MAX_ENERGY_VALUE = 100;
public const int MAX_MUST_GET_NUM = 5;
public const int MAX_MAYBE_GET_NUM = 15;
public const int MAX_GIFT_PACKAGE_NUM = 50;
public const int MAX_GIFT_NAME_LEN = 50;
public const int MAX_GIFT_DESC_INFO_LEN = 250;
public const int MAX_GIFTPKG_NUM_PERBUY = 10;
public const int MAX_ANNIVERSARY_GAME_TEAM_NUM = 5;
public const int MAX_ANNIVERSARY_GAME_AWARD_NUM = 10;
public const int MAX_ANNIVERSARY_CHECK_POINT_NUM = 10;
public const int MAX_FIRE_NUM = 10;
public const int MAX_FIRE_LEVEL_NUM = 200;
public const int MAX_FIREPLACE_NUM = 10;
public const int MAX_FIREFRAG_OUT_ENTRY_NUM = 7;
public const int MAX_EXPLOREPOINT_CRIT_ENTRY_NUM = 16;
public const int MAX_EXPLOREPOINT_PAY_ENTRY_NUM = 20;
public const int MAX_FIREFRAG_NUM = 10;
/// <summary>
/// Fireplace ids start at 1, not 0.
/// </summary>
public const int INIT_FIREPLACE_ID = 1;
public const int MAX_FIRE_BOX_ENTRY_NUM = 10;
public const int DAILY_TCAR_PART_BUY_MAX_NUM	= 50;
public const int MAX_PHYSICALPOINT_NUM  = 100 ;
public const int MAX_BUYPHSICALPOINT_NUM = 50;

public const int MAX_DRIFT_NOBLE_LEVEL_NUM = 20;
////////////////////////////////////////////////////////////////////////////////
//section:  error code

// 客户端错误码（server -> client）
public const int ERR_CLIENT_NOT_ENOUGH_TIRE = 5001;	// 不都油量
/// <summary>
/// Server error codes start at 5001. The message ids in this class stay at 834 or below, so an
/// error code never shares a number with a message id. The codes are plain ints meant to be
/// compared for equality, and reusing a number would make two names indistinguishable.
/// </summary>
public const int ERR_CLIENT_NO_SPECIFIC_RACER = 5002;	// 不存在赛手
public const int ERR_CLIENT_NO_SPECIFIC_VEHICLE = 5003;	// 不存在车辆
public const int ERR_CLIENT_GAME_NOT_STARTED = 5004;	// 游戏进程尚未开始
public const int ERR_CLIENT_INVALID_GAME_ITEM = 5005;	// 无效的游戏道具
public const int ERR_CLIENT_ALREADY_CHALLENGE_THIS_FRIEND = 5006;	// 还处于与这个好友的挑战中
public const int ERR_CLIENT_BEGIN_CHALLENGED_BY_THIS_FRIEND = 5007;	// 正被这个好友挑战
public const int ERR_CLIENT_NOT_CHALLENGED_BY_THIS_FRIEND = 5008;	// 没被这个好友挑战
public const int ERR_CLIENT_TARGET_PLAYER_NOT_FRIEND = 5009;	// 对方还不是好友
public const int ERR_CLIENT_NOT_CHALLENGE_THIS_FRIEND = 5010;	// 尚未向这个好友发起挑战
public const int ERR_CLIENT_MAX_REFIT_LEVEL_REACHED = 5011;	// 已达到改装等级最大值
public const int ERR_CLIENT_GOLD_NOT_ENOUGH = 5012;	// 游戏币不足
public const int ERR_CLIENT_INVALID_VEHICLE_FOR_UPGRADE = 5013;	// 无效的可改装车辆
public const int ERR_CLIENT_MAX_REFIT_LEVEL_NOT_REACHED = 5014;	// 车辆改装等级未到改装上限
public const int ERR_CLIENT_MAIL_NOT_EXISTS = 5015;	// 邮件不存在
public const int ERR_CLIENT_SEND_TIRE_GIFT_NOT_COOL_DOWN = 5016;	// 油量赠送尚未冷却
public const int ERR_CLIENT_HAS_NO_GAME_ITEM = 5017;	// 不存在对应装备
public const int ERR_CLIENT_TASK_NOT_EXISTS = 5018;	// 任务不存在
public const int ERR_CLIENT_TASK_NOT_FINISH = 5019;	// 任务尚未完成
public const int ERR_CLIENT_TASK_AWARD_ALREADY_TAKEN = 5020;	// 任务奖励已领取
public const int ERR_CLIENT_INVALID_TASK_STATUS = 5021;	// 无效的任务状态
public const int ERR_CLIENT_ALREADY_TAKEN_ACC_LOGIN_AWARD =5022	;// 累计登录奖励已领取
public const int ERR_CLIENT_INACTIVE	= 5023;//商品已经下架，无效无法购买
public const int ERR_CLIENT_COMMODITY_NOT_EXIST =	5024;//商品不存在
public const int ERR_CLIENT_TROPHY_NOT_ENOUGH = 5025;//元宝不足
public const int ERR_CLIENT_BUY_COMMODITY_FAILED = 5026;//购买商品失败
public const int ERR_CLIENT_IAP_RECHARGE_FAILED	= 5027;//内购充值失败
public const int ERR_CLIENT_IAP_RECHARGE_TRY_AGAIN = 5028;//找不到对应数据，请重试
public const int ERR_CLIENT_IAP_RECHARGE_PAYED = 5029;//重复购买
public const int ERR_CLIENT_PAYTOKEN_EXPIRED	= 5030;	// 支付token不存在或已经失效
/// <summary>
/// Codes 5031 to 5036 all concern a login being ended, restricted or refused. None of them carries
/// an inline note.
/// </summary>
public const int ERR_CLIENT_KICKOFF_BYRELOGIN = 5031;
public const int ERR_CLIENT_KICKOFF_BY_IDIP = 5032;
public const int ERR_CLIENT_RESTRICT_LOGIN = 5033;
public const int ERR_CLIENT_FORBID_LOGIN = 5034;
public const int ERR_CLIENT_LOGIN_LIMITED = 5035;
public const int ERR_CLIENT_NOT_IN_REGISTER_WHITE_LIST = 5036;
public const int ERR_CLIENT_DIRTY_WORD = 5037;
public const int ERR_CLIENT_MSG_TOO_LONG = 5038;

/// <summary>
/// Codes 5039 to 5042 are the daily caps on messages to strangers and on open-platform tips, in
/// per-day and per-friend forms.
/// </summary>
public const int ERR_CLIENT_MAX_SEND_STRANGER_MSG_NUM_TODAY_EXCCEEDED = 5039;
public const int ERR_CLIENT_MAX_SEND_ONE_STRANGER_MSG_NUM_TODAY_EXCCEEDED = 5040;
public const int ERR_CLIENT_MAX_OPEN_PLAT_TIPS_NUM_EXCCEEDED = 5041;
public const int ERR_CLIENT_MAX_OPEN_PLAT_TIPS_NUM_ONE_FRIEND_EXCCEEDED = 5042;

public const int ERR_CLIENT_AWARD_ALREADY_TAKEN = 5043;
public const int ERR_CLIENT_FRIEND_NUM_NOT_ENOUGH = 5044;
public const int ERR_CLIENT_CAN_NOT_SEND_STRANGER_MSG_TO_SELF = 5045;
public const int ERR_CLIENT_CAN_NOT_SEND_STRANGER_MSG_TO_FRIEND = 5046;
public const int ERR_CLIENT_FRIEND_REFUSE_TIRE_GIFT	= 5047;	// 好友拒绝接收油量赠送
public const int ERR_CLIENT_MUST_PAY_BY_GOLD	= 5048;	// 必须使用游戏币支付
public const int ERR_CLIENT_MUST_PAY_BY_TROPHY	= 5049;	// 必须使用元宝支付
public const int ERR_CLIENT_FRIEND_FUND_ALREADY_TAKEN_TODAY = 5050;//好友基金今日已领
public const int ERR_CLIENT_MAX_TAKEN_FRIEND_FUND_NUM_EXCCEEDED = 5051;//好友基金领取数达到上限
public const int ERR_CLIENT_FRIEND_SCORE_TOO_LOW_FOR_FUND = 5052;//好友得分不符合好友基金领取条件
public const int ERR_CLIENT_DB_SESSION_NOT_EXISTS = 5053;	//db session
public const int ERR_CLIENT_ALREADY_TAKEN_ROOKIE_AWARD = 5054;	// 新手礼包已领取
/// <summary>
/// Version trouble is reported under several codes: 5055 here, 5090
/// (ERR_CLIENT_HAS_NEW_CLIENT_VERSION), 5151 and 5152 for the protocol version, and 5218
/// (ERR_CLIENT_VERSION_NEED_UPGRADE). A handler for version problems has to check every one of
/// them.
/// </summary>
public const int ERR_CLIENT_MUST_UPGRADE_CLIENT_VERSION = 5055;	// 必须升级客户端版本
public const int ERR_CLIENT_MAX_RACER_LEVEL_EXCCEEDED = 5056;	// 赛手技能已达等级上限
public const int ERR_CLIENT_COMMODITY_LIST_UPDATED = 5057;	// 自动同步抽奖列表
public const int ERR_CLIENT_CAR_ALREADY_SHOW_OFF = 5058;	// 已经炫耀过车辆
public const int ERR_CLIENT_LOTTERY_INFO_NEED_UPDATE = 5059;	// 自动同步抽奖信息
public const int ERR_CLIENT_INVALID_ID_TYPE_FOR_WX  = 5060 ; //idtype只能等于WECHAT
public const int ERR_CLIENT_INVALID_ID_TYPE_FOR_QQ  = 5061 ; //idtype只能等于QQ
public const int ERR_CLIENT_NOT_IN_SHARE_WHITE_LIST = 5062;
public const int ERR_CLIENT_DRAW_LOTTERY_FAIL	= 5063;	//抽奖失败

public const int ERR_CLIENT_DATA_ERROR_NEED_RELOGIN	= 5064;	// 客户端游戏数据未初始化，请重新登录
public const int ERR_CLIENT_LOGIN_NEED_WAIT	= 5065;	// 某些数据转移中，请稍后再登录

public const int ERR_CLIENT_REFIT_VEHICLE_FAIL = 5066; // 改装汽车失败
public const int ERR_CLIENT_BUY_EMERGENCY_GAS_NUM_EXCCEEDED	= 5067;	// 购买紧急油量已达数量上限
public const int ERR_CLIENT_NEED_NOT_BUY	= 5068;	//该商品不需要购买
public const int ERR_CLIENT_VEHICLE_PARAM_NEED_UPDATE	= 5069;	// 车辆性能参数客户端需要更新
public const int ERR_CLIENT_FRIEND_INVITATION_AWARD_CLOSED	= 5070;	// 邀请好友奖励功能已关闭

public const int ERR_CLIENT_GET_TROPHY_BALANCE_FAILED = 5071; //获取元宝余额失败

public const int ERR_CLIENT_MUST_LOGIN_SPECIFIED_WORLD = 5072;//你已经在另外的平行世界游戏，现在在请退到MSDK登录界面，重新登录
public const int ERR_CLIENT_COMMODITY_NOT_FOY_SALE = 5073;//这个道具或套餐还在出售中，因为考虑到购买时是跳转到web页面的，
// 用户可以比较从容的去购买，但有可能客户端的时间轴先到下架时间，用户不知道平台是否购买成功，所以加入这样的一个逻辑。


public const int ERR_CLIENT_LOTTORY_COMMODITY	= 5074	;//购买一个抽奖类的商品

public const int ERR_CLIENT_OPEN_PLATFORM_VERIFY_FAILED	= 5078;	// 校验openid sig失败

public const int ERR_CLIENT_ANTI_CHEAT_CHECK_FAILED	= 5079;	// 反作弊检查云端数据不匹配

/// <summary>
/// These errors share names with the message id CS_MSG_NTY_MSG_UNPACK_FAILED (55), but they are
/// different numbers. Code 5080 is an error code and 55 a message id, and the two cannot be used
/// for each other.
/// </summary>
public const int ERR_CLIENT_MSG_UNPACK_FAILED	= 5080;	// 拆包失败
public const int ERR_CLIENT_MSG_DECRYPT_FAILED	= 5081;	// 解密失败
public const int ERR_CLIENT_MSG_VERIFY_FAILED_WX	= 5082;	// 微信CUU校验失败
public const int ERR_CLIENT_MSG_VERIFY_FAILED_QQ	= 5083;	// QQvip CUU校验失败

public const int ERR_CLIENT_FRIEND_REFUSE_CHALLENGE = 5084; //好友拒绝挑战

public const int ERR_CLIENT_FORBID_LOGIN_FOREVER = 5085; //永久封号，机型白名单外无法登录

public const int ERR_CLIENT_SERVICE_STOP_SOON	= 5086;	// 服务器即将关闭, 不能登录
public const int ERR_CLIENT_SILENT_UPDATE_KICK_OFF	= 5087;	// 充值前置, 被退出登录

public const int ERR_CLIENT_ANTICHEAT_AUTO_FORBID	= 5088;	// 被云端判定为作弊, 自动封停账号
public const int ERR_CLIENT_COMMODITY_FOR_VIP	= 5089;	// 商品是VIP优享
public const int ERR_CLIENT_HAS_NEW_CLIENT_VERSION	= 5090;
public const int ERR_VIP_OUT_TIME	= 5091;	//vip时间已过
public const int ERR_INVALID_SIG_CODE	= 5092;	//验证签名无效
public const int ERR_CLIENT_NOT_SUPPORT_VIP	= 5093;	//没有VIP标示，无法购买优享vip
public const int ERR_CLIENT_FRIEND_FUND_NEED_UPDATE	= 5094;	// 好友基金列表客户端需要更新
public const int ERR_CLIENT_COMMODITY_CHANGE_CONFIRM	= 5095;	// 价格有改变, 需用户确认

/// <summary>
/// Codes 5096 and 5097 report a car or racer from a newer version.
/// </summary>
public const int ERR_CLIENT_NEW_VERSION_CAR	= 5096;	// 新版本的车
public const int ERR_CLIENT_NEW_VERSION_RACER	= 5097;	// 新版本的车手

public const int ERR_CLIENT_CAR_OVERTIME	= 5098;	// 车辆永久
public const int ERR_CLIENT_RACER_OVERTIME	= 5099;	// 赛手永久
public const int ERR_CLIENT_WX_EXCLUSIVE_COMMODITY	= 5100;	// 微信专属

public const int ERR_CLIENT_QQ_EXCLUSIVE_COMMODITY	= 5101;	// QQ专属
//永久车辆
public const int ERR_CLIENT_CAN_NO_REFIT_NOT_PERMANENT_CAR	= 5102;	//非永久车辆不能改装
public const int ERR_CLIENT_CAN_NO_UPGRADE_NOT_PERMANENT_CAR	= 5103;	//非永久车辆不能升级

//馈赠系统相关
public const int ERR_CLIENT_CHANGEPOWER_NOT_A_CAR	= 5104;	//不是一辆车
public const int ERR_CLIENT_CHANGEPOWER_NEED_UPDATE	= 5105;	// 馈赠列表客户端需要更新
public const int ERR_CLIENT_CHANGEPOWER_FAILED	= 5106;	// 馈赠失败
public const int ERR_CLIENT_CHANGEPOWER_NOT_HAVE_REFITINFO	= 5107;	// 被馈赠的车没有改装信息，配置有问题
public const int ERR_CLIENT_MAX_CHANGEPOWER_LEVEL_REACHED	= 5108;	// 已经馈赠达到最大等级
public const int ERR_CLIENT_NOUPGRADE_MAXPOWERLVL_NOTREACHED	= 5109;	// 未达到最大等级
public const int ERR_CLIENT_CAN_NO_UPGRADE_NOT_PERMANENT_RACER	= 5110;	//非永久车手不能升级

public const int ERR_CLIENT_GAMEMODE_CLOSE	= 5111;	//模式关闭
public const int ERR_CLIENT_SPECIALCAR_REFIT_NEED_UPDATE	= 5112;	// 改装相关信息客户端需要更新，比如配置更新了

/// <summary>
/// Codes 5113 to 5127 belong to league matches and go with the match request ids 209 to 216.
/// </summary>
public const int ERR_CLIENT_ALREADY_JOINED_MATCH	= 5113;		//玩家已经参加了比赛
public const int ERR_CLIENT_MATCH_NOT_OPEN	= 5114;		//比赛不开放
public const int ERR_CLIENT_MATCH_READY_TO_CLOSE	= 5115;		//比赛即将关闭
public const int ERR_CLIENT_MATCH_QUEUE_FULL	= 5116;		//排行榜人数已达上限，不再接受玩家提交数据
public const int ERR_CLIENT_BEST_SCORE_TOO_SMALL	= 5117;		//玩家提交的成绩太小，不符合服务器记录的最好成绩
public const int ERR_CLIENT_LAST_SINGLETON_REQ_STILL_PROCESSING	= 5118;		//玩家的前一次请求仍在处理中
public const int ERR_CLIENT_MATCH_OVER	= 5119;		//比赛已结束
public const int ERR_CLIENT_START_GAME_WARN_MATCH_OVER	= 5120;		//比赛已结束，玩家提交的比赛游戏已经无效
public const int ERR_CLIENT_INVALID_GAME_MODE_FOR_MATCH	= 5121;		//无效的比赛游戏，现在作弊基本无可能了
public const int ERR_CLIENT_MATCH_AWARD_ALREADY_TAKEN	= 5122;		//玩家比赛奖励已领取
public const int ERR_CLIENT_NO_MATCH_SPECIFIED_CAR	= 5123;		// 不存在赛手
public const int ERR_CLIENT_INVALID_CAR_FOR_MATCH	= 5124;		// 车辆不符合比赛要求
public const int ERR_CLIENT_NOT_PERMANENT_CAR_FOR_MATCH	= 5125;		// 该车不是永久车不能参加联赛
public const int ERR_CLIENT_MATCH_GAME_NUM_EXCCEEDED = 5126;   //比赛次数达到最大值
public const int ERR_CLIENT_BAN_FROM_MATCH	= 5127;	// 被禁止参加联赛
public const int ERR_CLIENT_NOT_OPEN_CHANGEPOWER	= 5128;	// 客户端请求，但服务器没开启馈赠功能

public const int ERR_CLIENT_ALREADY_REPORTED_PLAYER  = 5129;//该玩家已举报过
public const int ERR_CLIENT_MAX_REPORT_PLAYER_NUM_ONE_DAY_EXCCEEDED = 5130;//1天最多只能举报10个玩家
public const int ERR_CLIENT_SUECCESS_BUY_BUT_FAIL_RET_TROPHY	= 5131	;//购买成功但是载入商品到背包失败，会退还元宝
public const int ERR_CLIENT_NOT_PERMANENT_CAR_FOR_CHANGEPOWER	= 5132;	// 不是永久车辆，不能馈赠
public const int ERR_CLIENT_NOT_PERMANENT_CAR_FOR_UPGRADE	= 5133;	// 不是永久车辆，不能升级

public const int ERR_CLIENT_LUCK_POINT_NOT_ENOUGH	= 5134;	// 幸运点不足

// PVP
public const int ERR_CLIENT_PVP_STILL_MATCHING	= 5135;	//已经在匹配中
public const int ERR_CLIENT_STILL_MATCHING_PVP	= 5136;	//已经在匹配PVP
public const int ERR_CLIENT_PVP_MATCH_NOT_READY	= 5137;	//PVP匹配还未准备好
public const int ERR_CLIENT_NOT_IN_PVP_MATCH	= 5138;	//不在PVP匹配中
public const int ERR_CLIENT_MAX_PVP_MATCHING_PLAYER_NUM_EXCCEEDED	= 5139;	// PVP匹配人数达到上限
public const int ERR_CLIENT_NO_IN_PVP_MATCHING_QUEUE	= 5140;	//不在PVP匹配队列中
public const int ERR_CLIENT_PVP_MATCH_OVERDUE	= 5141;	//PVP匹配匹配过期
public const int ERR_CLIENT_PVP_MATCH_NOT_OPEN	= 5142;	//PVPUI请求但服务器关闭开启PVP
public const int ERR_CLIENT_BAN_FROM_PVP_MATCH	= 5143;	// 被禁止参加PVP

public const int ERR_CLIENT_WEAPON_LEVEL_NEED_UPDATE	= 5144;	//武器数据需要更新
public const int ERR_CLIENT_NO_SPECIFIC_WEAPON	= 5145;	//没有这个武器
public const int ERR_CLIENT_NOT_PERMANENT_WEAPON_FOR_UPGRADE	= 5146;	//非永久武器,不能升级
public const int ERR_CLIENT_MAX_WEAPON_LEVEL_EXCCEEDED	= 5147;	//已达武器升级上限
public const int ERR_CLIENT_WEAPON_OVERTIME	= 5148;	//武器过期
public const int ERR_CLIENT_WEAPON_ALREADY_SHOW_OFF	= 5149;	//已经炫耀过武器
public const int ERR_CLIENT_MATCH_FREEZED	= 5150;	//比赛冻结中
public const int ERR_CLIENT_PROTOCOL_VERSION_TOO_HIGH	= 5151;	//协议版本过大
public const int ERR_CLIENT_PROTOCOL_VERSION_TOO_LOW	= 5152;	//协议版本过小

public const int ERR_CLIENT_FRIENDRELAY_GOLD_NOT_ENOUGH	= 5153;	// 好友接力游戏币余额不足
public const int ERR_CLIENT_DFMODE_MAPEVENT_NEED_UPDATE	= 5154;	// 经典模式有配置更新，请重新拉取该配置

public const int ERR_CLIENT_STATION_KEY_NOT_ENOUGH = 5155; //关卡王钥匙不足
public const int ERR_CLIENT_MAX_RECV_ENERGY_NUM_EXCCEEDED = 5156; //体力收取已达到当天的次数上限

public const int ERR_CLIENT_ENERGY_NOT_ENOUGH = 5157; //体力不足
public const int ERR_CLIENT_ENERGY_FULL = 5158; //体力加满了
public const int ERR_CLIENT_TODAY_BUY_ENERGY_NUM_EXCCEEDED = 5159; //今天购买体力以达上限

/// <summary>
/// This is one of several codes, under the …NEED_UPDATE and …CFG_UPDATED names, that report stale
/// client data. They are spread through the list next to their features rather than kept in one
/// block, so searching by suffix is the way to find them all.
/// </summary>
public const int ERR_CLIENT_NEED_UPDATE_STATION_BASE_FORMATION = 5160; //关卡基础初始数据需要更新
public const int ERR_CLIENT_NEED_UPDATE_STATION_FORMATION = 5161; //关卡阵型初始数据需要更新
public const int ERR_CLIENT_NEED_UPDATE_STATION_CFG = 5162; //关卡静态数据需要更新


/// <summary>
/// Codes 5163 to 5206 cover jewels and their warehouse and go with the item message ids 355 to 370.
/// </summary>
public const int ERR_CLIENT_NEED_UPDATE_JEWEL_LEVEL_CFG = 5163;	// 宝石等级静态数据需要更新
public const int ERR_CLIENT_NEED_UPDATE_JEWEL_EXP_MATERIAL_CFG = 5164;	// 宝石经验素材静态数据需要更新
public const int ERR_CLIENT_NEED_UPDATE_JEWEL_NOT_EXIST = 5165;	// 宝石不存在
public const int ERR_CLIENT_NEED_UPDATE_JEWEL_ADVANCE_MATERIAL_CFG = 5166;	// 宝石进化素材静态数据需要更新
public const int ERR_CLIENT_JEWEL_CANNOT_ADVANCE = 5167;	// 宝石不允许进化
public const int ERR_CLIENT_JEWEL_ALREADY_HIGHEST = 5168;	// 宝石已经达到最高级
public const int ERR_CLIENT_JEWEL_MATERIAL_NOT_EXIST = 5169;	// 宝石素材不存在
public const int ERR_CLIENT_JEWEL_MATERIAL_ERROR = 5170;	// 宝石素材错误

public const int ERR_CLIENT_NEED_UPDATE_WAREHOUSE_CFG = 5171;	// 宝石仓库静态数据需要更新
public const int ERR_CLIENT_NEED_TAKEOFF_JEWEL = 5172;	// 第一次挖孔，需要先卸下已镶嵌的宝石
public const int ERR_CLIENT_WAREHOUSE_SIZE_NOT_ENOUGH = 5173;	// 宝石仓库格子数不足
public const int ERR_CLIENT_NOT_PERMANENT_CAR_FOR_PUNCH = 5174;	// 挖孔失败，车不是永久车辆
public const int ERR_CLIENT_CANNOT_CHANGEPOWER_REFITINFO_NOTFULL = 5175;	// 只有镶嵌过满，才能使用吸收功能
public const int ERR_CLIENT_LOCKATTRI_TOOMUCH = 5176;	// 锁定属性数超过上限
public const int ERR_CLIENT_RESETATTRI_NOTEXIST = 5177;	// 重置属性数为0
public const int ERR_CLIENT_LOCKATTRI_NOTEXIST = 5178;	// 没有足够的属性来锁定
public const int ERR_CLIENT_CONFLICT_LOCKATTRI_RESETATTRI = 5179;	// 重置锁定穿透错误
public const int ERR_CLIENT_NEED_RESET_JEWEL_NOT_EXIST = 5180;	// 重置宝石不存在
public const int ERR_CLIENT_RESET_CONSUME_JEWEL_NOT_EXIST = 5181;	// 消耗宝石不存在
public const int ERR_CLIENT_NEED_UPDATE_JEWEL_RESET_CFG = 5182;	// 宝石重置静态数据
public const int ERR_CLIENT_CANNOT_TAKEOFF_WAREHOUSE_FULL = 5183;	// 卸载已挖孔的宝石，仓库已满
public const int ERR_CLIENT_VEHICLE_HOLE_ALREADY_ON = 5184;	// 该孔已挖
public const int ERR_CLIENT_LOTTERY_CONSUME_TYPE_ERROR      = 5185 ;// 传入币种不合法
public const int ERR_CLIENT_LOTTERY_FREE_CONSUME_TIME_ERROR      = 5186 ;//没到领取的时间、
public const int ERR_CLIENT_NOT_PERMANENT_CAR_CANT_NOT_MOUNT     = 5187 ;		// 非永久车不能开孔
public const int ERR_CLIENT_WAREHOUSENOTENOUGH_FOR_LOTTERY      = 5188 ;		// WAREHOUSE 数量不够开奖
public const int ERR_CLIENT_LOTTERYTYPE_ISNOTOPEN     = 5189 ;		//抽奖类型没开放
public const int ERR_CLIENT_LOTTERYTYPE_ISNOTEXITS     = 5190 ;		//当类型不存在
public const int ERR_CLIENT_LOTTERY_CONSUME_ERROR     = 5191 ;		//当消耗不符合客户端预测
public const int ERR_CLIENT_LOTTERY_CONSUME_BOTH_ZERO      = 5192 ;		//两个消耗都为0


public const int ERR_CLIENT_NEED_UPDATE_RESET_JEWEL_ATTRI_CFG     = 5193 ;		//重置宝石属性静态表需要更新
public const int ERR_CLIENT_WAREHOUSE_IS_FULL     = 5194 ;		//宝石仓库已满
public const int ERR_CLIENT_LOTTERY_FREE_TYPE_ERROR     = 5195 ;		//免费类型错误
public const int ERR_CLIENT_LOCKANDRESET_ATTRI_NUM_ERROR     = 5196 ;		//锁定的属性+重置的属性必须为2
public const int ERR_CLIENT_RESET_JEWEL_ATTRI_NEED_JEWEL_MATERIAL     = 5197 ;		//重置宝石属性需要指定被消耗的宝石

/// <summary>
/// Codes 5198 to 5200 reject a request in which the same instance id appears both as a jewel to
/// consume and as an experience package, one code each for upgrade, advance and reset.
/// </summary>
public const int ERR_CLIENT_UPGRADE_CONFLIT_EXPINSTANID_INSTANCEID     = 5198 ;		// 宝石升级，请求消耗的宝石和用于升级的经验包有重复
public const int ERR_CLIENT_ADVANCE_CONFLIT_EXPINSTANID_INSTANCEID     = 5199 ;		// 宝石进化，请求消耗的宝石和经验包有重复
public const int ERR_CLIENT_RESET_CONFLIT_EXPINSTANID_INSTANCEID     = 5200 ;		// 宝石重置，请求消耗的宝石和经验包有重复

public const int ERR_CLIENT_NEED_UPDATE_STAR_CFG     = 5201 ;		//星级模式配置CFG过期
public const int ERR_CLIENT_CAN_NOT_SELL_JEWEL_MOUNTON_CAR     = 5202 ;		//还有宝石镶嵌在车上无法出售
public const int ERR_CLIENT_SELL_JEWEL_PRICE_ERROR     = 5203 ;		//出售宝石后显示的价格和后端记录的不匹配

public const int ERR_CLIENT_UPGRADE_JEWEL_FAIL     = 5204 ;		//宝石升级失败
public const int ERR_CLIENT_ADVANCE_JEWEL_FAIL     = 5205 ;		//宝石进化失败
public const int ERR_CLIENT_RESET_JEWEL_ATTRI_FAIL    = 5206 ;		//重置宝石属性失败
public const int ERR_CLIENT_ENLARGE_WAREHOUSE_FAIL     = 5207 ;		//宝石仓库扩容失败
public const int ERR_CLIENT_UPGRADE_WEAPON_FAIL     = 5208 ;		//武器升级失败
public const int ERR_CLIENT_RELAY_MODE_VEHICLE_NOT_FIT     = 5209 ;		//接力模式赛道/车辆不正确
public const int ERR_CLIENT_RELAY_MODE_VEHICLE_NUM_NOT_FIT     = 5210 ;		//接力模式车位数不正确
public const int ERR_CLIENT_RELAY_MODE_TEAM_SKILL_NOT_FIT     = 5211 ;		//接力模式团队技能不正确

public const int ERR_CLIENT_NOBLE_REFRESHNUM_RUNOUT     = 5212 ;		//贵族黄昏今日次数用完

public const int ERR_CLIENT_ONLY_NORMAL_CANUSE_SWEEPTICKET    =	5213;//只有普通过阶段的关卡才能使用扫荡券
public const int ERR_CLIENT_HAVENOT_PASS_THISSTATION     = 5214 ;		//没有通关该关卡还不能扫荡
public const int ERR_CLIENT_SWEEPTICKET_NOT_ENOUGH     = 5215 ;		//扫荡券不足
public const int ERR_CLIENT_NOT_IN_MUL_MATCH     = 5216;		//客户端请求模拟匹配但服务器处于非模拟匹配状态，客户端需要更新状态
public const int ERR_CLIENT_MUL_STILL_MATCHING     = 5217 ;		//已经在模拟匹配中了
public const int ERR_CLIENT_VERSION_NEED_UPGRADE  =	5218;//版本号有最新版，需要强制更新
public const int ERR_CLIENT_MULGAME_STILL_MATCHING     = 5219 ;		//模拟比赛还在匹配中
public const int ERR_CLIENT_PVP_UPGRADESKILL_FAILED  =	5220;//升级失败
public const int ERR_CLIENT_PVP_RESETNUM_FAILED  =	5221;//重置失败
public const int ERR_CLIENT_PVP_REFRESHSHOP_FAILED  =	5222;//刷新货架失败
public const int ERR_CLIENT_PVP_BUYSHOP_FAILED  =	5223;//购买失败
public const int ERR_CLIENT_PVP_UNLOCKSHOP_FAILED  =	5224;//解锁失败
public const int ERR_CLIENT_PVP_COMMODITY  =	5225;//购买道具失败
public const int ERR_CLIENT_PVP_INGAME  =	5226;//在竞技场比赛无法使用本功能

/// <summary>
/// The guest codes 5227 and 5228 sit beside the per-platform id-type codes 5060 and 5061, one pair
/// for each login kind.
/// </summary>
public const int ERR_CLIENT_INVALID_ID_TYPE_FOR_GUEST = 5227; //idtype只能等于guest
public const int ERR_CLIENT_MSG_VERIFY_FAILED_GUEST = 5228;	// GUEST CUU校验失败
public const int ERR_CLIENT_LOW_LEVEL_FOR_PVP_MATCH	= 5229;	// 等级未达到参加竞技场比赛
public const int ERR_CLIENT_PVPSERVER_NOT_READY	= 5230;	// 竞技场服务器数据未准备好


public const int ERR_CLIENT_CHECK_WAREHOUSE_FAIL    = 5231   ;
public const int ERR_CLIENT_GIFTPACKAGE_LIST_UPDATED = 5232;	// 礼包商品更新
public const int ERR_CLIENT_GIFTPACKAGE_NOT_EXIST = 5233;	// 礼包不存在
public const int ERR_CLIENT_NOT_SUPPORT_GIFT_VERSION = 5234;	// 客户端不支持该版本的礼包
public const int ERR_CLIENT_GIFT_NOT_OPEN = 5235;	// 礼包未开启
public const int ERR_CLIENT_GIFT_TOTALNUM_EXCEED = 5236;	// 礼包总次数已达上限
public const int ERR_CLIENT_GIFT_DAILYNUM_EXCEED = 5237;	// 礼包今日购买次数已达上限
public const int ERR_CLIENT_GIFT_PRICE_WRONG = 5238;	// 礼包价格不对等
public const int ERR_CLIENT_BUY_GIFTPACKAGE_FAILED = 5239;	// 服务器操作购买礼包获取奖励失败
public const int ERR_CLIENT_GIFTPACKAGE_CLOSE     =	5240 ;//礼包系统关闭了



/// <summary>
/// Codes 5241 to 5250 cover vehicle exchange and fragment reset and go with message ids 143/144 and
/// 307/308.
/// </summary>
public const int ERR_CLIENT_VEHICLE_EXCHANGE_CLOSE = 5241;	// 没开启材料换代步车功能
public const int ERR_CLIENT_VEHICLE_EXCHANGE_UPDATED = 5242;	// 配置更新了
public const int ERR_CLIENT_ONLY_VEHICLE_CAN_EXCHANGE = 5243;	// 只有当作为赛车的时候永久时才可以兑换
public const int ERR_CLIENT_VEHICLE_EXCHANGE_OVERTIME	= 5244;	// 组件还没失效,不能兑换
public const int ERR_CLIENT_VEHICLE_FRAG_NOT_ENOUGH = 5245;	// 组件不足
public const int ERR_CLIENT_NEED_NOT_EXCHANGE = 5246;	// 该车辆是重置的代步车,不用再兑换了
public const int ERR_CLIENT_VEHICLE_EXCHANGE_FAIL	= 5247;	// 赛车兑换配好失败
public const int ERR_CLIENT_RESET_VEHICLE_FRAG_NOTOVERTIME = 5248;	 // 车辆永久,不能重置
public const int ERR_CLIENT_RESET_VEHICLE_FRAG_PRICEERROR = 5249;	// 兑换碎片的价格出现问题
public const int ERR_CLIENT_RESET_VEHICLE_FRAG_FAIL	= 5250;	// 重置碎片失败
public const int ERR_CLIENT_HAS_TAKEN_MONTH_AWARD  = 5251; // 已经领取过月度登录奖励
public const int ERR_CLIENT_GET_MONTH_AWARD_FAILED	=5252;//领取月度登录奖励失败
public const int ERR_CLIENT_ANNIVERSARY_GAME_CLOSED	= 5253 ;//周年积分赛已关闭
/// <summary>
/// Codes 5254 to 5269 cover the guild and go with the guild message ids 701 to 734.
/// </summary>
public const int ERR_CLIENT_ADDFRIEND_ISNOT_GUILDMEMBER	= 5254;//非战队成员不能添加好友
public const int ERR_CLIENT_GUILD_NOT_JOIN	= 5255;//没有加入战队
public const int ERR_CLIENT_GUILD_HAS_JOIN	= 5256;//已加入任意战队
public const int ERR_CLIENT_GUILD_LEVEL_NOT_MATCH	= 5257;//战队等级不足
public const int ERR_CLIENT_GUILD_SCORE_NOT_MATCH	= 5258;//积分条件不满足
public const int ERR_CLIENT_DELETE_FRIEND_IS_NOT_EXIST	= 5259;//不存在这个好友
public const int ERR_CLIENT_DELETE_FRIEND_IS_NOT_INGAME_FRIEND	= 5260;//不存在这个游戏好友
public const int ERR_CLIENT_BAN_FOR_ALL_MODE   = 	5261;//无法为所有模式购买装备
public const int ERR_CLIENT_GUILD_CFG_UPDATED	= 5262;//战队配置更新
public const int ERR_CLIENT_GUILD_NAME_TAKEN	= 5263;//战队名已经被使用
public const int ERR_CLIENT_NO_SEPC_GUILD	= 5264;//没有这个战队
public const int ERR_CLIENT_MEM_NOT_EXIST	= 5265;//这个战队没有这个成员
public const int ERR_CLIENT_GUILD_NO_PERMIT	= 5266;//操作需要战队权限
public const int ERR_CLIENT_GUILD_DISABLE_JOIN	= 5267;//战队已经设置禁止加入
public const int ERR_CLIENT_GUILD_FULL	= 5268;//战队人数已满
public const int ERR_CLIENT_GUILD_APPLY_PROCESSED	= 5269;//加入申请已经被批/拒绝过
public const int ERR_CLIENT_FIRE_CLOSE	= 5270;//涅槃功能关闭
public const int ERR_CLIENT_TCAR_REFIT_NEED_UPDATE	= 5271;	// 改装合金车的相关信息客户端需要更新，比如配置更新了

/// <summary>
/// Codes 5272 to 5299 cover TCAR vehicles and the fire feature, interleaved rather than kept in two
/// separate runs.
/// </summary>
public const int ERR_CLIENT_CANNOT_UPGRADE_NONEPERMANENTCAR	= 5272	;//无法升级的，非永久车辆
public const int ERR_CLIENT_NO_TCAR	= 5273	;//这辆车的合金车ID不存在
public const int ERR_CLIENT_TCAR_SKILL_LOCKED	= 5274	;//这个合金车技能锁住了

public const int ERR_CLIENT_NO_FRAG_UPGRADEFIRE	= 5275	;//没有足够的碎片升级火种
public const int ERR_CLIENT_FIRE_LV_FULL	= 5276	;//火种已经升满了
public const int ERR_CLIENT_TCAR_SKILL_LV_FULL	= 5277	;//合金技能等级已满
public const int ERR_CLIENT_TCAR_SKILL_CFG_NEED_UPDATE	= 5278	;//合金技能相关静态数据需要更新

public const int ERR_CLIENT_VEHICLE_PART_NOT_ENOUGH	= 5279	;//没有足够的组件激活/修改/
public const int ERR_CLIENT_INVALID_EXPLORECNT	= 5280	;//探险次数不合法
public const int ERR_CLIENT_FIRE_NOT_ENABLE	= 5281	;//涅槃未开启
public const int ERR_CLIENT_FIRE_COM_CFG_NEEDUPDATE	= 5282;	// 涅槃静态CFG需要更新
public const int ERR_CLIENT_FIRE_INFO_NEEDGET	= 5283;	// 需要请求涅槃信息数据
public const int ERR_CLIENT_NO_ENOUGH_FIREEXPLOREPOINT	= 5284;	// 没有足够的涅槃探险点数
public const int ERR_CLIENT_GET_FIREEXPLOREPOINT_FAIL	= 5285;	// 获得涅槃探险点数失败
public const int ERR_CLIENT_TCAR_ACTIVE_CFG_UPDATED	= 5286;	// 合金车激活配置更新了
public const int ERR_CLIENT_TCAR_ACTIVE_CFG_OR_CDN_CFG_UPDATED	= 5287;	// 合金车激活配置或网络下载配置更新了
public const int ERR_CLIENT_ALREADY_OWN_TCAR	= 5288;	// 已拥有合金车车辆
public const int ERR_CLIENT_TCAR_ACTIVE_COND_NOT_FIT	= 5289;	// 合金车不符合激活条件
public const int ERR_CLIENT_TCAR_ACTIVE_FAIL	= 5290;	// 合金车激活失败

public const int ERR_CLIENT_TCAR_PART_CFG_UPDATED	= 5291;	// 合金车零件卡配置更新了
public const int ERR_CLIENT_TCAR_PART_BUY_NUM_EXCEED	= 5292;	// 合金车零件购买达到今日上限
public const int ERR_CLIENT_TCAR_PART_FAIL	= 5293;	// 合金车购买失败

public const int ERR_CLIENT_CANNOT_ASCOND_NONEPERMANENTCAR	= 5294	;//无法升级的，非永久合金车辆

public const int ERR_CLIENT_TCAR_BREACH_CLOSE	= 5295;	// 合金车破界模式没有开启
public const int ERR_CLIENT_TCAR_BREACH_FAIL	= 5296;	// 合金车破界失败

public const int ERR_CLIENT_FIRE_BOX_CFG_NEEDUPDATE	= 5297;	// 探险宝箱CFG需要更新
public const int ERR_CLIENT_FIRE_CDN_CFG_NEEDUPDATE	= 5298;	// 探险网络下载CFG需要更新
public const int ERR_CLIENT_TCAR_REFIT_INFO_NEED_UPDATE	= 5299;	// 合金车改装信息需要更新

/// <summary>
/// Codes 5300 to 5306 are the silver and red-diamond forms of the older lottery codes 5186 and
/// 5195, kept as separate numbers per currency.
/// </summary>
public const int ERR_CLIENT_SILVER_LOTTERY_FREE_CONSUME_TIME_ERROR	= 5300;	// 免费白银抽奖时间未到
public const int ERR_CLIENT_RED_DIAMOND_LOTTERY_FREE_CONSUME_TIME_ERROR	= 5301;	// 免费有诺钻石抽奖时间未到
public const int ERR_CLIENT_SILVER_LOTTERY_FREE_TYPE_ERROR	= 5302;	// 免费白银抽奖类型错误
public const int ERR_CLIENT_RED_DIAMOND_LOTTERY_FREE_TYPE_ERROR	= 5303;	// 免费红钻抽奖类型错误
public const int ERR_CLIENT_SILVER_NOT_ENOUGH				= 5304;	// 白银不足
public const int ERR_CLIENT_FREE_SILVER_LOTTERY_USED_OUT	= 5305;	// 已达免费白银抽奖上限
public const int ERR_CLIENT_RED_DIAMOND_NOT_EQUAL_SERVER	= 5306;	// 在客户端选择使用钻石抽奖的时候服务器的缓存钻石和客户端记录的不相等，可能出现客户端绕过服务器自己增加钻石的情况


public const int ERR_CLIENT_TASK_OVER_TIME	= 5307;	// 任务过时

/// <summary>
/// Codes 5308 to 5358 cover physical points, technology points and drift cars, each with its own
/// NOT_MATCH and PRICE_ERROR variants.
/// </summary>
public const int ERR_CLIENT_BUY_PHYSICALPOINT_FAIL	= 5308;	// 体力购买失败
public const int ERR_CLIENT_BUY_PHYSICALPOINT_CFG_NEED_UPDATE	= 5309;	// 体力购买静态数据需要更新
public const int ERR_CLIENT_DRIFTCAR_EXCHANGEITEM_NOT_ENOUGH	= 5310;	// 漂移专属物品不足
public const int ERR_CLIENT_DRIFTCAR_NEED_GET_DRIFTCARINFO	= 5311;	// 漂移汽车客户端需要获取漂移汽车信息
public const int ERR_CLIENT_DRIFTCAR_NEED_GET_DRIFTCARCFG	= 5312;	// 漂移汽车客户端需要获取漂移汽车静态配置
public const int ERR_CLIENT_DRIFTCAR_INVALID_REQPARA	= 5313;	// 漂移汽车请求参数非法
public const int ERR_CLIENT_DRIFTCAR_PART_LV_ALREADY_MAX	= 5314;	// 漂移汽车部件等级已满
public const int ERR_CLIENT_DRIFTCAR_PART_UPGRADE_CARLV_LIMIT	= 5315;	// 漂移汽车部件升到限制等级
public const int ERR_CLIENT_SELL_DRIFTCAR_EXP_PRICE_ERROR	= 5316;	// 贩卖漂移经验数量有误
public const int ERR_CLIENT_SELL_DRIFTCAR_SILVER_PRICE_ERROR	= 5317;	// 贩卖漂移银币数量有误
public const int ERR_CLIENT_DRIFTCAR_PART_ADVANCED_ALREADY_MAX	= 5318;	// 漂移汽车部件已精锻到最大级
public const int ERR_CLIENT_DRIFTCAR_PART_UPGRAGE_SLIVER_NOT_ENOUGH	= 5319;	// 部件升级，银币不足
public const int ERR_CLIENT_DRIFTCAR_PART_ADVANCED_SLIVER_NOT_ENOUGH	= 5320;	// 部件精锻，银币不足
public const int ERR_CLIENT_DRIFTCAR_LV_ALREADY_MAX	= 5321;	// 漂移汽车等级已满
public const int ERR_CLIENT_DRIFTCAR_UPGRADE_DRIFTLV_LIMIT	= 5322;	// 漂移汽车等级到漂移限制等级
public const int ERR_CLIENT_DRIFTCAR_UPGRADE_POOLEXP_NOT_ENOUGH	= 5323;	// 漂移升级，车库经验不足
public const int ERR_CLIENT_DRIFTCAR_ADVANCED_ALREADY_MAX	= 5324;	// 漂移汽车进化已满
public const int ERR_CLIENT_DRIFTCAR_ADVANCED_CARLV_LIMIT	= 5325;	// 漂移汽车达到了进化汽车等级的上限
public const int ERR_CLIENT_DRIFTCAR_ADVANCED_PART_QUALITY_LIMIT	= 5326;	// 漂移汽车达到了进化零件等级的上限
public const int ERR_CLIENT_DRIFTCAR_COMBINE_REFROM_SLIVER_NOT_ENOUGH	= 5327;	// 漂移研发零件的银币不足
public const int ERR_CLIENT_DRIFTCAR_SKILL_LV_ALREADY_MAX	= 5328;	// 漂移汽车技能等级已满
public const int ERR_CLIENT_DRIFTCAR_UPGRADE_SKILL_SLIVER_NOT_ENOUGH	= 5329;	// 漂移升级技能银币不足
public const int ERR_CLIENT_DRIFTCAR_UPGRADE_TECPOINT_NOT_ENOUGH	= 5330;	// 漂移升级技能科技点不足
public const int ERR_CLIENT_BUY_PHYSICALPOINT_EXCEED	= 5331;	// 体力购买今日已经达到上限
public const int ERR_CLIENT_BUY_PHYSICALPOINT_BUYNUM_NOT_MATCH	= 5332;	// 体力购买今日已购买次数不匹配
public const int ERR_CLIENT_BUY_PHYSICALPOINT_GETPRICE_FAIL	= 5333;	// 体力购买今日已购买获取价格失败
public const int ERR_CLIENT_BUY_PHYSICALPOINT_PRICE_ERROR	= 5334;	// 体力购买今日已购买获取价格不匹配
public const int ERR_CLIENT_BUY_PHYSICALPOINT_REDTROPHY_NOT_ENOUGH	= 5335;	// 体力购买红钻不足
public const int ERR_CLIENT_BUY_TECHNOLOGYPOINT_FAIL	= 5336;	// 科技点购买失败
public const int ERR_CLIENT_BUY_TECHNOLOGYPOINT_CFG_NEED_UPDATE	= 5337;	// 科技点购买静态数据需要更新
public const int ERR_CLIENT_BUY_TECHNOLOGYPOINT_BUYNUM_NOT_MATCH	= 5338;	// 科技点购买今日已购买次数不匹配
public const int ERR_CLIENT_BUY_TECHNOLOGYPOINT_GETPRICE_FAIL	= 5339;	// 科技点购买今日已购买获取价格失败
public const int ERR_CLIENT_BUY_TECHNOLOGYPOINT_PRICE_ERROR	= 5340;	// 科技点购买今日已购买获取价格不匹配
public const int ERR_CLIENT_BUY_TECHNOLOGYPOINT_REDTROPHY_NOT_ENOUGH	= 5341;	// 科技点购买红钻不足
/// <summary>
/// A purchase of zero technology points is reported as an error code of its own, not treated as a
/// purchase that does nothing.
/// </summary>
public const int ERR_CLIENT_BUY_TECHNOLOGYPOINT_ISZERO	= 5342;	// 购买科技点数为0
public const int ERR_CLIENT_BUY_TECHNOLOGYPOINT_NUM_EXCEED	= 5343;	// 科技点购买次数到了上限
public const int ERR_CLIENT_DELETE_DRIFT_CAR_FAILED	= 5344;	// 漂移汽车贩卖失败
public const int ERR_CLIENT_DRIFT_CAR_GIVE_EXP_FAILED	= 5345;	// 漂移汽车增加漂移经验失败
public const int ERR_CLIENT_DRIFT_CARNUM_LESS_THAN_FIVE	= 5346;	// 漂移汽车的数量低于5，贩卖失败
public const int ERR_CLIENT_DRIFT_CONSUME_EXP_FAILED	= 5347;	// 消耗道具失败，加漂移经验失败
public const int ERR_CLIENT_DRIFT_EXCHANGE_SILVER_FAIL	= 5348;	// 漂移兑换银币失败
public const int ERR_CLIENT_DRIFT_EXCHANGE_TODAYNUM_ERROR	= 5349;	// 漂移兑换银币次数不正确（可能没刷新）
public const int ERR_CLIENT_DRIFT_EXCHANGE_PRICE_ERROR	= 5350;	// 漂移兑换银币价格不正确
public const int ERR_CLIENT_DRIFT_EXCHANGE_NOT_ENOUGH_CURRENCY	= 5351;	// 漂移兑换银币金额或红钻不足
public const int ERR_CLIENT_DRIFT_EXCHANGE_NUM_EXCEED	= 5352;	// 漂移兑换银币次数不够
public const int ERR_CLIENT_BUY_DRIFTSWEEPTICKET_FAIL	= 5353;	// 漂移购买扫荡券失败
public const int ERR_CLIENT_BUY_DRIFTCHALLNUM_FAIL	= 5354;	// 漂移购买挑战次数失败
/// <summary>
/// Codes 5355 to 5358 carry no feature in their names and serve as general currency, price and
/// material errors.
/// </summary>
public const int ERR_CLIENT_REDTROPHY_NOT_ENOUGH            = 5355;  //红钻不足
public const int ERR_CLIENT_PRICE_NOT_MATCH                 = 5356;  //购买数量有误，价格与实际不一致
public const int ERR_CLIENT_CONSUME_MATERIAL_NOT_ENOUGH     = 5357;  //消耗材料不足
public const int ERR_CLIENT_DRIFT_CONSUME_ADD_FUEL_LIMIT    = 5358;  //漂移加油达到上限
/// <summary>
/// This is the highest code in the list. A new code should take a number above 5359 so that no
/// existing meaning is reused.
/// </summary>
public const int ERR_CLIENT_INVITE_FRIENDS_GET_AWARD_LIMIT = 5359; //当前邀请好友人数不足无法领取当前奖励


////////////////////////////////////////////////////////////////////////////////
//section:  field define

//normal type
public const int ENORD_NORMAL	= 0;
/// <summary>
/// Two kinds, normal 0 and drift 1, with ENORD_MAX = 2. Normal is the default.
/// </summary>
public const int ENORD_DRIFT		= 1;
public const int ENORD_MAX		= 2;

// mail type enum
public const int EMT_TIRE_GIFT	= 0;
/// <summary>
/// The mail types run 0 to 9 with EMT_MAX = 10. Tire gift is 0, so a mail whose type was never set
/// reads as a tire gift.
/// </summary>
public const int EMT_CHALLENGE_RESULT	= 1;
public const int EMT_SYSTEM_MSG		= 2;
public const int EMT_STRANGER_MSG		= 3;
public const int EMT_MATCH_RESULT		= 4;
public const int EMT_PVP_MATCH_INFO		= 5;
public const int EMT_ENERGY = 6;
public const int EMT_MULMATCHING_RESULT		= 7;
public const int EMT_GUILD = 8;
public const int EMT_DRIFT_WORLD = 9;
public const int EMT_MAX				= 10;

/// <summary>
/// The three PVP match mail info kinds are 0 to 2: my result, rival result and match result.
/// </summary>
public const int EPVPMMIT_MY_RESULT					= 0;
public const int EPVPMMIT_RIVAL_RESULT				= 1;
public const int EPVPMMIT_MATCH_RESULT				= 2;

//guild mail data type
public const int EGMT_REQ_ADD = 1;
/// <summary>
/// The guild mail data types start at 1 and there is no zero member, so 0 marks an unset type.
/// </summary>
public const int EGMT_RES_ADD = 2;
public const int EGMT_INVITE_JOIN = 3;
public const int EGMT_NTY_JOIN = 4;
public const int EGMT_NTY_QUIT = 5;
public const int EGMT_NTY_KICK_GUILD_INFO = 6;
public const int EGMT_NTY_RES_ADD_INFO = 7;

//task type
public const int	ETT_LOGIN	= 0;
/// <summary>
/// The task types run 0 to 12 with ETT_MAX = 13. The drift world types take 9 to 12, so t &gt;=
/// ETT_DRIFT_WORLD_DAILY picks out exactly those among valid values.
/// </summary>
public const int	ETT_ACHIEVEMENT	= 1;
public const int	ETT_DAILY	= 2;
public const int	ETT_NORMAL	= 3;
public const int	ETT_DAILY_GOLD	= 4;
public const int	ETT_ACTIVE	= 5;
public const int	ETT_DFMODE_DAILY_GOLD	= 6;
public const int	ETT_DFMODE_DAILY_TROPHY	= 7;
public const int	ETT_ACHIEVEMENT_ONCE	= 8;
public const int ETT_DRIFT_WORLD_DAILY = 9;
public const int ETT_DRIFT_WORLD_ACHIEVEMENT = 10;
public const int ETT_DRIFT_WORLD_DAILY_TIME = 11;
public const int ETT_DRIFT_WORLD_VIP_TASK = 12;
public const int ETT_MAX	= 13;

//task trigger point type
public const int ETPTO_ON_GAMEOVER = 0;
/// <summary>
/// The task trigger points run 0 to 13 with ETPTO_MAX = 14. Game over is 0, so an unset trigger
/// reads as game over.
/// </summary>
public const int ETPTO_ON_GET_CAR = 1;
public const int ETPTO_ON_FIRST_LOGIN_TODAY = 2;
public const int ETPTO_ON_GIVE_HEART = 3;
public const int ETPTO_ON_FINISH_STATION = 4;
public const int ETPTO_ON_FINISH_DRAW_LOTTERY = 5;
public const int ETPTO_ON_CONSUME_TROPHY = 6;
public const int ETPTO_ON_RECHARGE_TROPHY = 7;
public const int ETPTO_ON_PVP_GAMEOVER = 8;
public const int ETPTO_ON_CLI_TRIGGLER_PROCESS = 9;
public const int ETPTO_ON_UPGRADE_DRIFT_CAR = 10;
public const int ETPTO_ON_BUY_SILVER_COIN = 11;
public const int ETPTO_ON_CHECK_SPECIAL_TASK = 12;
public const int ETPTO_ON_UPGRADE_DRIFT_CAR_COMPONENT = 13;
public const int ETPTO_MAX = 14;

//activity type
public const int ETJMT_MIN				= 0;
/// <summary>
/// ETJMT_MIN = 0 is a sentinel, the seven jump targets are 1 to 7, and ETJMT_MAX = 8 is one past.
/// </summary>
public const int ETJMT_DBUYCOINUI		= 1;
public const int ETJMT_DNORMALSTATIONUI	= 2;
public const int ETJMT_DELITESTATIONUI	= 3;
public const int ETJMT_DDROWUI			= 4;
public const int ETJMT_DMATERIALUI		= 5;
public const int ETJMT_DSILVERCOINEXPUI	= 6;
public const int ETJMT_DCARCHOOSEUI		= 7;
public const int ETJMT_MAX				= 8;

//activity state
public const int	ETS_PROGRESSING	= 0;
/// <summary>
/// The activity states run in order: progressing 0, awarding 1, ended 2. ETS_MAX = 3 is the count.
/// </summary>
public const int	ETS_AWARDING	= 1;
public const int	ETS_ENDED	= 2;
public const int	ETS_MAX	= 3;

//broadcast data type
public const int	EBCT_SYSTEM	= 0;
/// <summary>
/// The broadcast kinds run 0 to 2 with EBCT_MAX = 3. System is 0, the default.
/// </summary>
public const int	EBCT_LOTTERY	= 1;
public const int EBCT_DRIFT_LOTTERY	= 2;
public const int	EBCT_MAX	= 3;

//other popup type
public const int EOPTT_SEND_TIRE_GIFT = 0;
/// <summary>
/// The popup kinds run 0 to 12 with EOPTT_MAX = 13.
/// </summary>
public const int EOPTT_APP_RECOMMAND = 1;
public const int EOPTT_NEW_WEEK_RECORD = 2;
public const int EOPTT_SCORE_EXCCEEDED_FRIEND = 3;
public const int EOPTT_LAST_WEEK_GOLD_CROWN = 4;
public const int EOPTT_NEW_RECORD = 5;
public const int EOPTT_FRIEND_FUND_INVITE = 6;
public const int EOPTT_CAR_SHOW_OFF = 7;
public const int EOPTT_FRIEND_CHALLENGE = 8;
public const int EOPTT_WIN_FRIEND_CHALLENGE = 9;
public const int EOPTT_DF_WEAPON_SHOW_OFF = 10;
public const int EOPTT_LAST_WEEK_DF_GOLD_CROWN = 11;
public const int EOPTT_CREATE_GUILD = 12;
public const int EOPTT_MAX = 13;

//StatiscData data Block type
public const int ESGBT_INVALID = 0 ;
/// <summary>
/// ESGBT_INVALID is 0 and the block types are 1 to 8. The first six share their numbers with PAT_*
/// (for example MAX_CHA_COMBO is 1 in both), but the last two do not: DESTROY_HELICOPTER is 7 here
/// and 8 in PAT, and COLLECTED_GOLD is 8 here and 10 in PAT. A PAT value cannot be used as a block
/// type.
/// </summary>
public const int ESGBT_MAX_CHA_COMBO = 1 ;
public const int ESGBT_ACC_CHA_COUNT = 2 ;
public const int ESGBT_MAX_PASS_CHECK_POINT_NUM = 3 ;
public const int ESGBT_MAX_SINGLE_GAME_SCORE = 4 ;
public const int ESGBT_ACC_N2O_DESTROY_NUM = 5 ;
public const int ESGBT_ACC_SHOOT_CAR_NUM = 6 ;
public const int ESGBT_ACC_DESTROY_HELICOPTER_NUM = 7 ;
public const int ESGBT_ACC_COLLECTED_GOLD_NUM = 8 ;
public const int ESGBT_MAX = 9 ;

//pay channel type
public const int ENM_PayChannel_Wechat = 0;
/// <summary>
/// Two pay channels, 0 and 1, with ENM_PayChannel_Max = 2.
/// </summary>
public const int ENM_PayChannel_Bank = 1;
public const int ENM_PayChannel_Max = 2;

//webranking request fields
// bit 0: base info, bit 1: ranking, bit 2: player data
public const int WRF_BASEINFO = 0x01;
/// <summary>
/// These are bit flags, to be combined with |. Asking for base info and player data together gives
/// 0x01 | 0x04 = 0x05, and all three gives 0x07. A flag is tested with (fields &amp; WRF_RANKING)
/// != 0.
/// </summary>
public const int WRF_RANKING = 0x02;
public const int WRF_PLAYERDATA = 0x04;

//normal lottery type
public const int ENM_LOTTERY_GOLD = 1;					//游戏币抽奖
/// <summary>
/// The lottery types start at 1, with no zero member. The ten-draw form of each kind is its
/// one-draw value plus 1: jewel 4 and 5, silver 6 and 7, red diamond 8 and 9. ENM_LOTTERY_MAX = 10
/// is one past the last.
/// </summary>
public const int ENM_LOTTERY_THROPHY = 2;			//经验值抽奖
public const int ENM_LOTTERY_LUCKYPOINT = 3;		//钻石抽奖
public const int ENM_LOTTERY_JEWEL_ONETIME = 4;		//宝石抽奖
public const int ENM_LOTTERY_JEWEL_TENTIME = 5;
public const int ENM_LOTTERY_SILVER_ONETIME = 6;		//银币抽奖
public const int ENM_LOTTERY_SILVER_TENTIME = 7;
public const int ENM_LOTTERY_RED_DIAMOND_ONETIME = 8;		//红钻抽奖
public const int ENM_LOTTERY_RED_DIAMOND_TENTIME = 9;
public const int ENM_LOTTERY_MAX = 10;
//normal type
public const int ENM_LOTTERY_CONSUME_NORMAL	=0;
/// <summary>
/// Consume type 0 is a normal paid draw, and the three free kinds are 1 to 3.
/// ENM_LOTTERY_CONSUME_MAX = 4 counts all four.
/// </summary>
public const int ENM_LOTTERY_CONSUME_FREE	=	1;                 //自由抽奖类型
public const int ENM_SILVER_LOTTERY_CONSUME_FREE	=	2;                 //银币抽奖的免费类型
public const int ENM_RED_DIAMOND_LOTTERY_CONSUME_FREE	=	3;       //红钻抽奖的免费类型
public const int ENM_LOTTERY_CONSUME_MAX =	4;

//network type
public const int CNWT_2G	= 0;
/// <summary>
/// The network types 0 to 2 are counted by MAX_NETWORK_TYPE_NUM (3) earlier in the class. There is
/// no CNWT_MAX.
/// </summary>
public const int CNWT_3G	= 1;
public const int CNWT_WIFI	= 2;


//versus frag type
public const int EVF_NORMAL		 = 1;
/// <summary>
/// The fragment kinds run 1 to 5 with EVF_MAX = 6, and there is no zero member.
/// </summary>
public const int EVF_STATION	 = 2;
public const int EVF_RELAY		 = 3;
public const int EVF_PVP		 = 4;
public const int EVF_STAR		 = 5;
public const int EVF_MAX		 = 6;

//game vip goods
public const int EGVF_LIMITTIME_SHELVES			= 1;
/// <summary>
/// The VIP goods flags (1 to 4), goods formats (1 to 3) and quality tags (1 to 3) each start at 1,
/// with their …_MAX one past the last. In all three sets, 0 is therefore not a valid value.
/// </summary>
public const int EGVF_SECKILL					= 2;
public const int EGVF_LIMIT_TOTAL_NUM			= 3;
public const int EGVF_LIMIT_DAILY_NUM			= 4;
public const int EGVF_MAX						= 5;

//game goods format
public const int EGF_RET						= 1;
public const int EGF_DISCOUNT					= 2;
public const int EGF_LIMITTIME_DISCOUNT			= 3;
public const int EGF_MAX						= 4;

//goods quality tags
public const int EGQF_BLUE						= 1;
public const int EGQF_PURPLE					= 2;
public const int EGQF_GOLD						= 3;
public const int EGQF_MAX						= 4;


public const int EGBF_NULL						= 0;
/// <summary>
/// EGBF_NULL is 0, and the two real kinds, limited time and buy count, are 1 and 2.
/// </summary>
public const int EGBF_LIMITED_TIME				= 1;
public const int EGBF_BUY_NUM					= 2;

//fire compound type
public const int EFCF_NULL						= 0;
public const int EFCF_FRAG						= 1;
public const int EFCF_EXPLOREPOINT_SMALL		= 2; //需要爆涅槃得到的探险点数，会有UI提示也会给到载入列表
public const int EFCF_EXPLOREPOINT_BIG			= 3;//通过兑换合成的探险点数，会给到载入列表


//not deal with new player awarding types
public const int ENDNP_BUYENERGY			= 1;
/// <summary>
/// The kinds that are not dealt with for new players run 1 to 12, with ENDNP_MAX = 13 one past the
/// last.
/// </summary>
public const int ENDNP_BUYELITESTATION	= 2;
public const int ENDNP_OPEN10SWEEP	= 3;
public const int ENDNP_OPEN1KEYPASS	= 4;
public const int ENDNP_RESETSPECSTATION	= 5;
public const int ENDNP_GRANTSWEEP = 6;
public const int ENDNP_REFRESHPARTSHOP = 7;
public const int ENDNP_TROPHYEXCHANGESLIVER = 8;
public const int ENDNP_GOLDEXCHANGESLIVER  = 9;
public const int ENDNP_TECHNOLOGYPOINTLIMIT = 10;
public const int ENDNP_TECHNOLOGYPOINTBUYNUM = 11;
public const int ENDNP_RESETSPECMATERIALSTATION = 12;
public const int ENDNP_MAX	= 13;

// exchange type
public const int EXCT_GOLD_TYPE	= 1;
/// <summary>
/// Exchange types use gold 1 and trophy 2, which is the reverse of EPT_PAY_* (trophy 1, gold 2).
/// </summary>
public const int EXCT_TROPHY_TYPE	= 2;


////////////////////////////////////////////////////////////////////////////////
//section:  vehicle define
public const int MAX_VEHICLE_REFIT_LEVEL		= 5;
/// <summary>
/// A vehicle refits up to level 5, with 4 refit counts per component. MAX_VEHICLE_NUM (160) and
/// MAX_VEHICLE_ID_NUM (300) are separate caps.
/// </summary>
public const int MAX_VEHICLE_COMPONENT_REFIT_COUNT		= 4;
public const int MAX_VEHICLE_NUM			= 160;
public const int MAX_VEHICLE_ID_NUM			= 300;
/// <summary>
/// MIN_VEHICLE_PVPSKILL_ID is 100, the same value as EVS_PVP_VEHICLE_SKILL_BASE.
/// </summary>
public const int MIN_VEHICLE_PVPSKILL_ID			= 100;
public const int MAX_VEHICLE_SKILL_NUM			= 10;
public const int MAX_VEHICLE_ACTIVITY_VEHICLE_NUM	= 50;
public const int MAX_VEHICLE_POWER_LEVEL			= 200; //关卡赛王车型，权重等级最高值

public const int MAX_RCAR_INFO_TYPE			= 20;
/// <summary>
/// The level tables allow 200 entries for RCAR over 20 info types and 240 for TCAR over 40. A TCAR
/// has up to 6 skills, each up to level 60.
/// </summary>
public const int MAX_RCAR_LEVELINFO			= 200;
public const int MAX_TCAR_INFO_TYPE			= 40;
public const int MAX_TCAR_LEVELINFO			= 240;
public const int MAX_TCAR_SKILL_NUM			= 6;
public const int MAX_TCAR_SKILL_LEVEL			= 60;

//车队模式相关
public const int MAX_RELAY_MODE_SKILL_NUM	= 10;		//接力车队技能数量
/// <summary>
/// A relay team has up to 10 skills and 5 assist vehicles.
/// </summary>
public const int MAX_ASSIST_VEHICLE_NUM	= 5;		//充电车数量

// drift car related
public const int MAX_DRIFT_CAR_CFG_NUM  = 200;
/// <summary>
/// The drift car configuration caps set how many entries each configuration table may hold. A
/// single drift car has exactly 6 parts and 4 skills (ONE_DRIFT_CAR_PARTS_NUM and
/// ONE_DRIFT_CAR_SKILL_NUM), and a player may own up to 300 drift cars.
/// </summary>
public const int MAX_DRIFT_CAR_PARTS_CFG_NUM = 80;
public const int MAX_DRIFT_CAR_REFORMS_CFG_NUM = 250;
public const int MAX_DRIFT_CAR_SKILL_CFG_NUM = 50;
public const int MAX_DRIFT_CAR_CONSUMABLES_CFG_NUM = 500;

public const int MAX_DRIFT_CAR_LEVEL = 200;
public const int MAX_DRIFT_CAR_QUALITY = 12;
public const int MAX_DRIFT_CAR_PARTS_LEVEL = 200;
public const int MAX_DRIFT_CAR_PARTS_QUALITY = 12;
public const int MAX_DRIFT_CAR_SKILL_LEVEL = 200;
public const int MAX_PLAYER_DRIFT_CAR_NUM = 300;
public const int ONE_DRIFT_CAR_PARTS_NUM = 6;
public const int ONE_DRIFT_CAR_SKILL_NUM = 4;

//rcar
public const int	VR_C	= 0;
/// <summary>
/// The grades run C 0, B 1, A 2, S 3 with VR_MAX = 4, so a higher value is a higher grade. ETCARF_C
/// to ETCARF_S use the same numbers.
/// </summary>
public const int	VR_B	= 1;
public const int	VR_A	= 2;
public const int	VR_S	= 3;
public const int	VR_MAX	= 4;

public const int	SVR_A	= 0;
public const int	SVR_S	= 1;
public const int	SVR_MAX	= 3;

//wingr
public const int	WR_W	= 0;
/// <summary>
/// Four grades, 0 to 3, with WR_MAX = 4.
/// </summary>
public const int	WR_G	= 1;
public const int	WR_B	= 2;
public const int	WR_V	= 3;
public const int	WR_MAX	= 4;

//vehicle type
public const int VET_NORMAL_CAR	= 0;
/// <summary>
/// The vehicle types are normal 0, R-shape 1 and transformer 2, with VET_MAX = 3. A zeroed type
/// reads as a normal car.
/// </summary>
public const int VET_RSHAPE_CAR	= 1;
public const int VET_TRANSFOMER	= 2;
public const int VET_MAX	= 3;

////////////////////////////////////////////////////////////////////////////////
//section:  game modes define
//EndlessType
public const int EST_PASS									= 0;
/// <summary>
/// The scoring event kinds run 0 to 34 with no gaps, and EST_MAX = 35 is the count. The three combo
/// grades GOOD, GREAT and PERFECT are consecutive (28 to 30).
/// </summary>
public const int EST_CHA									= 1;
public const int EST_DESTROY								= 2;
public const int EST_HARDDESTROY							= 3;
public const int EST_NO2DESTROY								= 4;
public const int EST_GASSTATION								= 5;
public const int EST_GETCOIN								= 6;
public const int EST_RUBY									= 7;
public const int EST_SIDEDESTROY							= 8;
public const int EST_TOPDESTROY								= 9;
public const int EST_SUCCESSPASS_PROVOCATIVEVEHICLE			= 10;
public const int EST_PERFECTDODGE							= 11;
public const int EST_BOSSBONUS								= 12;
public const int EST_ENERGYBOMB								= 13;
public const int EST_GETFONT								= 14;
public const int EST_BULLETSHOOT							= 15;
public const int EST_MILEAGE								= 16;
public const int EST_MILEAGE_DRIFT							= 17;
public const int EST_MILEAGE_AWARD							= 18;
public const int EST_ROCK_DODGE								= 19;
public const int EST_ROCK_PREFECT_DODGE						= 20;
public const int EST_DESTROY_ITEMTIMEREACHED				= 21;
public const int EST_DESTROY_LARGER							= 22;
public const int EST_DESTROY_BOSS_MINION					= 23;
public const int EST_DESTROY_BOSS							= 24;
public const int EST_CRAZYRUSH_DESTROY						= 25;
public const int EST_NUCLEARBOOM_DESTROY_NPCCAR				= 26;
public const int EST_BOSS_BONUS_DESTROY						= 27;
public const int EST_CHA_GOOD								= 28;
public const int EST_CHA_GREAT								= 29;
public const int EST_CHA_PERFECT							= 30;
public const int EST_AWARDSTAGE								= 31;
public const int EST_TT_COIN								= 32;
public const int EST_TT_BONUS								= 33;
public const int EST_TCAR									= 34;
public const int EST_MAX									= 35;

//record type
public const int ERT_ACCEL		= 0;
/// <summary>
/// The record kinds are accel 0, speed 1 and gas 2. SVIT_* below puts speed at 0 and accel at 1,
/// the reverse order, so a value from one set cannot be used as the other.
/// </summary>
public const int ERT_SPEED		= 1;
public const int ERT_GAS		= 2;
public const int ERT_MAX			= 3;

public const int EVS_NONE = 0;
/// <summary>
/// EVS_NONE is 0, and the base vehicle skill effects run 1 to 38. The PVP, TCAR active and TCAR
/// passive effects use separate blocks starting at 100, 400 and 500.
/// </summary>
public const int EVS_GOLD_BONUS_RATIO = 1;
public const int EVS_CHA_SCORE_BONUS_RATIO = 2;
public const int EVS_DESTROY_SCORE_BONUS_RATIO = 3;
public const int EVS_HIJACK_EXTRA_TIME = 4;
public const int EVS_MILAGE_SCORE_BONUS_RATIO = 5;
public const int EVS_SLOWDOWN_GASCOMSUME_RATIO = 6;
public const int EVS_GASOVER_BIGBOOST_TIME = 7;
public const int EVS_FREQUENCY_GHOST_TIME = 8;
public const int EVS_FREQUENCY_ANTICOLLISION_TIME = 9;
public const int EVS_FREQUENCY_MAGNET_TIME = 10;
public const int EVS_DEADBIGBOOST_TIME = 11;
public const int EVS_CATCHGOLDADDGAS = 12;
public const int EVS_COMBO_GET_POWER_INCREASE = 13;
public const int EVS_COMBO_IMPACT_DISCREASE	= 14;
public const int EVS_COMBO_RUSH_TIME_INCREASE = 15;
public const int EVS_DF_WEAPON_POWER_INCREASE = 16;
public const int EVS_DF_BOSS_POWER_DISCREASE = 17;
public const int EVS_DF_DESTROY_BOSS_SCORE_INCREASE = 18;
public const int EVS_EMERGENCY_GAS_INCREASE = 19;
public const int EVS_INCREASE_COMBO_INTERVAL = 20;
public const int EVS_MOTORCYCLE_RELAY = 21;
public const int EVS_GASBUFFER_ADDSCORE = 22;
public const int EVS_PICKGOLD_COMBOPOWER	= 23;
public const int EVS_SUMMON_TRUCK			= 24;
public const int EVS_CHECKPOINT_ADD_COMBOSCORE	= 25;
public const int EVS_GHOST_TIME_RATIO	= 26;
public const int EVS_PICKGOLD_EXTRASCORE	= 27;
public const int EVS_ANGRY_ADD_COMBOSCORE	= 28;
public const int EVS_MUTATION_LARGER	= 29;
public const int EVS_GHOST_COMBOSCORE	= 30;
public const int EVS_COMBOINTERVAL_AND_COMBO_POWER	= 31;
public const int EVS_ANGRY_SHIELD_BUFFER	= 32;
public const int EVS_CLONE_GHOST	= 33;
public const int EVS_COMBO_SCORE_CRIT	= 34;
public const int EVS_BIG_BOOST = 35;
public const int EVS_CRAZY_PASSING = 36;
public const int EVS_ACCU_ENERGY	= 37;
public const int EVS_NPC_TO_PENNY	= 38;

//////////////////////////////////////pvp skilleffect
public const int EVS_PVP_VEHICLE_SKILL_BASE	= 100;
/// <summary>
/// Each PVP effect from 101 to 104 is 100 plus the matching IR_ITEM_TYPE value, the same pattern as
/// IR_SKILL_ATTR_SUB_*. The rest of the block, 105 to 115, has no item counterpart.
/// </summary>
public const int EVS_PVP_MISSLE_INCREASE	= 101;
public const int EVS_PVP_MINE_INCREASE	= 102;
public const int EVS_PVP_SHIELD_INCREASE	= 103;
public const int EVS_PVP_NITRO_INCREASE	= 104;
public const int EVS_PVP_SLOWDOWN_INCREASE	= 105;
public const int EVS_PVP_CD_DECREASE	= 106;
public const int EVS_PVP_SLOWDOWN_DECREASE	= 107;
public const int EVS_PVP_HIDE_INCREASE	= 108;
public const int EVS_PVP_RUSH_INCREASE	= 109;
public const int EVS_PVP_FLY_INCREASE	= 110;
public const int EVS_PVP_WAVE_INCREASE	= 111;
public const int EVS_PVP_STORM_INCREASE	= 112;
public const int EVS_PVP_GIANT_INCREASE	= 113;
public const int EVS_PVP_MAXSPEED_INCREASE	= 114;
public const int EVS_PVP_ACCELERATION_INCREASE	= 115;

/**********************get machine weapon skill effect begin*/
public const int	EVS_TCAR_SKILL_MIN	=	400;
/// <summary>
/// The TCAR active skill effects take 401 to 407, above EVS_TCAR_SKILL_MIN (400).
/// </summary>
public const int	EVS_TCAR_SKILL_SWORDSTORM	=	401;
public const int	EVS_TCAR_SKILL_ANTIGRAVITY	=	402;
public const int	EVS_TCAR_SKILL_SWORDSTORM_BROTHER	=	403;
public const int	EVS_TCAR_SKILL_FLY	=	404;
public const int	EVS_TCAR_SKILL_CIRCLEDART	=	405;
public const int	EVS_TCAR_SKILL_BEASTSHADOW	=	406;
public const int	EVS_TCAR_SKILL_ICERAIN	=	407;

/**********************get machine weapon passive skill effect begin*/
public const int	EVS_TCAR_PASSIVE_SKILL_MIN	=	500;

/// <summary>
/// The passive TCAR effects start above EVS_TCAR_PASSIVE_SKILL_MIN (500). All TCAR effects, active
/// and passive, stay below EVS_TCAR_SKILL_MAX (800).
/// </summary>
public const int	EVS_TCAR_PASSIVE_SKILL_COMBO_SCORE_INCREASE	=	501;


public const int	EVS_TCAR_SKILL_MAX	=	800;

/// <summary>
/// EVS_MAX is one above EVS_TCAR_SKILL_MAX. A table of 801 entries indexed directly by effect value
/// covers every block, from 0 up to 800.
/// </summary>
public const int EVS_MAX = 801;

//slowdown start speed index
public const int EVCPM_MIN		=	0;
/// <summary>
/// EVCPM_MIN = 0 is a sentinel. The real indices are start 1 and fast 2, and EVCPM_MAX = 3 is one
/// past.
/// </summary>
public const int EVCPM_START	=	1;
public const int EVCPM_FAST		=	2;
public const int EVCPM_MAX		=	3;

//start game stationinfotype
public const int SVIT_SPEED					= 0;
/// <summary>
/// The station info types run 0 to 6 with SVIT_MAX = 7. SVIT_GAS is 2 and SVIT_WEIGHT is 3, while
/// TVIT_* below has weight at 2 and gas at 3. The two sets are not interchangeable.
/// </summary>
public const int SVIT_ACCEL					= 1;
public const int SVIT_GAS					= 2;
public const int SVIT_WEIGHT				= 3;
public const int SVIT_CHANGEROADSPEED		= 4;
public const int SVIT_EXTRAGOLDRATIO		= 5;
public const int SVIT_MILEGEEXTRASCORE		= 6;
public const int SVIT_MAX					= 7;

//RSHAPEVEHICLEREFRESHTYPE
public const int SRT_NORMAL_REFIT	= 0;
public const int SRT_RCAR_REFIT		= 1;
public const int SRT_TRANSFORMER	= 2;
public const int SRT_MAX			= 4;

//TCARINFOTYPE
public const int TVIT_SPEED					= 0;
/// <summary>
/// The TCAR info types run 0 to 5 with TVIT_MAX = 6. Speed and accel share values with SVIT, but
/// weight and gas are swapped.
/// </summary>
public const int TVIT_ACCEL					= 1;
public const int TVIT_WEIGHT				= 2;
public const int TVIT_GAS					= 3;
public const int TVIT_ENERGYSPEED			= 4;
public const int TVIT_LASTTIME				= 5;
public const int TVIT_MAX					= 6;

//TCARBUFFTYPE
public const int ETVS_NONE          =   0;
/// <summary>
/// ETVS_NONE is 0 and the four buffs are 1 to 4, with ETVS_MAX = 5.
/// </summary>
public const int ETVS_GHOST         =   1;
public const int ETVS_BIGBOOST      =   2;
public const int ETVS_GOLD_RATIO    =   3;
public const int ETVS_SCORE_RATIO    =   4;
public const int ETVS_MAX           =   5;

//TCARBUFFFORMATIONTYPE
public const int ETVSF_NONE         =    0;
/// <summary>
/// ETVSF_NONE is 0 and the three formation kinds are 1 to 3, with ETVSF_MAX = 4.
/// </summary>
public const int ETVSF_ALL          =    1;
public const int ETVSF_SOME         =    2;
public const int ETVSF_EQUAL        =    3;
public const int ETVSF_MAX          =    4;
////////////////////////////////////////////////////////////////////////////////
//section:  client-server protocol

////////////////////////////////////////////////////////////////////////////////
public const int CS_MSG_REQ_HELLO		= 1;
/// <summary>
/// In every request/response pair in this section, the request has an odd number and its response
/// is the next even number: login is 3 and 4, and sweep station is 271 and 272. Notifications also
/// take odd numbers and have no response partner. A new pair should follow the same rule.
/// </summary>
public const int CS_MSG_RES_HELLO		= 2;
public const int CS_MSG_REQ_LOGIN		= 3;
public const int CS_MSG_RES_LOGIN		= 4;
public const int CS_MSG_NTY_SVR_KICK_OFF	= 5;
public const int CS_MSG_REQ_DEBUG_MSG	= 7;
public const int CS_MSG_RES_DEBUG_MSG	= 8;
public const int CS_MSG_REQ_LOGOUT		= 9;
public const int CS_MSG_RES_LOGOUT		= 10;
public const int CS_MSG_REQ_REFILL_TIRE	= 11;
public const int CS_MSG_RES_REFILL_TIRE	= 12;
public const int CS_MSG_REQ_GET_MAIL	= 13;
public const int CS_MSG_RES_GET_MAIL	= 14;
public const int CS_MSG_REQ_DELETE_MAIL	= 15;
public const int CS_MSG_RES_DELETE_MAIL	= 16;
public const int CS_MSG_NTY_REFRESH_TOKEN	= 17;
public const int CS_MSG_REQ_SWITCH_LANGUAGE	= 19;
public const int CS_MSG_RES_SWITCH_LANGUAGE	= 20;
public const int CS_MSG_REQ_GET_FLOATING_LAYER_AD	= 21;
public const int CS_MSG_RES_GET_FLOATING_LAYER_AD	= 22;
public const int CS_MSG_NTY_SYSTEM_BROADCAST	= 23;
public const int CS_MSG_NTY_TRIGGER_UPDATE_TROPHY	= 25;

public const int CS_MSG_REQ_SEND_MSG_TO_STRANGER = 27;
public const int CS_MSG_RES_SEND_MSG_TO_STRANGER	= 28;

public const int CS_MSG_NTY_ACHIEVEMENT_UPDATED = 29;
public const int CS_MSG_REQ_SEND_OPEN_PLAT_TIPS = 31;
public const int CS_MSG_RES_SEND_OPEN_PLAT_TIPS = 32;
public const int CS_MSG_NTY_LEVEL_UP = 33;
public const int CS_MSG_NTY_TASK_UPDATED = 35;

public const int CS_MSG_REQ_DELETE_MAIL_BATCH = 37;
public const int CS_MSG_RES_DELETE_MAIL_BATCH	= 38;
public const int CS_MSG_NTY_MAIL_UPDATED = 39;
public const int CS_MSG_REQ_GET_ROOKIE_AWARD = 41;
public const int CS_MSG_RES_GET_ROOKIE_AWARD = 42;
public const int CS_MSG_REQ_UPGRADE_RACER_SKILL = 43;
public const int CS_MSG_RES_UPGRADE_RACER_SKILL = 44;

public const int CS_MSG_REQ_GET_LOTTERY_INFO	= 45;
public const int CS_MSG_RES_GET_LOTTERY_INFO	= 46;
public const int CS_MSG_REQ_DRAW_LOTTERY	= 47;
public const int CS_MSG_RES_DRAW_LOTTERY	= 48;
public const int CS_MSG_REQ_GET_RANDOM_ITEM	= 49;
public const int CS_MSG_RES_GET_RANDOM_ITEM	= 50;
/// <summary>
/// By their names, the segment notification (51) goes with MAX_MSG_SEGMENT_SIZE (1024), and the
/// zipped message ids (63 and 65) go with MAX_ZIPPED_MSG_SIZE, both further down.
/// </summary>
public const int CS_MSG_NTY_MSG_SEGMENT = 51;

public const int CS_MSG_NTY_GET_VIP_CFG_INFO = 53;
public const int CS_MSG_NTY_MSG_UNPACK_FAILED = 55;
public const int CS_MSG_REQ_MSG_REPORT_ANTI_DATA = 57;
public const int CS_MSG_RES_MSG_REPORT_ANTI_DATA = 58;
public const int CS_MSG_NTY_ITEM_OVERDUE = 59;
public const int CS_MSG_REQ_GET_GAMEMODE_INFO = 61;
public const int CS_MSG_RES_GET_GAMEMODE_INFO = 62;
public const int CS_MSG_REQ_SEND_ZIPPED_MSG = 63;

public const int CS_MSG_NTY_RECV_ZIPPED_MSG = 65;
public const int CS_MSG_REQ_RECHARGE_ENERGY = 67;
public const int CS_MSG_RES_RECHARGE_ENERGY = 68;
public const int CS_MSG_REQ_GET_WARE_HOUSE_INFO = 69;
public const int CS_MSG_RES_GET_WARE_HOUSE_INFO = 70;
public const int CS_MSG_REQ_GET_JEWEL_ATTRI_PRICE_CFG = 71;
public const int CS_MSG_RES_GET_JEWEL_ATTRI_PRICE_CFG = 72;
public const int CS_MSG_REQ_GET_RELAY_MODE_CFG = 73;
public const int CS_MSG_RES_GET_RELAY_MODE_CFG = 74;
public const int CS_MSG_REQ_GET_NOBLE_CFG = 75;
public const int CS_MSG_RES_GET_NOBLE_CFG = 76;

public const int CS_MSG_REQ_REFRESH_STATION_CD = 77;
public const int CS_MSG_RES_REFRESH_STATION_CD = 78;
public const int CS_MSG_REQ_GET_GLOBAL_CFG = 79;
public const int CS_MSG_RES_GET_GLOBAL_CFG = 80;
public const int CS_MSG_REQ_GET_SWEEP_TICKET_CFG = 81;
public const int CS_MSG_RES_GET_SWEEP_TICKET_CFG = 82;
public const int CS_MSG_NTY_UPDATE_SWEEP_TICKET_MSG = 83;

public const int CS_MSG_REQ_GET_ANNIVERSARY_GAME_INFO = 85 ;
public const int CS_MSG_RES_GET_ANNIVERSARY_GAME_INFO = 86 ;

public const int CS_MSG_REQ_GET_ANNIVERSARY_GAME_AWARD = 87 ;
public const int CS_MSG_RES_GET_ANNIVERSARY_GAME_AWARD = 88 ;
public const int CS_MSG_REQ_QUERY_ACCOUNT	= 89;
public const int CS_MSG_RES_QUERY_ACCOUNT	= 90;
public const int CS_MSG_REQ_BIND_ACCOUNT	= 91;
public const int CS_MSG_RES_BIND_ACCOUNT	= 92;
public const int CS_MSG_NTY_UPDATE_TCAR_PART_BUY_NUM_MSG = 95;


public const int CS_MSG_NTY_TRIGGER_GET_FIREINFO = 97 ;

public const int CS_MSG_REQ_RECHARGE_PHYSICALPOINT = 99;
public const int CS_MSG_RES_RECHARGE_PHYSICALPOINT = 100;
////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_PLAYER_INFO
public const int CS_MSG_PLAYERINFO_REQ_PLAYERINFO  = 101;
/// <summary>
/// The ids are grouped by area, each in its own hundred or half-hundred: player info 101 to 162,
/// game 201 to 276, shop 301 to 308, item 351 to 384, friend 401 to 428, vehicle 451 to 484, LBS
/// 501 to 506, task 551 to 564, multiplayer 601 to 664, guild 701 to 734, other 751 onward.
/// </summary>
public const int CS_MSG_PLAYERINFO_RES_PLAYERINFO  = 102;

public const int CS_MSG_PLAYERINFO_REQ_GETBLANCE      = 103;
public const int CS_MSG_PLAYERINFO_RES_GETBLANCE      = 104;

public const int CS_MSG_PLAYERINFO_REQ_SET_PRIVACY_FLAG      = 105;
public const int CS_MSG_PLAYERINFO_RES_SET_PRIVACY_FLAG      = 106;

public const int CS_MSG_PLAYERINFO_REQ_SET_OPTION_FLAG      = 107;
public const int CS_MSG_PLAYERINFO_RES_SET_OPTION_FLAG      = 108;

public const int CS_MSG_PLAYERINFO_REQ_GET_VISIBLE_INFO      = 109;
public const int CS_MSG_PLAYERINFO_RES_GET_VISIBLE_INFO      = 110;

public const int CS_MSG_PLAYERINFO_REQ_GET_ACHIEVEMENT_INFO	= 111;
public const int CS_MSG_PLAYERINFO_RES_GET_ACHIEVEMENT_INFO	= 112;

public const int CS_MSG_RACERINFO_REQ_GET_DFSKILL_INFO = 113;
public const int CS_MSG_RACERINFO_RES_GET_DFSKILL_INFO = 114;

public const int CS_MSG_PLAYERINFO_REQ_ENLARGE_WAREHOUSE  = 115;//拓宽背包
public const int CS_MSG_PLAYERINFO_RES_ENLARGE_WAREHOUSE  = 116;//拓宽背包

public const int CS_MSG_PLAYERINFO_NTY_TRIGGER_GETJEWELINFO = 117;  //服务器触发请求宝石信息

public const int	CS_MSG_PLAYERINFO_REQ_GETJEWELINFO 		= 119 ;
public const int	CS_MSG_PLAYERINFO_RES_GETJEWELINFO 		= 120 ;
public const int	CS_MSG_PLAYERINFO_REQ_GET_VEHICLECOMBAT_INFO 		= 121 ;
public const int	CS_MSG_PLAYERINFO_RES_GET_VEHICLECOMBAT_INFO 		= 122 ;
public const int	CS_MSG_PLAYERINFO_REQ_GET_NOBLE_LEVEL		= 123 ;//拉取贵族信息
public const int	CS_MSG_PLAYERINFO_RES_GET_NOBLE_LEVEL		= 124 ;//拉取贵族信息


///////////////////////////////////////////////////PVP//////////////////////////////////////
public const int CS_MSG_PVP_REQ_REFRESH_NUM	= 125;
/// <summary>
/// The PVP ids 125 to 142 sit inside the player info hundred, not in a block of their own, and
/// follow the same odd/even pairing.
/// </summary>
public const int CS_MSG_PVP_RES_REFRESH_NUM	= 126;
public const int	CS_MSG_PVP_REQ_INSTALL_SKILL 		= 127;
public const int	CS_MSG_PVP_RES_INSTALL_SKILL 		= 128;
public const int	CS_MSG_PVP_REQ_UPGRADE_SKILL 		= 129;
public const int	CS_MSG_PVP_RES_UPGRADE_SKILL 		= 130;
public const int	CS_MSG_PVP_REQ_COMPOSE_SKILL 		= 131;
public const int	CS_MSG_PVP_RES_COMPOSE_SKILL 		= 132;
public const int	CS_MSG_PVP_REQ_REFRESH_SHOP 		= 133;
public const int	CS_MSG_PVP_RES_REFRESH_SHOP 		= 134;
public const int	CS_MSG_PVP_REQ_BUY_SHOPITEM 		= 135;
public const int	CS_MSG_PVP_RES_BUY_SHOPITEM 		= 136;
public const int	CS_MSG_PVP_REQ_UNINSTALL_SKILL 		= 137;
public const int	CS_MSG_PVP_RES_UNINSTALL_SKILL 		= 138;
public const int	CS_MSG_PVP_REQ_GET_PVPINFO 		= 139;
public const int	CS_MSG_PVP_RES_GET_PVPINFO 		= 140;
public const int	CS_MSG_PVP_REQ_UNLOCK_SHOPITEM 		= 141;
public const int	CS_MSG_PVP_RES_UNLOCK_SHOPITEM 		= 142;

public const int	CS_MSG_REQ_RESET_VEHICLE_FRAG_INFO 		= 143;	// 	兑换赛车
public const int	CS_MSG_RES_RESET_VEHICLE_FRAG_INFO 		= 144;

public const int	CS_MSG_REQ_GET_FIRE_INFO 		= 145 ;
public const int	CS_MSG_RES_GET_FIRE_INFO 		= 146 ;
public const int	CS_MSG_REQ_OPEN_FIREBOX 		= 147 ;
public const int	CS_MSG_RES_OPEN_FIREBOX 		= 148 ;

public const int CS_MSG_PLAYERINFO_NTY_TRIGGER_GET_DRIFTCARINFO = 149;  //服务器触发请求漂移信息

public const int CS_MSG_PLAYERINFO_REQ_GET_DRIFTCARINFO = 151 ;
public const int CS_MSG_PLAYERINFO_RES_GET_DRIFTCARINFO = 152 ;
public const int CS_MSG_PLAYERINFO_REQ_GET_COMBATINFO		= 153 ;
public const int CS_MSG_PLAYERINFO_RES_GET_COMBATINFO		= 154 ;

public const int CS_MSG_REQ_SWITCH_COUNTRY	= 155;
public const int CS_MSG_RES_SWITCH_COUNTRY	= 156;

public const int CS_MSG_REQ_CHECK_REPORT_PROFILE_AWARD	= 157	;//检查是否需要对该玩家做水单奖励
public const int CS_MSG_RES_CHECK_REPORT_PROFILE_AWARD	= 158	;

public const int CS_MSG_REQ_GET_REPORT_PROFILE_AWARD	= 159	;//领取水单奖励
public const int CS_MSG_RES_GET_REPORT_PROFILE_AWARD	= 160	;

public const int CS_MSG_REQ_SNS_SHARE_AWARD = 161;//请求领取分享奖励
public const int CS_MSG_RES_SNS_SHARE_AWARD	= 162	;

////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_GAME
public const int CS_MSG_GAME_REQ_START_GAME  = 201;
/// <summary>
/// The game ids start at 201. PVP match, campaign and multiplayer game messages follow in the same
/// block up to 276.
/// </summary>
public const int CS_MSG_GAME_RES_START_GAME  = 202;

public const int CS_MSG_GAME_REQ_END_GAME  = 203;
public const int CS_MSG_GAME_RES_END_GAME  = 204;

public const int CS_MSG_GAME_REQ_BUY_EMERGENCY_GAS  = 205;
public const int CS_MSG_GAME_RES_BUY_EMERGENCY_GAS  = 206;

public const int CS_MSG_GAME_REQ_USE_EMERGENCY_GAS  = 207;
public const int CS_MSG_GAME_RES_USE_EMERGENCY_GAS  = 208;

public const int CS_MSG_GAME_REQ_GET_MATCH_INFO  = 209;
public const int CS_MSG_GAME_RES_GET_MATCH_INFO  = 210;

public const int CS_MSG_GAME_REQ_JOIN_MATCH  = 211;
public const int CS_MSG_GAME_RES_JOIN_MATCH  = 212;

public const int CS_MSG_GAME_REQ_GET_MATCH_AWARD  = 213;
public const int CS_MSG_GAME_RES_GET_MATCH_AWARD  = 214;

public const int CS_MSG_GAME_REQ_REPORT_MATCH_CHEAT  = 215;
public const int CS_MSG_GAME_RES_REPORT_MATCH_CHEAT  = 216;

public const int CS_MSG_GAME_REQ_GET_PVP_MATCH_INFO = 217;	// PVP
public const int CS_MSG_GAME_RES_GET_PVP_MATCH_INFO = 218;

public const int CS_MSG_GAME_REQ_JOIN_PVP_MATCH = 219;
public const int CS_MSG_GAME_RES_JOIN_PVP_MATCH = 220;

public const int CS_MSG_GAME_REQ_CANCEL_JOIN_PVP_MATCH = 221;
public const int CS_MSG_GAME_RES_CANCEL_JOIN_PVP_MATCH = 222;

public const int CS_MSG_GAME_NTY_PVP_MATCH_READY	= 223;	// PVP匹配就绪通知

public const int CS_MSG_GAME_REQ_GET_PVP_MATCH_RIVAL_INFO = 225;	// PVP对手信息
public const int CS_MSG_GAME_RES_GET_PVP_MATCH_RIVAL_INFO = 226;

public const int CS_MSG_GAME_NTY_PVP_MATCHING_TIMEOUT = 227;

public const int CS_MSG_GAME_REQ_GET_MATCH_PLAYER_NUM_INFO  = 229; //大厅获得符合规则的在对战中，挑战中，观看中人数
public const int CS_MSG_GAME_RES_GET_MATCH_PLAYER_NUM_INFO = 230;


/////////////////////////////////////////////////////CAMPAIGN MODE
public const int CS_MSG_GAME_REQ_GET_STATION_INFO = 231;
public const int CS_MSG_GAME_RES_GET_STATION_INFO = 232;

public const int CS_MSG_GAME_REQ_UNLOCK_STATION	= 233;
public const int CS_MSG_GAME_RES_UNLOCK_STATION	= 234;

public const int CS_MSG_GAME_REQ_GET_STATION_CFG	= 235;
public const int CS_MSG_GAME_RES_GET_STATION_CFG	= 236;

public const int CS_MSG_GAME_REQ_GET_STARMODE_CFG	= 237;
public const int CS_MSG_GAME_RES_GET_STARMODE_CFG	= 238;

/// <summary>
/// From here, several features use three ids in a row: request, response, then a notification on
/// the next odd number. For example, transfer package is 243, 244 and 245.
/// </summary>
public const int CS_MSG_GAME_REQ_ENTER_MULTIPLE_GAME	= 239;	// 请求进入多人游戏
public const int CS_MSG_GAME_RES_ENTER_MULTIPLE_GAME	= 240;
public const int CS_MSG_GAME_NTY_START_MULTIPLE_GAME	= 241;

public const int CS_MSG_GAME_REQ_TRANSFERPACKAGE_MULTIPLE_GAME   = 243 ;
public const int CS_MSG_GAME_RES_TRANSFERPACKAGE_MULTIPLE_GAME   = 244 ;
public const int CS_MSG_GAME_NTY_TRANSFERPACKAGE_MULTIPLE_GAME   = 245 ;

public const int CS_MSG_GAME_REQ_CANCLE_ENTER_MULTIGAME = 247;
public const int CS_MSG_GAME_RES_CANCLE_ENTER_MULTIGAME = 248;

public const int CS_MSG_GAME_REQ_END_MULTIGAME	= 249;	//结算
public const int CS_MSG_GAME_RES_END_MULTIGAME	= 250;
public const int CS_MSG_GAME_NTY_END_MULTIGAME	= 251;

public const int CS_MSG_GAME_REQ_LOAD_COMPLETE	= 253;	//加载资源完毕
public const int CS_MSG_GAME_RES_LOAD_COMPLETE	= 254;	//加载资源完毕
public const int CS_MSG_GAME_NTY_COUNTDOWN	= 255;	//比赛开始倒数

public const int CS_MSG_GAME_REQ_USEGAMEITEM	= 257;	//比赛使用道具
public const int CS_MSG_GAME_RES_USEGAMEITEM	= 258;	//比赛使用道具响应
public const int CS_MSG_GAME_NTY_USEGAMEITEM	= 259;	//比赛使用道具通知
public const int CS_MSG_GAME_REQ_USEGAMESKILL	= 261;	//比赛使用技能
public const int CS_MSG_GAME_RES_USEGAMESKILL	= 262;	//比赛使用技能响应
public const int CS_MSG_GAME_NTY_USEGAMESKILL	= 263;	//比赛使用技能通知

public const int	CS_MSG_REQ_MUL_MATCHING	=	265;//客户端请求联赛模拟匹配
public const int	CS_MSG_RES_MUL_MATCHING	=	266;//服务器响应联赛模拟匹配
public const int	CS_MSG_REQ_MUL_GET_MATCHING_RESULT	=	267;//客户端请求联赛模拟匹配结果
public const int	CS_MSG_RES_MUL_GET_MATCHING_RESULT	=	268;//服务器响应联赛模拟匹配结果
public const int	CS_MSG_NTY_MUL_READY	=	269;//模拟比赛就绪通知

public const int CS_MSG_REQ_SWEEP_STATION = 271;//请求扫荡关卡
public const int  CS_MSG_RES_SWEEP_STATION = 272;//响应扫荡关卡

public const int	CS_MSG_NTY_MUL_TIMEOUT	= 273;//模拟比赛匹配超时通知

public const int	CS_MSG_REQ_MUL_CANCLE_MATCHING	=	275;//客户端请求联赛模拟匹配
public const int	CS_MSG_RES_MUL_CANCLE_MATCHING	=	276;//服务器响应联赛模拟匹配
////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_SHOP
public const int CS_MSG_SHOP_REQ_BUY_COMMODITY	= 301;
/// <summary>
/// The shop ids are 301 to 308, four request/response pairs.
/// </summary>
public const int CS_MSG_SHOP_RES_BUY_COMMODITY	= 302;

public const int CS_MSG_SHOP_REQ_IAPRECHARGE	= 303;
public const int CS_MSG_SHOP_RES_IAPRECHARGE	= 304;

public const int	CS_MSG_SHOP_REQ_BUY_GIFTPACKAGE	=	305;//请求购买礼包
public const int	CS_MSG_SHOP_RES_BUY_GIFTPACKAGE	=	306;//响应购买礼包

public const int	CS_MSG_SHOP_REQ_VEHICLE_EXCHANGE	=	307;//请求赛车碎片兑换
public const int	CS_MSG_SHOP_RES_VEHICLE_EXCHANGE	=	308;//响应赛车碎片兑换


////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_ITEM
public const int CS_MSG_ITEM_REQ_USE_ITEM  = 351;
/// <summary>
/// The item ids run 351 to 384, covering weapons, jewels, the fire feature and drift consumables.
/// </summary>
public const int CS_MSG_ITEM_RES_USE_ITEM  = 352;

public const int CS_MSG_ITEM_REQ_UPGRADE_WEAPON  = 353;
public const int CS_MSG_ITEM_RES_UPGRADE_WEAPON  = 354;



public const int	CS_MSG_ITEM_REQ_UPGRADE_JEWEL       = 355 ;
public const int	CS_MSG_ITEM_RES_UPGRADE_JEWEL       = 356 ;
public const int	CS_MSG_ITEM_REQ_ADVANCE_JEWEL       = 357 ;
public const int	CS_MSG_ITEM_RES_ADVANCE_JEWEL       = 358 ;
public const int	CS_MSG_ITEM_REQ_MOUNT_JEWEL         = 359 ;
public const int	CS_MSG_ITEM_RES_MOUNT_JEWEL         = 360 ;
public const int	CS_MSG_ITEM_REQ_TAKEOFF_JEWEL       = 361 ;
public const int	CS_MSG_ITEM_RES_TAKEOFF_JEWEL       = 362 ;
public const int	CS_MSG_ITEM_REQ_PUNCH               = 363 ;
public const int	CS_MSG_ITEM_RES_PUNCH               = 364 ;
public const int	CS_MSG_ITEM_REQ_RESET_AND_LOCK_JEWEL         = 365 ;
public const int	CS_MSG_ITEM_RES_RESET_AND_LOCK_JEWEL         = 366 ;

public const int	CS_MSG_ITEM_REQ_GET_JEWELPRICE_CFG         = 367 ;
public const int	CS_MSG_ITEM_RES_GET_JEWELPRICE_CFG         = 368 ;
public const int	CS_MSG_ITEM_REQ_SELL_JEWEL 	           = 369 ;
public const int	CS_MSG_ITEM_RES_SELL_JEWEL 	           = 370 ;

public const int CS_MSG_ITEM_REQ_UPGRADE_FIRE = 371;		// 涅槃升级请求
public const int CS_MSG_ITEM_RES_UPGRADE_FIRE = 372;		// 响应

public const int CS_MSG_ITEM_REQ_GET_FIRE_EXPLOREPOINT = 373;		// 获取涅槃点
public const int CS_MSG_ITEM_RES_GET_FIRE_EXPLOREPOINT = 374;		// 响应

public const int CS_MSG_ITEM_REQ_EXPLORE_FIRE_FRAG = 375;	// 遍历碎片探险箱
public const int CS_MSG_ITEM_RES_EXPLORE_FIRE_FRAG = 376;		// 响应

//漂移模式相关
public const int CS_MSG_ITEM_REQ_BUY_TCAR_PART = 377;		// 购买合金车零件卡请求
public const int CS_MSG_ITEM_RES_BUY_TCAR_PART = 378;		// 购买合金车零件卡响应
public const int CS_MSG_ITEM_REQ_SELL_DRIFTCAR = 379;		// 请求卖漂移汽车
public const int CS_MSG_ITEM_RES_SELL_DRIFTCAR = 380;		// 响应
public const int CS_MSG_ITEM_REQ_GET_DRIFTCAR_DEPOSE = 381;		// 获取分解漂移参列
public const int CS_MSG_ITEM_RES_GET_DRIFTCAR_DEPOSE = 382;		// 响应
public const int CS_MSG_ITEM_REQ_DRIFT_CONSUME = 383;		// 请求使用漂移汽车消耗物品
public const int CS_MSG_ITEM_RES_DRIFT_CONSUME = 384;		// 响应


/////////////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_FRIEND
////                                                    通信类型： 可参阅宏定义的数据结构：
public const int CS_MSG_FRIEND_REQ_GET_FRIEND_LIST  = 401;  //（空）
/// <summary>
/// The friend ids run 401 to 428, and each request is odd.
/// </summary>
public const int CS_MSG_FRIEND_RES_GET_FRIEND_LIST  = 402;  //SFriendList

public const int CS_MSG_FRIEND_REQ_GET_CHALLENGE_INFO  = 403;	// 请求获取挑战信息  //SFriendChallengeInfoReq
public const int CS_MSG_FRIEND_RES_GET_CHALLENGE_INFO  = 404;	// 返回挑战信息		//SFriendChallengeInfoRes

public const int CS_MSG_FRIEND_REQ_SEND_TIRE_GIFT  = 405;//SFriendSendTireGiftReq
public const int CS_MSG_FRIEND_RES_SEND_TIRE_GIFT  = 406;//SFriendSendTireGiftRes

public const int CS_MSG_FRIEND_REQ_GET_INVITATION_INFO  = 407;		// 请求获取好友邀请信息  //空
public const int CS_MSG_FRIEND_RES_GET_INVITATION_INFO  = 408;		// 返回好友邀请信息 //SInvitationInfo

public const int CS_MSG_FRIEND_REQ_GET_INVITATION_AWARD  = 409;		// 请求获取好友邀请奖励信息  //空
public const int CS_MSG_FRIEND_RES_GET_INVITATION_AWARD  = 410;		// 返回好友邀请奖励信息 //SGetInvitationAwardRes

public const int CS_MSG_FRIEND_REQ_CLEAR_LAST_WEEK_RANK = 411;		// 领取上周排名奖牌
public const int CS_MSG_FRIEND_RES_CLEAR_LAST_WEEK_RANK = 412;

public const int CS_MSG_FRIEND_REQ_GET_FUND = 413;		// 请求获取好友基金 //entry_id
public const int CS_MSG_FRIEND_RES_GET_FUND = 414;

public const int CS_MSG_FRIEND_REQ_RELAY_BIND = 415;		// 设置关系为赛车手 //frienddata_id
public const int CS_MSG_FRIEND_RES_RELAY_BIND = 416;

public const int CS_MSG_FRIEND_REQ_GET_RELAYINFO = 417;		// 请求获取接力信息
public const int CS_MSG_FRIEND_RES_GET_RELAYINFO = 418;		// 返回接力信息 //gold trophy

public const int CS_MSG_REQ_ADD_INGAME_FRIEND	= 419;
public const int CS_MSG_RES_ADD_INGAME_FRIEND	= 420;

public const int CS_MSG_REQ_FEEDBACK_ADDINGAME_FRIEND	= 421;
public const int CS_MSG_RES_FEEDBACK_ADDINGAME_FRIEND	= 422;

public const int CS_MSG_REQ_DELETE_INGAME_FRIEND	= 423;
public const int CS_MSG_RES_DELETE_INGAME_FRIEND	= 424;

public const int CS_MSG_FRIEND_REQ_GET_FRIEND_STATE  = 425;	// 请求获取好友状态
public const int CS_MSG_FRIEND_RES_GET_FRIEND_STATE  = 426;

public const int CS_MSG_REQ_GET_RECOMMEND_FRIENDS	= 427;
public const int CS_MSG_RES_GET_RECOMMEND_FRIENDS	= 428;


/////////////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_VEHICLE
public const int CS_MSG_VEHICLE_REQ_REFIT_VEHICLE  = 451;
/// <summary>
/// The vehicle ids run 451 to 484. The refit requests for RCAR (463) and TCAR (465) are separate
/// from the plain refit (451).
/// </summary>
public const int CS_MSG_VEHICLE_RES_REFIT_VEHICLE  = 452;

public const int CS_MSG_VEHICLE_REQ_UPGRADE_VEHICLE  = 453;	// 废弃
public const int CS_MSG_VEHICLE_RES_UPGRADE_VEHICLE = 454;	// 废弃

public const int CS_MSG_VEHICLE_REQ_ACTIVITY_INFO = 455;		// 活动车辆
public const int CS_MSG_VEHICLE_RES_ACTIVITY_INFO = 456;

public const int CS_MSG_VEHICLE_REQ_DEFAULT_SKILL_INFO = 457;		// 默认技能
public const int CS_MSG_VEHICLE_RES_DEFAULT_SKILL_INFO = 458;

public const int CS_MSG_VEHICLE_REQ_GET_CHANGE_POWER_CFG = 459;		// 获取馈赠权重配置
public const int CS_MSG_VEHICLE_RES_GET_CHANGE_POWER_CFG = 460;

public const int CS_MSG_VEHICLE_REQ_CHANGE_POWER = 461;		// 馈赠自己的权重给其他车
public const int CS_MSG_VEHICLE_RES_CHANGE_POWER = 462;

public const int CS_MSG_VEHICLE_REQ_REFIT_RCAR = 463;		// 改装R车
public const int CS_MSG_VEHICLE_RES_REFIT_RCAR = 464;

public const int CS_MSG_VEHICLE_REQ_REFIT_TCAR = 465;		// 改装合金车
public const int CS_MSG_VEHICLE_RES_REFIT_TCAR = 466;

public const int CS_MSG_VEHICLE_REQ_UPGRADE_TCAR_SKILL = 467;		// 合金车升级	
public const int CS_MSG_VEHICLE_RES_UPGRADE_TCAR_SKILL = 468;

public const int CS_MSG_VEHICLE_REQ_ACTIVE_TCAR = 469;		// 激活合金车车辆
public const int CS_MSG_VEHICLE_RES_ACTIVE_TCAR = 470;

public const int CS_MSG_VEHICLE_REQ_DRIFT_CAR = 471;		// 漂移赛车
public const int CS_MSG_VEHICLE_RES_DRIFT_CAR = 472;		// 响应

public const int CS_MSG_VEHICLE_REQ_UPGRADE_DRIFT_CAR_PARTS = 473;		// 漂移赛车零件升级
public const int CS_MSG_VEHICLE_RES_UPGRADE_DRIFT_CAR_PARTS = 474;		// 响应

public const int CS_MSG_VEHICLE_REQ_ADVANCED_DRIFT_CAR_PARTS = 475;		// 漂移汽车零件进化
public const int CS_MSG_VEHICLE_RES_ADVANCED_DRIFT_CAR_PARTS = 476;		// 响应

public const int CS_MSG_VEHICLE_REQ_UPGRADE_DRIFT_CAR = 477;		// 漂移车辆升级
public const int CS_MSG_VEHICLE_RES_UPGRADE_DRIFT_CAR = 478;		// 漂移车辆升级响应

public const int CS_MSG_VEHICLE_REQ_ADVANCED_DRIFT_CAR = 479;		// 漂移汽车进化
public const int CS_MSG_VEHICLE_RES_ADVANCED_DRIFT_CAR = 480;		// 响应

public const int CS_MSG_VEHICLE_REQ_COMBINE_REFORM_MATERIAL = 481;		// 合并改造物料
public const int CS_MSG_VEHICLE_RES_COMBINE_REFORM_MATERIAL = 482;		// 响应

public const int CS_MSG_VEHICLE_REQ_UPGRADE_DRIFT_CAR_SKILL = 483;		// 请求升级漂移车技能
public const int CS_MSG_VEHICLE_RES_UPGRADE_DRIFT_CAR_SKILL = 484;		// 响应

/////////////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_LBS
public const int CS_MSG_LBS_REQ_SET_PLAYERPOSITION	= 501;
/// <summary>
/// The LBS ids 501 to 506 go with the SS_LBS_* values and SS_MAX_LBS_PLAYER_LIST_NUM further down.
/// </summary>
public const int CS_MSG_LBS_RES_SET_PLAYERPOSITION	= 502;

public const int CS_MSG_LBS_REQ_DEL_PLAYERPOSITION	= 503;
public const int CS_MSG_LBS_RES_DEL_PLAYERPOSITION	= 504;

public const int CS_MSG_LBS_REQ_GET_NEARPLAYERLIST	= 505;
public const int CS_MSG_LBS_RES_GET_NEARPLAYERLIST	= 506;

////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_TASK
public const int CS_MSG_TASK_REQ_GET_TASK_LIST  = 551;
/// <summary>
/// The task ids run 551 to 564.
/// </summary>
public const int CS_MSG_TASK_RES_GET_TASK_LIST  = 552;

public const int CS_MSG_TASK_REQ_GET_TASK_AWARD  = 553;
public const int CS_MSG_TASK_RES_GET_TASK_AWARD  = 554;

public const int CS_MSG_TASK_REQ_GET_ACC_LOGIN_TASK_INFO  = 555;
public const int CS_MSG_TASK_RES_GET_ACC_LOGIN_TASK_INFO  = 556;

public const int CS_MSG_TASK_REQ_GET_CONTINUED_LOGIN_AWARD  = 557;
public const int CS_MSG_TASK_RES_GET_CONTINUED_LOGIN_AWARD  = 558;
public const int CS_MSG_REQ_GET_CONTINUED_LOGIN_AWARD_IMPL = 559;
public const int CS_MSG_RES_GET_CONTINUED_LOGIN_AWARD_IMPL = 560;

public const int CS_MSG_REQ_GET_MON_ACC_LOGIN_AWARD_IMPL = 561;
public const int CS_MSG_RES_GET_MON_ACC_LOGIN_AWARD_IMPL = 562;

public const int CS_MSG_TASK_REQ_TRIGGLER_TASK_PROCESS_PARA	= 563;
public const int CS_MSG_TASK_RES_TRIGGLER_TASK_PROCESS_PARA	= 564;

/////////////////////////////////////////////////////////////////////////////////////////
//multiple Game Behavior
public const int CS_MUL_MSG_REQ_LOGIN = 601;		//UDP and TCP login
/// <summary>
/// The multiplayer ids use their own hundred, 601 to 664, and mix request/response pairs with many
/// notifications that have no reply.
/// </summary>
public const int CS_MUL_MSG_RES_LOGIN = 602;	//UDP and TCP login

public const int CS_MUL_MSG_REQ_HELLO	 = 603;
public const int CS_MUL_MSG_RES_HELLO	 = 604;

public const int CS_MUL_MSG_NTY_SERVER_TRANSFER	 = 605;	// 服务器转移通知 (给客户端)

public const int CS_MUL_MSG_REQ_UDP_REGISTER = 609;	//B发送Udp register
public const int CS_MUL_MSG_RES_UDP_REGISTER = 610;	//A 发送通知给B，表示对方做出反应

public const int CS_MUL_MSG_NTY_LOGIN_READY = 611;	//是否可以开始游戏的通知

public const int CS_MUL_MSG_NTY_START_GAME = 613;	//server 通知 A 和 B 可以准备游戏了~

public const int CS_MUL_MSG_REQ_LOADCOMPLETE = 615;	//A到B的载入完毕 Request
public const int CS_MUL_MSG_RES_LOADCOMPLETE = 616;	//A到B的载入完毕 Response

public const int CS_MUL_MSG_NTY_BEGINCOUNTDOWN = 617;	//A和B载入完毕，可以开始游戏的通知

public const int CS_MUL_MSG_HOLDER_MSG = 621;	//proto

public const int CS_MUL_MSG_REQ_ENTER_ROOM = 623;	// New
public const int CS_MUL_MSG_RES_ENTER_ROOM = 624;	// New

public const int CS_MUL_MSG_NTY_RACER_OVER = 625;	// New

public const int CS_MUL_MSG_NTY_LEAVE_ROOM	=	627;

public const int CS_MUL_MSG_REQ_UDP_HELLO= 629;//多人UDP连接平时的建立Request
public const int CS_MUL_MSG_RES_UDP_HELLO= 630;//多人UDP连接平时的建立Response

public const int CS_MUL_MSG_REQ_TCP_HELLO =	631	;//多人TCP一次连接用来探测平时还活着Request
public const int CS_MUL_MSG_RES_TCP_HELLO =	632	;//多人TCP一次连接用来探测平时还活着Response

public const int CS_MUL_MSG_NTY_STARTGAME_FAIL  = 633; //服务器指令比赛开始失败Notify  为的是考虑有玩家掉线/不成功，大家可以开始游戏 

public const int CS_MUL_MSG_REQ_PICKUP_PROP = 635;  //D道具拾取request
public const int CS_MUL_MSG_RES_PICKUP_PROP = 636;  //D道具拾取response(正确性，OR其他消息)

public const int CS_MUL_MSG_REQ_USE_PROP = 637;     //D道具使用request
public const int CS_MUL_MSG_RES_USE_PROP = 638;     //D道具使用response

public const int CS_MUL_MSG_NTY_USE_PROP = 639;     //道具使用结果的notify(如攻击类：被攻击者得到的notify，如是buff类请求者开始加速/无敌等)
public const int CS_MUL_MSG_NTY_PROP_EFFECT  = 641;     //比赛中系统产生的对某个玩家的道具效果发Notify

public const int CS_MUL_MSG_NTY_OTHER_PROP_EFFECT  = 643;     //其他玩家产生的对我的道具效果发Notify

public const int CS_MUL_MSG_NTY_OTHER_PICK_PROP  = 645;		//某个玩家拾取到了某个道具

public const int CS_MUL_MSG_REQ_USE_PLAYERSKILL  = 647;     //D游戏技能使用request
public const int CS_MUL_MSG_RES_USE_PLAYERSKILL  = 648;     //D游戏技能使用response

public const int CS_MUL_MSG_NTY_USE_PLAYERSKILL  = 649;		//他人技能使用信息

public const int CS_MUL_MSG_NTY_PLAYERSKILL_EFFECT  = 651;     //游戏技能产生的对某个玩家的攻击类技能发Notify

public const int CS_MUL_MSG_NTY_OTHER_PLAYERSKILL_EFFECT  = 653;     //其他玩家产生的游戏技能(被动类，如攻击类）

public const int CS_MUL_MSG_NTY_RACESTART_RATE  = 655;     //玩家再起动100米的加速倍率
public const int CS_MUL_MSG_NTY_OTHER_RACESTART_RATE  = 657;     //玩家再起动100米的加速倍率结果

public const int CS_MUL_MSG_NTY_CHEAT_KICKOFF = 659;//检查到有非法数据，踢掉这个不老实的家伙

public const int CS_MUL_MSG_NTY_LOSE_CONNECTED = 661;		//发送对方丢失链接的通知（可以是游戏结束前，也可以是游戏结束后）

public const int CS_MUL_MSG_REQ_TEST	 = 663;
public const int CS_MUL_MSG_RES_TEST	 = 664;

////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_GUILD
public const int CS_MSG_REQ_GET_MY_GUILD_INFO  = 701;  //玩家战队信息
/// <summary>
/// The guild ids run 701 to 734. The only notification is 707, and it uses an odd number as all
/// notifications do.
/// </summary>
public const int CS_MSG_RES_GET_MY_GUILD_INFO  = 702;

public const int CS_MSG_REQ_ENABLE_MSG_PUSH 	= 703;
public const int CS_MSG_RES_ENABLE_MSG_PUSH 	= 704;

public const int CS_MSG_REQ_DISABLE_MSG_PUSH  = 705;
public const int CS_MSG_RES_DISABLE_MSG_PUSH  = 706;

public const int CS_MSG_NTY_GUILD_MSG = 707;  //更新协议

public const int CS_MSG_REQ_GET_CHAT_MSG = 709;
public const int CS_MSG_RES_GET_CHAT_MSG = 710;

public const int CS_MSG_REQ_GET_GUILD_LIST = 711;
public const int CS_MSG_RES_GET_GUILD_LIST = 712;

public const int CS_MSG_REQ_CREATE_GUILD  = 713;  // 创建战队
public const int CS_MSG_RES_CREATE_GUILD  = 714;

public const int CS_MSG_REQ_FIND_GUILD  = 715;  //查找战队
public const int CS_MSG_RES_FIND_GUILD  = 716;

public const int CS_MSG_REQ_JOIN_GUILD  = 717;  //申请加入战队
public const int CS_MSG_RES_JOIN_GUILD  = 718;

public const int CS_MSG_REQ_AGREE_JOIN_GUILD	= 719		;//同意 / 拒绝 加入战队
public const int CS_MSG_RES_AGREE_JOIN_GUILD	= 720		;

public const int CS_MSG_REQ_MEMBER_APPOINT	= 721;  //战队任命
public const int CS_MSG_RES_MEMBER_APPOINT	= 722;

public const int CS_MSG_REQ_QUIT_GUILD	= 723;  //退出战队
public const int CS_MSG_RES_QUIT_GUILD	= 724;

public const int CS_MSG_REQ_SET_GUILD_INFO	= 725;  //战队设置
public const int CS_MSG_RES_SET_GUILD_INFO	= 726;

public const int CS_MSG_REQ_SEND_CHAT_MSG = 727;
public const int CS_MSG_RES_SEND_CHAT_MSG = 728;

public const int CS_MSG_REQ_GET_BATCH_NAMEPORTRAIT  = 729;  //批量获取别人身份证信息 nickname/potrait

public const int CS_MSG_RES_GET_BATCH_NAMEPORTRAIT  = 730;

public const int CS_MSG_REQ_INVITE_JOIN_GUILD  = 731; //大队长邀请大家入队
public const int CS_MSG_RES_INVITE_JOIN_GUILD  = 732;

public const int CS_MSG_REQ_GET_GUILD_AWARD = 733;
public const int CS_MSG_RES_GET_GUILD_AWARD = 734;


////////////////////////////////////////////////////////////////////////////////
//CS_MSGTYPE_TO_OTHER
public const int CS_MSG_REQ_BUY_DRIFT_CHALL = 751;
/// <summary>
/// The other ids run 751 to 780. The match and ranking ids that follow continue from 801.
/// </summary>
public const int CS_MSG_RES_BUY_DRIFT_CHALL = 752;

public const int CS_MSG_REQ_TUTORIAL_DONE = 753;
public const int CS_MSG_RES_TUTORIAL_DONE = 754;

public const int CS_MSG_REQ_DRIFT_START_ROUND = 755;
public const int CS_MSG_RES_DRIFT_START_ROUND = 756;

public const int CS_MSG_REQ_DRIFT_END_ROUND = 757;
public const int CS_MSG_RES_DRIFT_END_ROUND = 758;

public const int CS_MSG_REQ_DRIFT_SWEEP = 759;
public const int CS_MSG_RES_DRIFT_SWEEP = 760;

public const int CS_MSG_REQ_BUY_PHYSICALPOINT = 761;	// 购买体力
public const int CS_MSG_RES_BUY_PHYSICALPOINT = 762;
public const int CS_MSG_NTY_DRIFTLEVEL_UP	= 763;	// 漂移等级提升通知

public const int CS_MSG_REQ_RECHARGE_TECHNOLOGY_POINT = 765;	// 充科技点
public const int CS_MSG_RES_RECHARGE_TECHNOLOGY_POINT = 766;

public const int CS_MSG_REQ_BUY_TECHNOLOGYPOINT = 767;	// 购买科技点
public const int CS_MSG_RES_BUY_TECHNOLOGYPOINT = 768;

public const int CS_MSG_REQ_BUY_DRIFTSWEEPTICKET	= 769;	// 购买漂移扫荡券
public const int CS_MSG_RES_BUY_DRIFTSWEEPTICKET	= 770;

public const int CS_MSG_REQ_EXCHANGE_SILVERCOIN     = 771;   //红钻兑换银币
public const int CS_MSG_RES_EXCHANGE_SILVERCOIN     = 772;   //红钻兑换银币

public const int CS_MSG_REQ_GET_GIFT_CAR	= 773;	// 购买漂移赛车礼包
public const int CS_MSG_RES_GET_GIFT_CAR 	= 774;

public const int CS_MSG_REQ_SEND_CHAT_INFO 	= 775;
public const int CS_MSG_RES_SEND_CHAT_INFO 	= 776;

public const int CS_MSG_NTY_SEND_CHAT_INFO  = 777;


public const int CS_MSG_REQ_REPORT_INFO 	= 779;
public const int CS_MSG_RES_REPORT_INFO 	= 780;


/// <summary>
/// The match ids run 801 to 818 and the ranking ids 821 to 824. The invite award ids then take 831
/// to 834.
/// </summary>
public const int CS_MSG_MATCH_REQ_MATCH_INFO = 801;
public const int CS_MSG_MATCH_RES_MATCH_INFO = 802;

public const int CS_MSG_MATCH_REQ_SUBMIT = 803;
public const int CS_MSG_MATCH_RES_SUBMIT = 804;

public const int CS_MSG_MATCH_REQ_TEAM_RANK_LIST = 805;
public const int CS_MSG_MATCH_RES_TEAM_RANK_LIST = 806;

public const int CS_MSG_MATCH_REQ_TEAM_RANK_DETAILS = 807;			// 请求团队积分详细信息 //SMatchRankDetailsReq
public const int CS_MSG_MATCH_RES_TEAM_RANK_DETAILS = 808;

public const int CS_MSG_MATCH_REQ_CHANGE_TEAM = 809;
public const int CS_MSG_MATCH_RES_CHANGE_TEAM = 810;

public const int CS_MSG_MATCH_REQ_TASK_PACKAGES = 811;
public const int CS_MSG_MATCH_RES_TASK_PACKAGES = 812;

public const int CS_MSG_MATCH_NTY_TASK_STATUS = 813;

public const int CS_MSG_MATCH_REQ_TASK_AWARD = 815;
public const int CS_MSG_MATCH_RES_TASK_AWARD = 816;

public const int CS_MSG_MATCH_REQ_SHARE = 817; //分享请求
public const int CS_MSG_MATCH_RES_SHARE = 818; //分享返回

public const int CS_MSG_REQ_WORLD_RANKING	= 821;	//世界排名
public const int CS_MSG_RES_WORLD_RANKING	= 822;

public const int CS_MSG_REQ_FRIEND_LAST_WORLD_RANK	= 823;	//好友上周积分排名
public const int CS_MSG_RES_FRIEND_LAST_WORLD_RANK	= 824;

public const int CS_MSG_REQ_INVITE_FRIENDS_AWARD	= 831;
public const int CS_MSG_RES_INVITE_FRIENDS_AWARD	= 832;

public const int CS_MSG_REQ_INVITE_FRIENDS_AWARD_DESC	= 833;
public const int CS_MSG_RES_INVITE_FRIENDS_AWARD_DESC	= 834;

////////////////////////////////////////////////////////////////////////////////
//section:  protocol define

////////////////////////////////////////////////////////////////////////////////
//body definition

		public const int SS_MAX_IAPTRANSACTION_LEN	= 64;
		/// <summary>
		/// These body caps include 64 for a transaction id and 4096 for a receipt. The per-game
		/// statistic lists are capped between 6 and 100 entries.
		/// </summary>
		public const int MAX_IAPRECEIPT_LEN	= 4096;
		public const int MAX_ITEM_NUM_PER_COMMODITY	= 5;
		public const int MAX_AWARD_NUM_EACH_GIFT = 15;
		public const int MAX_START_GAME_USE_ITEM_NUM	= 20;
		public const int MAX_PICK_ITEM_NUM	= 40;
		public const int MAX_GAME_ADD_GAS_EVENT_NUM	= 100;
		public const int MAX_COLLISIONCAR_TYPE_NUM	= 10;
		public const int MAX_SPEED_SAMPLE_NUM	= 20;
		public const int MAX_RACER_SKILL_STAT_NUM	= 20;
		public const int MAX_STAR_NITRO_NUM	= 6;
		public const int MAX_RM_PICK_ITEM_NUM	= 10;
		public const int FRONT_COLLISION_MAX_NUM	= 20;
		public const int MAX_AWARD_STAGE_STAT_NUM	= 40;

	/// <summary>
	/// Two end-of-game reasons: game over 0 and quit 1. Game over is the default.
	/// </summary>
	public const int	CEGR_GAMEOVER	=	0;
	public const int	CEGR_QUIT	=	1;

		/// <summary>
		/// The add-gas event sources run 0 to 9 with EGAGET_MAX = 10. Passing a check point is 0.
		/// </summary>
		public const int EGAGET_PASS_CHECK_POINT		= 0;
		public const int EGAGET_RACER_SKILL			= 1;
		public const int EGAGET_USE_EMERGENCY_GAS			= 2;
		public const int EGAGET_RAND_ITEM			= 3;
		public const int EGAGET_RCAR_SKILL			= 4;
		public const int EGAGET_DEFEAT_BOSS				= 5;
		public const int EGAGET_PICK_GAS_ITEM 	=				6;
		public const int EGAGET_JEWELSTONESKILL 	=				7;
		public const int EGAGET_RACER_RANDOM_SKILL 	=				8;
		public const int EGAGET_RACER_NPC_TO_OIL_SKILL 	=				9;
		public const int EGAGET_MAX					= 10;

		/// <summary>
		/// Three assist grades, B 1, A 2 and S 3, with no zero member.
		/// </summary>
		public const int ENM_ASS_B						= 1;
		public const int ENM_ASS_A						= 2;
		public const int ENM_ASS_S						= 3;

		/// <summary>
		/// RSS_HAS_* follow IR_ITEM_TYPE order, one lower each: missile is 0 here and 1 there, and
		/// nitro is 3 here and 4 there. So RSS_HAS_x = IR_ITEM_TYPE_x − 1. The USING states for
		/// shield and nitro follow at 4 and 5, and RSS_STATE_MAX = 6 counts them all.
		/// </summary>
		public const int RSS_HAS_MISSLE				= 0;
		public const int RSS_HAS_MINE					= 1;
		public const int RSS_HAS_SHIELD				= 2;
		public const int RSS_HAS_NITRO				= 3;
		public const int RSS_USING_SHIELD				= 4;
		public const int RSS_USING_NITRO				= 5;
		public const int RSS_STATE_MAX				= 6;

		/// <summary>
		/// Coin is 0 and the three brick kinds are 1 to 3, with EGGT_MAX = 4.
		/// </summary>
		public const int EGGT_COIN			= 0;
		public const int EGGT_BRICK_10		= 1;
		public const int EGGT_BRICK_20		= 2;
		public const int EGGT_BRICK_30		= 3;
		public const int EGGT_MAX				= 4;

		/// <summary>
		/// The three combo grades are 0 to 2, and crash gas consume is 3. ERMIEI_MAX = 4 counts
		/// them.
		/// </summary>
		public const int ERMIEI_GOOD_COMBO	= 0;
		public const int ERMIEI_GREAT_COMBO		= 1;
		public const int ERMIEI_PERFECT_COMBO	= 2;
		public const int ERMIEI_CRASH_GASCONSUME	= 3;
		public const int ERMIEI_MAX					= 4;

		/// <summary>
		/// COMBO 0, PICKGOLD 1 and DESTROYCAR 2 repeat the EAPEID_* numbers, and TIME is added at
		/// 3.
		/// </summary>
		public const int EATEID_COMBO	= 0;
		public const int EATEID_PICKGOLD	= 1;
		public const int EATEID_DESTROYCAR	= 2;
		public const int EATEID_TIME = 3;
		public const int EATEID_MAX			= 8;

		/// <summary>
		/// The end-game flag indices run 0 to 14 with no count constant. They fall into groups by
		/// name: records and level-up 0 to 3, show-off 4 to 6, station 7 and 8, star 9, relay 10
		/// and 11, guild 12, and score bonus 13 and 14.
		/// </summary>
		public const int	EEGF_NEW_RECORD	=	0;
		public const int	EEGF_TASK_UPDATED	=	1;
		public const int	EEGF_LEVEL_UP	=	2;
		public const int	EEGF_NEW_WEEK_RECORD	=	3;

		public const int	EEGF_CAN_SHOWOFF_NEW_RECORD	=	4;
		public const int	EEGF_CAN_SHOWOFF_NEW_WEEK_RECORD	=	5;
		public const int	EEGF_CAN_SHOWOFF_FRIEND_EXCCEED	=	6;

		public const int	EEGF_WIN_STATION	=	7;
		public const int	EEGF_FIRST_WIN_RATE	=	8;

		public const int	EEGF_STAR_MODE_CHANGED	=	9;

		public const int	EEGF_RELAY_NEW_RECORD	=	10;
		public const int	EEGF_RELAY_NEW_WEEK_RECORD	=	11;

		public const int	EEGF_FROM_GUILD	=	12;

		public const int EEGF_QQVIP_SCOREBOUNS = 13;
		public const int EEGF_QQSVIP_SCOREBOUNS = 14;

		/// <summary>
		/// ESTATION_* repeats the EDST_* numbers: normal 0, elite 1, max 2.
		/// </summary>
		public const int ESTATION_NORMAL = 0;
		public const int ESTATION_ELITE = 1;
		public const int ESTATION_MAX = 2;

		//share scene type
		public const int TOP_SCORE_WEEK	= 0;
		/// <summary>
		/// The share scene kinds run from 0 (week top score) to 4 (world rank). History is 1.
		/// </summary>
		public const int TOP_SCORE_HISTORY	= 1;
		public const int NEW_CAR	= 2;
		public const int NEW_WEAPON	= 3;
		public const int WORLD_RANK	= 4;//连续4周、总分10万、20万，排名都提示分享

		/// <summary>
		/// The team caps allow a name of up to 64, a portrait URL of up to 512, and 16 teams and
		/// ranked players.
		/// </summary>
		public const int MAX_TEAM_NAME_LEN	= 64;
		public const int MAX_TEAM_POTRAITURL_LEN = 512;
		public const int MAX_TEAM_SLOGAN_LEN	= 256;//取消
		public const int MAX_MATCH_TEAM_NUM	= 16;
		public const int MAX_PLAYER_RANK_NUM	= 16;
		public const int MAX_CLIENT_MATCH_TASK_NUM = 9;
		public const int MAX_MATCH_TASK_IN_LIST_NUM = 3;//原来是3

		/// <summary>
		/// 0 means the player never played a match game and 1 means they have, so a flag that was
		/// never set reads as never played.
		/// </summary>
		public const int  NEVER_PLAYED_MATCH_GAME		= 0;//玩家从来没玩过比赛
		public const int  HAS_PLAYED_MATCH_GAME			= 1;//玩家玩过了比赛

		/// <summary>
		/// The star menu text caps are 512 for descriptions, 64 for time text, 1024 for note
		/// content and 256 for the HTTP description.
		/// </summary>
		public const int MAX_MENUSTARDESC_LEN	= 512;
		public const int MAX_MENUSTARENDDESC_LEN	= 512;
		public const int MAX_MENUSTARTIME_LEN	= 64;
		
		public const int MAX_STARNOTECONTENT_LEN	= 1024;
		public const int MAX_MENUSTAR_HTTPDESC_LEN	= 256;//配置中http_desc_info_len字段去掉了该长度，与客户端沟通采用这个，同下
		 

//match task package
		public const int MATCH_TASK_PACKAGE_STAGE_1 = 0;
		/// <summary>
		/// The three package stages are zero-based, 0 to 2, and MAX_MATCH_TASK_PACKAGE_STAGE = 3 is
		/// their count.
		/// </summary>
		public const int MATCH_TASK_PACKAGE_STAGE_2 = 1;
		public const int MATCH_TASK_PACKAGE_STAGE_3 = 2;
		public const int MAX_MATCH_TASK_PACKAGE_STAGE = 3;


////////////////////////////////////////////////////////////////////////////////
//headr definition

		public const int	ELFI_PVPGAME_NEED_ENCRYPT	= 0;
		/// <summary>
		/// These three encryption flag indices start at 0, like the ELFI_* flag indices further
		/// down. Both sets share values, so the flag block a value is read from decides its
		/// meaning.
		/// </summary>
		public const int	ELFI_PVPGAME_TCP_DOWNPACK_NEED_ENCRYPT	= 1;
		public const int	ELFI_PVPGAME_UDP_NEED_ENCRYPT	= 2;

		/// <summary>
		/// The caps are 64 for an open id, 512 for an access token and 256 for an open key.
		/// </summary>
		public const int SS_MAX_OPENID_LEN		= 64;
		public const int SS_MAX_WXACCESSTOKEN_LEN = 512;
		public const int SS_MAX_OPENKEY_LEN = 256;

		/// <summary>
		/// The CDN list holds up to 100 files with URLs of up to 1024, and server info is capped at
		/// 1024.
		/// </summary>
		public const int MAX_CDN_FILE_NUM	= 100;
		public const int MAX_CDN_FILE_URL_LEN	= 1024;
		public const int MAX_SVR_INFO_LEN	= 1024;

		/// <summary>
		/// A location report carries up to 20 wifi and 20 cell entries, each address up to 64.
		/// </summary>
		public const int SS_MAX_MACADDR_LEN	= 64;
		public const int SS_MAX_WIFI_CNT	= 20;
		public const int SS_MAX_CELL_CNT	= 20;

		/// <summary>
		/// 0 means no stored location and 1 means one exists, so the default is "not exist".
		/// </summary>
		public const int SS_LBS_LOCATION_NOT_EXIST	= 0;
		public const int SS_LBS_LOCATION_EXIST	= 1;

		public const int SS_MAX_LBS_PLAYER_LIST_NUM	= 128;

		/// <summary>
		/// The login calendars use 7 days for accumulated and continued login, and 31 for the
		/// monthly one.
		/// </summary>
		public const int MAX_ACC_LOGIN_TASK_DAY_NUM	= 7;
		public const int MAX_DRAW_LOTTERY_AWARD_NUM	= 50;

		/// <summary>
		/// Segmented messages are capped at 1024 each and anti-cheat data at 2048. One overdue-item
		/// notice holds at most 128 items.
		/// </summary>
		public const int MAX_MSG_SEGMENT_SIZE	= 1024;		//分幅消息的长度
		public const int MAX_ANTI_DATA_SIZE		= 2048;		//防外挂存储数据最大长度
		public const int MAX_OVERDUE_ITEM_NUM	= 128;		//一次通知道具过期最大数目

		public const int MAX_GAMEMODE_NUM	= 10;
		public const int MAX_CONTINUED_LOGIN_DAY_NUM	= 7;
		public const int MAX_MONTH_ACC_LOGIN_TASK_DAY_NUM	= 31;

		/// <summary>
		/// 262144 = 256 × 1024. It is the largest size cap in the class.
		/// </summary>
		public const int MAX_ZIPPED_MSG_SIZE	= 262144;		//压缩消息的最大长度(256K)

//就CFG的类型，不需要枚举去比较了
		public const int ECCFT_COMMODITY	= 0;
		/// <summary>
		/// The CFG file types run 0 to 30 without gaps, and ECCFT_MAX = 31 is the count.
		/// </summary>
		public const int ECCFT_VEHICLE	= 1;
		public const int ECCFT_DEVICE_ADAPTION_LIST	= 2;
		public const int ECCFT_LOCALIZATION	= 3;
		public const int ECCFT_RACER_LEVEL	=	4;
		public const int ECCFT_REDPOINT_CFG	=	5;
		public const int ECCFT_RCAR_LEVEL	=	6;
		public const int ECCFT_WEAPON_LEVEL	=	7;
		public const int ECCFT_WEAPON_LIST	=	8;
		public const int ECCFT_WEAPON_NPC	=	9;
		public const int ECCFT_MapEvent	=	10;
		public const int ECCFT_BossInfo	=	11;
		public const int ECCFT_MECHA_INFO	=	12;
		public const int ECCFT_PICK_ITEM	=	13;
		public const int ECCFT_STATION_FORMATION	=	14;
		public const int ECCFT_STATION_BASE_FORMATION	=	15;
		public const int ECCFT_TALKS	=	16;
		public const int ECCFT_JEWEL_LVEL	=	17;
		public const int ECCFT_JEWEL_DROP_MATERIAL	=	18;
		public const int ECCFT_JEWEL_PARAM	=	19;
		public const int ECCFT_JEWEL_QUALITYPARAM	=	20;
		public const int ECCFT_JEWEL_COMBATVALUE	=	21;
		public const int ECCFT_AD_BOARDS_CFG	=	22;
		public const int	ECCFT_JEWEL_VEHICLEJEWEL	=	23;
		public const int	ECCFT_JEWEL_ADDITON_ATTRI 	=	24;
		public const int	ECCFT_JEWEL_VEHICLEJEWEL_LVLLIMIT 	=	25;
		public const int	ECCFT_COMMON_TRACK_LIST 	=	26;
		public const int ECCFT_IR_ITEM_LIST 	=	27;
		public const int	ECCFT_PVPSKILLPARAM	=	28;
		public const int ECCFT_PVPSKILLLEVEL = 29;
		public const int ECCFT_BIGFILE = 30;
		public const int ECCFT_MAX			= 31;


		//FlagInfo data Block type
		public const int ELFI_SHOW_TUTORIAL = 0;
		/// <summary>
		/// These are positions in a flag block, 0 to 11. ELFI_SHOW_TUTORIAL, declared just above
		/// this line, takes position 0.
		/// </summary>
		public const int ELFI_SHOW_PLAT_CHANGE_TIPS = 1;
		public const int ELFI_CAN_SHARE_SNS = 2;
		public const int ELFI_NEED_ENCRYPT = 3;
		public const int ELFI_QQ_VIP = 4;
		public const int ELFI_WX_CUU_VIP = 5;
		//最大为 256+1 ，不足补零
		public const int ELFI_ZIP_SIZE_POW_BIT0 = 6;
		/// <summary>
		/// Positions 6 to 9, BIT0 to BIT3, read in that order as bits 0 to 3 of one small number,
		/// carry values from 0 to 15. For example, BIT0 and BIT2 set give 1 + 4 = 5.
		/// </summary>
		public const int ELFI_ZIP_SIZE_POW_BIT1 = 7;
		public const int ELFI_ZIP_SIZE_POW_BIT2 = 8;
		public const int ELFI_ZIP_SIZE_POW_BIT3 = 9;
		public const int ELFI_ANNIVERSARY_GAME_OPEN = 10;
		public const int ELFI_DISABLE_MINI_DOWNLOAD = 11;

		//客户端控制类型
		public const int ECTCT_FRIENDBOUNS	= 0;
		/// <summary>
		/// The client control types run 0 to 31, 32 values in all, with ECTCT_MAX = 32. Most are
		/// DISABLE switches. ECTCT_IS_APPLE_SERVER (20) is the exception, and it is named as a
		/// positive condition.
		/// </summary>
		public const int ECTCT_LOTTERY	= 1;
		public const int	ECTCT_DISABLE_TUTORIAL_GOLD_TIPS	= 2;
		public const int ECTCT_DISABLE_VIP_DISPLAY	= 3;
		public const int	ECTCT_DISABLE_REPORT_DATA	= 4;
		public const int ECTCT_DISABLE_GAME_VIP_DISPLAY	= 5;
		public const int	ECTCT_DISABLE_COMBO_MODE_DISPLAY	= 6;
		public const int ECTCT_DISABLE_RCAR_DISPLAY	= 7;
		public const int	ECTCT_DISABLE_ARENA	= 8;
		public const int	ECTCT_DISABLE_DF_MODE_DISPLAY	= 9;
		public const int	ECTCT_DISABLE_DF_FRIENDRELAY_DISPLAY	= 10;
		public const int	ECTCT_DISABLE_NORMAL_FRIENDRELAY_DISPLAY	= 11;
		public const int	ECTCT_DISABLE_STATION_MODE_DISPLAY	= 12;
		public const int	ECTCT_DISABLE_STAR_MODE_DISPLAY	= 13;
		public const int ECTCT_DISABLE_RELAY_MODE_DISPLAY	= 14;
		public const int	ECTCT_DISABLE_ITEM_RACE_MODE_DISPLAY	= 15;
		public const int	ECTCT_DISABLE_SWEEP_TICKET_DISPLAY	= 16;
		public const int ECTCT_DISABLE_GIFT_PACAKGE_DISPLAY	= 17;
		public const int	ECTCT_DISABLE_VEHICLE_EXCHANGE_DISPLAY	= 18;
		public const int	ECTCT_DISABLE_STATION_NOBLE_DISPLAY	= 19;
		public const int ECTCT_IS_APPLE_SERVER = 20;
		public const int	ECTCT_DISABLE_THEME_TRACK	= 21;
		public const int	ECTCT_DISABLE_GUILD = 22;
		public const int	ECTCT_DISABLE_IOS_SHARE	= 23;
		public const int	ECTCT_DISABLE_GIFT_BUTTON	= 24;
		public const int	ECTCT_DISABLE_FIRE	= 25;
		public const int	ECTCT_DISABLE_SETTING_BUTTON	= 26;
		public const int ECTCT_DISABLE_DRIFT_GIFT_PACKAGE_DISPLAY	= 27;
		public const int ECTCT_DISABLE_DRIFT_NOBLE_DISPLAY	= 28;
		public const int ECTCT_DISABLE_DRIFT_FOR_IOS	= 29;
		public const int ECTCT_DISABLE_DRIFT_MODE	= 30;
		public const int ECTCT_DISABLE_FB_LIKE_BUTTON	= 31;
		public const int ECTCT_MAX	= 32;

		//FlagInfo data Block type
		public const int	ECDT_DISABLE_QQVIP_DISPLAY	= 0;
		/// <summary>
		/// The second flag block reuses 0 to 3, so ECDT_DISABLE_QQVIP_DISPLAY has the same value as
		/// ECTCT_FRIENDBOUNS and ELFI_SHOW_TUTORIAL. Only the block a value is read from tells them
		/// apart.
		/// </summary>
		public const int	ECDT_DISABLE_DEBUG_MIDAS	= 1;
		public const int	ECDT_DISABLE_MIDAS_HK_IDC	= 2;
		public const int	ECDT_DISABLE_INNER_HELP_CENTER	= 3;//App版客户端隐藏帮助中心更新公告的 Webview

		//Client Offline Reason Type
		public const int CLOR_QUIT_GAME	= 0;
		/// <summary>
		/// The offline reasons run 0 to 4. Quitting the game is 0, and ECTCT_FRIENDBOUNS, declared
		/// just above this line, takes 0 in its own set.
		/// </summary>
		public const int CLOR_SWITCH_ACCOUNT	= 1;
		public const int CLOR_LOGIN_FAILED	= 2;
		public const int CLOR_KICKED_BY_SERVER	= 3;
		public const int CLOR_REFRESH_TOKEN	= 4;

		//Customer Specified Config Type
		public const int ECT_PVP_CFG	= 0;
		/// <summary>
		/// The configuration kinds run 0 to 24 without gaps and with no count constant. ECT_PVP_CFG
		/// is 0.
		/// </summary>
		public const int	ECT_JEWEL_MATERIAL_PRICE_CFG	= 1;
		public const int	ECT_JEWEL_ATTRI_PRICE_CFG	= 2;
		public const int ECT_ACC_LOGIN_TASK_INFO	= 3;
		public const int ECT_CONTINUED_LOGIN_AWARD_INFO	= 4;
		public const int ECT_VEHICLE_DEF_SKILL	= 5;
		public const int ECT_RACER_DF_SKILL	= 6;
		public const int ECT_GAME_MODE_INFO	= 7;
		public const int ECT_VEHICLE_ACTIVITY_INFO= 8;
		public const int ECT_NOBLE_CFG	= 9;
		public const int ECT_RELAY_MODE_CFG	= 10;
		public const int	ECT_SWEEP_TICKET_CFG	= 11;
		public const int ECT_MONTH_ACC_LOGIN_TASK_INFO	= 12;
		public const int ECT_GIFT_PACKAGE_INFO	= 13;
		public const int ECT_VEHICLE_CHANGE_INFO	= 14;
		public const int ECT_GUILD_CFG	= 15;
		public const int ECT_VISIBLE_FLAG_CFG = 16;
		public const int ECT_TCAR_ACTIVE_CFG	= 17;
		public const int ECT_TCAR_PART_CFG = 18;
		public const int ECT_FIRE_COM_CFG = 19;
		public const int ECT_FIRE_BOX_CFG =20;
		public const int ECT_BUYPHYSICALPOINT_CFG = 21; //购买体力静态数据
		public const int ECT_DRIFTWORLD_CFG = 22;
		public const int ECT_DRIFT_NOBLE_CFG = 23;
		public const int ECT_DRIFTCARCOMMON_CFG = 24;

		/// <summary>
		/// The award states rise in order: not reached 0, can take 1, taken 2. A state that was
		/// never set reads as not reached.
		/// </summary>
		public const int	EAGAS_NOT_REACHED	= 0;
		public const int	EAGAS_CAN_TAKE	= 1;
		public const int	EAGAS_TAKEN	= 2;

		/// <summary>
		/// MAX_VEHICLE_ACTIVITY_NUM (16) caps activities, while MAX_VEHICLE_ACTIVITY_VEHICLE_NUM
		/// (50), earlier in the class, caps the vehicles involved. They are separate numbers.
		/// </summary>
		public const int	MAX_VEHICLE_ACTIVITY_NUM	= 16;

	}
}
