/*
 * Declares the int-backed enumerations of the Protocol namespace, each a closed set of named codes
 * with every number written out explicitly, so moving a line never changes a member's value. No
 * underlying type is given, so each is an int and any int can be cast to it, even a number that
 * names no member. Most end with a _MAX member set one past the highest real value, which can
 * bound a range check or size an array. Where numbering starts above 0, that bound is larger than
 * the member count. No methods or shared state exist here; the types only attach names to numbers.
 */
namespace Protocol {
  #region Enums
  /// <summary>
  /// Members 0 through 31 are contiguous, so ECTCT_MAX (32) equals the count of real members and
  /// can size an array indexed by the value. ECTCT_IS_APPLE_SERVER (20) shares this numbering with
  /// the DISABLE entries around it.
  /// </summary>
  public enum ENMCLIENTTAGCLOSETTYPE {
    ECTCT_FRIENDBOUNS = 0,
    ECTCT_LOTTERY = 1,
    ECTCT_DISABLE_TUTORIAL_GOLD_TIPS = 2,
    ECTCT_DISABLE_VIP_DISPLAY = 3,
    ECTCT_DISABLE_REPORT_DATA = 4,
    ECTCT_DISABLE_GAME_VIP_DISPLAY = 5,
    ECTCT_DISABLE_COMBO_MODE_DISPLAY = 6,
    ECTCT_DISABLE_RCAR_DISPLAY = 7,
    ECTCT_DISABLE_ARENA = 8,
    ECTCT_DISABLE_DF_MODE_DISPLAY = 9,
    ECTCT_DISABLE_DF_FRIENDRELAY_DISPLAY = 10,
    ECTCT_DISABLE_NORMAL_FRIENDRELAY_DISPLAY = 11,
    ECTCT_DISABLE_STATION_MODE_DISPLAY = 12,
    ECTCT_DISABLE_STAR_MODE_DISPLAY = 13,
    ECTCT_DISABLE_RELAY_MODE_DISPLAY = 14,
    ECTCT_DISABLE_ITEM_RACE_MODE_DISPLAY = 15,
    ECTCT_DISABLE_SWEEP_TICKET_DISPLAY = 16,
    ECTCT_DISABLE_GIFT_PACAKGE_DISPLAY = 17,
    ECTCT_DISABLE_VEHICLE_EXCHANGE_DISPLAY = 18,
    ECTCT_DISABLE_STATION_NOBLE_DISPLAY = 19,
    ECTCT_IS_APPLE_SERVER = 20,
    ECTCT_DISABLE_THEME_TRACK = 21,
    ECTCT_DISABLE_GUILD = 22,
    ECTCT_DISABLE_IOS_SHARE = 23,
    ECTCT_DISABLE_GIFT_BUTTON = 24,
    ECTCT_DISABLE_FIRE = 25,
    ECTCT_DISABLE_SETTING_BUTTON = 26,
    ECTCT_DISABLE_DRIFT_GIFT_PACKAGE_DISPLAY = 27,
    ECTCT_DISABLE_DRIFT_NOBLE_DISPLAY = 28,
    ECTCT_DISABLE_DRIFT_FOR_IOS = 29,
    ECTCT_DISABLE_DRIFT_MODE = 30,
    ECTCT_DISABLE_FB_LIKE_BUTTON = 31,
    ECTCT_MAX = 32,
  }

  public enum ENMCONDJOINTYPE {
    ECJT_LOGIC_AND = 0,
    ECJT_LOGIC_OR = 1,
    ECJT_MAX = 2,
  }

  /// <summary>
  /// Codes 0 to 29 are contiguous, but the ECPT_DF_ entries (13–25 and 28) are interleaved with
  /// general ones (26, 27, 29). A DF entry therefore cannot be recognised by a single numeric range
  /// test.
  /// </summary>
  public enum ENMCONDPARAMTYPE {
    ECPT_MILAGE = 0,
    ECPT_ACCUCOMBO = 1,
    ECPT_SCORE = 2,
    ECPT_GEMNUM = 3,
    ECPT_DESTROYNUM = 4,
    ECPT_CONTCOMBO = 5,
    ECPT_NITRONUM = 6,
    ECPT_BARRIERNUM = 7,
    ECPT_GOLDNUM = 8,
    ECPT_RUNTIME = 9,
    ECPT_FUEL = 10,
    ECPT_CPSPEED = 11,
    ECPT_LOWSPEEDTIME = 12,
    ECPT_DF_DESTROYBCAR = 13,
    ECPT_DF_AVOIDMISSILE = 14,
    ECPT_DF_HITNUM = 15,
    ECPT_DF_USENUCLEAR = 16,
    ECPT_DF_FULLHPTIME = 17,
    ECPT_DF_AVOIDLASER = 18,
    ECPT_DF_AVOIDCANNON = 19,
    ECPT_DF_DESTROYOIL = 20,
    ECPT_DF_DESTROYARMY = 21,
    ECPT_DF_AVOIDOIL = 22,
    ECPT_DF_AVOIDARMY = 23,
    ECPT_DF_AVOIDFIRE = 24,
    ECPT_DF_AVOIDFIST = 25,
    ECPT_HP = 26,
    ECPT_BOSSHP = 27,
    ECPT_DF_HITBYCAR = 28,
    ECPT_COLLISION = 29,
    ECPT_MAX = 30,
  }

  /// <summary>
  /// ERC_NON (0) is what an unassigned field of this type holds by default, and it is distinct from
  /// ERC_UNKNOWN (21). ERC_MAX (22) counts both of them along with the 20 country codes.
  /// </summary>
  public enum ENMCOUNTRY {
    ERC_NON = 0,
    ERC_AR = 1,
    ERC_BR = 2,
    ERC_CA = 3,
    ERC_FR = 4,
    ERC_DE = 5,
    ERC_HK = 6,
    ERC_IT = 7,
    ERC_MY = 8,
    ERC_MX = 9,
    ERC_NZ = 10,
    ERC_PT = 11,
    ERC_RU = 12,
    ERC_ES = 13,
    ERC_TW = 14,
    ERC_TH = 15,
    ERC_TR = 16,
    ERC_GB = 17,
    ERC_US = 18,
    ERC_VN = 19,
    ERC_AU = 20,
    ERC_UNKNOWN = 21,
    ERC_MAX = 22,
  }

  public enum ENMDRIFTCOPYTYPE {
    EDCT_SILVER = 0,
    EDCT_EXPMTL = 1,
    EDCT_SPEED = 2,
    EDCT_BUFF = 3,
    EDCT_DEBUFF = 4,
    EDCT_MAX = 5,
  }

  /// <summary>
  /// Numbering starts at 1, so default(ENMDRIFTGUIDEYPE), which is 0, names no member. EDGT_MAX (3)
  /// is one past the last value, but only two real members exist.
  /// </summary>
  public enum ENMDRIFTGUIDEYPE {
    EDGT_ENDGAME = 1,
    EDGT_FORMATION = 2,
    EDGT_MAX = 3,
  }

  public enum ENMDRIFTROUNDTYPE {
    EDRT_STATION = 0,
    EDRT_COPY = 1,
    EDRT_MAX = 2,
  }

  public enum ENMDRIFTSTATIONTYPE {
    EDST_NORMAL = 0,
    EDST_ELITE = 1,
    EDST_MAX = 2,
  }

  /// <summary>
  /// Four members, 0 to 3, with no MAX sentinel, so any bound must be written as 4 by hand.
  /// </summary>
  public enum ENMENABLETYPE {
    EET_COMBO_ADDSCORE = 0,
    EET_ANGER_BAR = 1,
    EET_RANDOM_TILE = 2,
    EET_REFRESH_NPC = 3,
  }

  /// <summary>
  /// Fifteen members, 0 to 14, with no MAX sentinel. A loop over all flags has to stop after
  /// EEGF_QQSVIP_SCOREBOUNS (14).
  /// </summary>
  public enum ENMENDGAMEFLAG {
    EEGF_NEW_RECORD = 0,
    EEGF_TASK_UPDATED = 1,
    EEGF_LEVEL_UP = 2,
    EEGF_NEW_WEEK_RECORD = 3,
    EEGF_CAN_SHOWOFF_NEW_RECORD = 4,
    EEGF_CAN_SHOWOFF_NEW_WEEK_RECORD = 5,
    EEGF_CAN_SHOWOFF_FRIEND_EXCCEED = 6,
    EEGF_WIN_STATION = 7,
    EEGF_FIRST_WIN_RATE = 8,
    EEGF_STAR_MODE_CHANGED = 9,
    EEGF_RELAY_NEW_RECORD = 10,
    EEGF_RELAY_NEW_WEEK_RECORD = 11,
    EEGF_FROM_GUILD = 12,
    EEGF_QQVIP_SCOREBOUNS = 13,
    EEGF_QQSVIP_SCOREBOUNS = 14,
  }

  public enum ENMFAILBUTTON {
    EFB_BUTTON_NONE = 0,
    EFB_BUTTON_GARAGE = 1,
    EFB_BUTTON_WEAPON = 2,
    EFB_BUTTON_MAX = 3,
  }

  /// <summary>
  /// EFBS_ACTIVATING is 0, so a field of this type that was never assigned reads as activating, not
  /// activated.
  /// </summary>
  public enum ENMFIREBOXSTATUS {
    EFBS_ACTIVATING = 0,
    EFBS_ACTIVATED = 1,
  }

  public enum ENMFIRECRITFLAG {
    EFCF_NULL = 0,
    EFCF_FRAG = 1,
    EFCF_EXPLOREPOINT_SMALL = 2,
    EFCF_EXPLOREPOINT_BIG = 3,
  }

  /// <summary>
  /// EFLWR_NONE is 0. Among the crowns, gold has the smallest value, so an ascending sort places
  /// gold (1) before silver (2) and bronze (3).
  /// </summary>
  public enum ENMFRIENDLISTWEEKRANK {
    EFLWR_NONE = 0,
    EFLWR_GOLD_CROWN = 1,
    EFLWR_SILVER_CROWN = 2,
    EFLWR_BRONZE_CROWN = 3,
  }

  public enum ENMGAMEADDGASEVENTTYPE {
    EGAGET_PASS_CHECK_POINT = 0,
    EGAGET_RACER_SKILL = 1,
    EGAGET_USE_EMERGENCY_GAS = 2,
    EGAGET_RAND_ITEM = 3,
    EGAGET_RCAR_SKILL = 4,
    EGAGET_DEFEAT_BOSS = 5,
    EGAGET_PICK_GAS_ITEM = 6,
    EGAGET_JEWELSTONESKILL = 7,
    EGAGET_RACER_RANDOM_SKILL = 8,
    EGAGET_RACER_NPC_TO_OIL_SKILL = 9,
    EGAGET_MAX = 10,
  }

  public enum ENMGAMERANKSCORETYPE {
    EGRST_SCORE = 0,
    EGRST_MILAGE = 1,
    EGRST_TOTAL_CHA_COUNT = 2,
    EGRST_MAX_COMBO = 3,
    EGRST_COIN_NUM = 4,
    EGRST_MAX = 5,
  }

  public enum ENMGIFTBOOSTFLAG {
    EGBF_NULL = 0,
    EGBF_LIMITED_TIME = 1,
    EGBF_BUY_NUM = 2,
  }

  /// <summary>
  /// This enum, like the two that follow, starts at 1 and has no 0 member, so a default value
  /// matches nothing. EGF_MAX (4) exceeds the three real members by one.
  /// </summary>
  public enum ENMGIFTFLAG {
    EGF_RET = 1,
    EGF_DISCOUNT = 2,
    EGF_LIMITTIME_DISCOUNT = 3,
    EGF_MAX = 4,
  }

  public enum ENMGIFTQUALITYFLAG {
    EGQF_BLUE = 1,
    EGQF_PURPLE = 2,
    EGQF_GOLD = 3,
    EGQF_MAX = 4,
  }

  public enum ENMGIFTVISIBLEFLAG {
    EGVF_LIMITTIME_SHELVES = 1,
    EGVF_SECKILL = 2,
    EGVF_LIMIT_TOTAL_NUM = 3,
    EGVF_LIMIT_DAILY_NUM = 4,
    EGVF_MAX = 5,
  }

  /// <summary>
  /// Seven members, 1 to 7, with no 0 member and no MAX sentinel.
  /// </summary>
  public enum ENMGUILDMAILTYPE {
    EGMT_REQ_ADD = 1,
    EGMT_RES_ADD = 2,
    EGMT_INVITE_JOIN = 3,
    EGMT_NTY_JOIN = 4,
    EGMT_NTY_QUIT = 5,
    EGMT_NTY_KICK_GUILD_INFO = 6,
    EGMT_NTY_RES_ADD_INFO = 7,
  }

  /// <summary>
  /// Each value equals the star count it names: one star is 1, five stars is 5.
  /// </summary>
  public enum ENMJEWELADDITIONATTRISTAR {
    EJATS_ONE = 1,
    EJATS_TWO = 2,
    EJATS_THREE = 3,
    EJATS_FOUR = 4,
    EJATS_FIVE = 5,
  }

  /// <summary>
  /// Values 1 to 24 form six groups of four, star levels 2 to 5, in a fixed order. A value can be
  /// computed as group*4 + (stars - 1). For example, MASS_ENLARGER (group 1) at 3 stars gives 1*4 +
  /// 2 = 6, and SPEED_LOSE (group 5) at 5 stars gives 5*4 + 4 = 24. EJATT_MIN (0) and EJATT_MAX
  /// (25) lie outside the real range.
  /// </summary>
  public enum ENMJEWELADDITIONATTRITYPE {
    EJATT_MIN = 0,
    EJATT_EFFICIENT_GAS_2_STAR = 1,
    EJATT_EFFICIENT_GAS_3_STAR = 2,
    EJATT_EFFICIENT_GAS_4_STAR = 3,
    EJATT_EFFICIENT_GAS_5_STAR = 4,
    EJATT_MASS_ENLARGER_2_STAR = 5,
    EJATT_MASS_ENLARGER_3_STAR = 6,
    EJATT_MASS_ENLARGER_4_STAR = 7,
    EJATT_MASS_ENLARGER_5_STAR = 8,
    EJATT_BIG_BOOST_TIME_2_STAR = 9,
    EJATT_BIG_BOOST_TIME_3_STAR = 10,
    EJATT_BIG_BOOST_TIME_4_STAR = 11,
    EJATT_BIG_BOOST_TIME_5_STAR = 12,
    EJATT_ENERGY_BOMB_TIME_2_STAR = 13,
    EJATT_ENERGY_BOMB_TIME_3_STAR = 14,
    EJATT_ENERGY_BOMB_TIME_4_STAR = 15,
    EJATT_ENERGY_BOMB_TIME_5_STAR = 16,
    EJATT_COMBO_2_STAR = 17,
    EJATT_COMBO_3_STAR = 18,
    EJATT_COMBO_4_STAR = 19,
    EJATT_COMBO_5_STAR = 20,
    EJATT_SPEED_LOSE_2_STAR = 21,
    EJATT_SPEED_LOSE_3_STAR = 22,
    EJATT_SPEED_LOSE_4_STAR = 23,
    EJATT_SPEED_LOSE_5_STAR = 24,
    EJATT_MAX = 25,
  }

  /// <summary>
  /// Values are zero-based positions, so the first attribute is 0 and the third is 2.
  /// </summary>
  public enum ENMJEWELATTRIFLAG {
    EJAF_FIRST = 0,
    EJAF_SECOND = 1,
    EJAF_THIRD = 2,
  }

  /// <summary>
  /// EL_ZH is 0 and so is the default of an unassigned field; EL_MAX (11) equals the number of
  /// languages.
  /// </summary>
  public enum ENMLANGUAGE {
    EL_ZH = 0,
    EL_EN = 1,
    EL_NL = 2,
    EL_FR = 3,
    EL_DE = 4,
    EL_IT = 5,
    EL_PT = 6,
    EL_RU = 7,
    EL_ES = 8,
    EL_TR = 9,
    EL_VI = 10,
    EL_MAX = 11,
  }

  public enum ENMLISTTYPE {
    ELT_NORMAL = 0,
    ELT_DF = 1,
    ELT_STAR = 2,
    ELT_RELAY = 3,
    ELT_MAX = 4,
  }

  /// <summary>
  /// These are indices, not masks. The four ZIP_SIZE_POW_BIT entries take consecutive indices 6 to
  /// 9, and the two flags after them continue at 10 and 11.
  /// </summary>
  public enum ENMLoginFlagIdx {
    ELFI_SHOW_TUTORIAL = 0,
    ELFI_SHOW_PLAT_CHANGE_TIPS = 1,
    ELFI_CAN_SHARE_SNS = 2,
    ELFI_NEED_ENCRYPT = 3,
    ELFI_QQ_VIP = 4,
    ELFI_WX_CUU_VIP = 5,
    ELFI_ZIP_SIZE_POW_BIT0 = 6,
    ELFI_ZIP_SIZE_POW_BIT1 = 7,
    ELFI_ZIP_SIZE_POW_BIT2 = 8,
    ELFI_ZIP_SIZE_POW_BIT3 = 9,
    ELFI_ANNIVERSARY_GAME_OPEN = 10,
    ELFI_DISABLE_MINI_DOWNLOAD = 11,
  }

  /// <summary>
  /// Values run from 1 to 9, with ENM_LOTTERY_MAX at 10. In each ONETIME/TENTIME pair, the TENTIME
  /// value is the ONETIME value plus one: jewel 4/5, silver 6/7, red diamond 8/9.
  /// </summary>
  public enum ENMLottery_Type {
    ENM_LOTTERY_GOLD = 1,
    ENM_LOTTERY_THROPHY = 2,
    ENM_LOTTERY_LUCKYPOINT = 3,
    ENM_LOTTERY_JEWEL_ONETIME = 4,
    ENM_LOTTERY_JEWEL_TENTIME = 5,
    ENM_LOTTERY_SILVER_ONETIME = 6,
    ENM_LOTTERY_SILVER_TENTIME = 7,
    ENM_LOTTERY_RED_DIAMOND_ONETIME = 8,
    ENM_LOTTERY_RED_DIAMOND_TENTIME = 9,
    ENM_LOTTERY_MAX = 10,
  }

  public enum ENMMAILTYPE {
    EMT_TIRE_GIFT = 0,
    EMT_CHALLENGE_RESULT = 1,
    EMT_SYSTEM_MSG = 2,
    EMT_STRANGER_MSG = 3,
    EMT_MATCH_RESULT = 4,
    EMT_PVP_MATCH_INFO = 5,
    EMT_ENERGY = 6,
    EMT_MULMATCHING_RESULT = 7,
    EMT_GUILD = 8,
    EMT_DRIFT_WORLD = 9,
    EMT_MAX = 10,
  }

  public enum ENMNORMALORDRIFT {
    ENORD_NORMAL = 0,
    ENORD_DRIFT = 1,
    ENORD_MAX = 2,
  }

  public enum ENMOPENPLATTIPSTYPE {
    EOPTT_SEND_TIRE_GIFT = 0,
    EOPTT_APP_RECOMMAND = 1,
    EOPTT_NEW_WEEK_RECORD = 2,
    EOPTT_SCORE_EXCCEEDED_FRIEND = 3,
    EOPTT_LAST_WEEK_GOLD_CROWN = 4,
    EOPTT_NEW_RECORD = 5,
    EOPTT_FRIEND_FUND_INVITE = 6,
    EOPTT_CAR_SHOW_OFF = 7,
    EOPTT_FRIEND_CHALLENGE = 8,
    EOPTT_WIN_FRIEND_CHALLENGE = 9,
    EOPTT_DF_WEAPON_SHOW_OFF = 10,
    EOPTT_LAST_WEEK_DF_GOLD_CROWN = 11,
    EOPTT_CREATE_GUILD = 12,
    EOPTT_MAX = 13,
  }

  /// <summary>
  /// Only one member, whose value 100001 lies far outside the 0-based ranges of the other enums.
  /// </summary>
  public enum ENMOUTSIDEGAMEITEMID {
    EOGID_DRIL = 100001,
  }

  public enum ENMPARAMRELATYPE {
    EPRT_LESS_EQUAL = 0,
    EPRT_GREATER_EQUAL = 1,
    EPRT_MAX = 2,
  }

  /// <summary>
  /// EPT_PAY_MIN (0) and EPT_PAY_MAX (3) bracket the real values 1 and 2.
  /// </summary>
  public enum ENMPAYTYPE {
    EPT_PAY_MIN = 0,
    EPT_PAY_TROPHY = 1,
    EPT_PAY_GOLD = 2,
    EPT_PAY_MAX = 3,
  }

  public enum ENMPVPMATCHMAILINFOTYPE {
    EPVPMMIT_MY_RESULT = 0,
    EPVPMMIT_RIVAL_RESULT = 1,
    EPVPMMIT_MATCH_RESULT = 2,
  }

  public enum ENMPayChannel {
    ENM_PayChannel_Wechat = 0,
    ENM_PayChannel_Bank = 1,
    ENM_PayChannel_Max = 2,
  }

  /// <summary>
  /// Shares the ELFI_ prefix with ENMLoginFlagIdx, but C# scopes each member to its own enum.
  /// ELFI_PVPGAME_NEED_ENCRYPT and ELFI_SHOW_TUTORIAL are both 0 without clashing, and an index of
  /// one type cannot be passed as the other without a cast.
  /// </summary>
  public enum ENMPvpLoginFlagIdx {
    ELFI_PVPGAME_NEED_ENCRYPT = 0,
    ELFI_PVPGAME_TCP_DOWNPACK_NEED_ENCRYPT = 1,
    ELFI_PVPGAME_UDP_NEED_ENCRYPT = 2,
  }

  /// <summary>
  /// Several names also appear in ENMRACERSKILLTYPE with different numbers: ERDF_FLY is 5 but
  /// ERST_FLY is 12, and ERDF_OIL_CONSUME_REDUCE is 10 but ERST_OIL_CONSUME_REDUCE is 18.
  /// Converting between the two types needs a name-based mapping, because a plain cast lands on the
  /// wrong member.
  /// </summary>
  public enum ENMRACERDFSKILLType {
    ERDF_NONE = 0,
    ERDF_INCREASE_WEIGHT = 1,
    ERDF_REFILL_GAS = 2,
    ERDF_BOSS_INCREASE_HP = 3,
    ERDF_GOLD_EXTRA_RATIO = 4,
    ERDF_FLY = 5,
    ERDF_RANDOM = 6,
    ERDF_SHOOT = 7,
    ERDF_NPC_TO_OIL = 8,
    ERDF_SUPER_TRANSFORM = 9,
    ERDF_OIL_CONSUME_REDUCE = 10,
    ERDF_MAX = 11,
  }

  public enum ENMRACERSKILLTYPE {
    ERST_SHOOT_BONUS_SCORE_RATIO = 0,
    ERST_SUPER_JET_EXTRA_TIME = 1,
    ERST_MAGNET_EXTRA_TIME = 2,
    ERST_ENERGY_BOMB_BONUS_SCORE_RATIO = 3,
    ERST_INVISIBLE_EXTRA_TIME = 4,
    ERST_SCORE_BONUS_RATIO = 5,
    ERST_EXP_BONUS_RATIO = 6,
    ERST_EXTRA_GAS = 7,
    ERST_MAGNET = 8,
    ERST_MASS_BOOST_RATIO = 9,
    ERST_GOLD_BONUS_RATIO = 10,
    ERST_CHECKPOINT_ADDEXTRAGAS_RATIO = 11,
    ERST_FLY = 12,
    ERST_RANDOM = 13,
    ERST_SHOOT = 14,
    ERST_ADD_RUBY_SCORE = 15,
    ERST_NPC_TO_OIL = 16,
    ERST_SUPER_TRANSFORM = 17,
    ERST_OIL_CONSUME_REDUCE = 18,
    ERST_MAX = 19,
  }

  public enum ENMRMITEMEFFECTINFO {
    ERMIEI_GOOD_COMBO = 0,
    ERMIEI_GREAT_COMBO = 1,
    ERMIEI_PERFECT_COMBO = 2,
    ERMIEI_CRASH_GASCONSUME = 3,
    ERMIEI_MAX = 4,
  }

  public enum ENMSTARSCORETYPE {
    ESST_COMBO = 0,
    ESST_FUEL = 1,
    ESST_NITRO = 2,
    ESST_MAX = 3,
  }

  /// <summary>
  /// ESLT_MIN (0) and ESLT_MAX (13) bracket the real logic types 1 to 12.
  /// </summary>
  public enum ENMSTATIONLOGICTYPE {
    ESLT_MIN = 0,
    ESLT_LIMITTIME_ACCUCOMBO = 1,
    ESLT_LIMITTIME_SCORE = 2,
    ESLT_LIMITTIME_GEM = 3,
    ESLT_LIMITMILAGE_DESTROY = 4,
    ESLT_FASTBURN_MILAGE = 5,
    ESLT_LIMITMILAGE_CONTCOMBO = 6,
    ESLT_CPSPEED_MILAGE = 7,
    ESLT_LIMITMILAGE_NITRO = 8,
    ESLT_LIMITMILAGE_BARRIER = 9,
    ESLT_LIMITHP_MILAGE = 10,
    ESLT_DF_MODE = 11,
    ESLT_DF_BOSSMODE = 12,
    ESLT_MAX = 13,
  }

  public enum ENMTASKSTATUS {
    ETS_PROGRESSING = 0,
    ETS_AWARDING = 1,
    ETS_ENDED = 2,
    ETS_MAX = 3,
  }

  public enum ENMTASKTYPE {
    ETT_LOGIN = 0,
    ETT_ACHIEVEMENT = 1,
    ETT_DAILY = 2,
    ETT_NORMAL = 3,
    ETT_DAILY_GOLD = 4,
    ETT_ACTIVE = 5,
    ETT_DFMODE_DAILY_GOLD = 6,
    ETT_DFMODE_DAILY_TROPHY = 7,
    ETT_ACHIEVEMENT_ONCE = 8,
    ETT_DRIFT_WORLD_DAILY = 9,
    ETT_DRIFT_WORLD_ACHIEVEMENT = 10,
    ETT_DRIFT_WORLD_DAILY_TIME = 11,
    ETT_DRIFT_WORLD_VIP_TASK = 12,
    ETT_MAX = 13,
  }

  /// <summary>
  /// Values rise in the order C, B, A, S, RA, RS, T. C# comparison operators on this type compare
  /// those numbers, so ETCARF_S &gt; ETCARF_A holds.
  /// </summary>
  public enum ENMTCARACTIVERATEFLAG {
    ETCARF_C = 0,
    ETCARF_B = 1,
    ETCARF_A = 2,
    ETCARF_S = 3,
    ETCARF_RA = 4,
    ETCARF_RS = 5,
    ETCARF_T = 6,
    ETCARF_MAX = 7,
  }

  public enum ENMTEAMVEHICLESKILL {
    ETVS_NONE = 0,
    ETVS_GHOST = 1,
    ETVS_BIGBOOST = 2,
    ETVS_GOLD_RATIO = 3,
    ETVS_SCORE_RATIO = 4,
    ETVS_MAX = 5,
  }

  public enum ENMTEAMVEHICLESKILLFLAG {
    ETVSF_NONE = 0,
    ETVSF_ALL = 1,
    ETVSF_SOME = 2,
    ETVSF_EQUAL = 3,
    ETVSF_MAX = 4,
  }

  /// <summary>
  /// EATEID_MAX is 8 while the last named event is 3. It is therefore not a count of the named
  /// members, and values 4 to 7 name nothing.
  /// </summary>
  public enum ENMTRANSFORMENERGYEVENT {
    EATEID_COMBO = 0,
    EATEID_PICKGOLD = 1,
    EATEID_DESTROYCAR = 2,
    EATEID_TIME = 3,
    EATEID_MAX = 8,
  }

  public enum ENMVEHICLECHANGEPOWERMODE {
    EVCPM_MIN = 0,
    EVCPM_START = 1,
    EVCPM_FAST = 2,
    EVCPM_MAX = 3,
  }

  /// <summary>
  /// Members sit in separate numeric bands: 0–38, then 100–115, 400–407, 500–501, and the sentinels
  /// 800 and 801. EVS_MAX (801) is one above the highest member, not a member count, and most
  /// numbers below it are unnamed.
  /// </summary>
  public enum ENMVEHICLESKILL {
    EVS_NONE = 0,
    EVS_GOLD_BONUS_RATIO = 1,
    EVS_CHA_SCORE_BONUS_RATIO = 2,
    EVS_DESTROY_SCORE_BONUS_RATIO = 3,
    EVS_HIJACK_EXTRA_TIME = 4,
    EVS_MILAGE_SCORE_BONUS_RATIO = 5,
    EVS_SLOWDOWN_GASCOMSUME_RATIO = 6,
    EVS_GASOVER_BIGBOOST_TIME = 7,
    EVS_FREQUENCY_GHOST_TIME = 8,
    EVS_FREQUENCY_ANTICOLLISION_TIME = 9,
    EVS_FREQUENCY_MAGNET_TIME = 10,
    EVS_DEADBIGBOOST_TIME = 11,
    EVS_CATCHGOLDADDGAS = 12,
    EVS_COMBO_GET_POWER_INCREASE = 13,
    EVS_COMBO_IMPACT_DISCREASE = 14,
    EVS_COMBO_RUSH_TIME_INCREASE = 15,
    EVS_DF_WEAPON_POWER_INCREASE = 16,
    EVS_DF_BOSS_POWER_DISCREASE = 17,
    EVS_DF_DESTROY_BOSS_SCORE_INCREASE = 18,
    EVS_EMERGENCY_GAS_INCREASE = 19,
    EVS_INCREASE_COMBO_INTERVAL = 20,
    EVS_MOTORCYCLE_RELAY = 21,
    EVS_GASBUFFER_ADDSCORE = 22,
    EVS_PICKGOLD_COMBOPOWER = 23,
    EVS_SUMMON_TRUCK = 24,
    EVS_CHECKPOINT_ADD_COMBOSCORE = 25,
    EVS_GHOST_TIME_RATIO = 26,
    EVS_PICKGOLD_EXTRASCORE = 27,
    EVS_ANGRY_ADD_COMBOSCORE = 28,
    EVS_MUTATION_LARGER = 29,
    EVS_GHOST_COMBOSCORE = 30,
    EVS_COMBOINTERVAL_AND_COMBO_POWER = 31,
    EVS_ANGRY_SHIELD_BUFFER = 32,
    EVS_CLONE_GHOST = 33,
    EVS_COMBO_SCORE_CRIT = 34,
    EVS_BIG_BOOST = 35,
    EVS_CRAZY_PASSING = 36,
    EVS_ACCU_ENERGY = 37,
    EVS_NPC_TO_PENNY = 38,

    /// <summary>
    /// EVS_PVP_VEHICLE_SKILL_BASE is itself a member at 100. Each PVP skill's offset from it runs
    /// from 1 to 15, so EVS_PVP_NITRO_INCREASE (104) sits at offset 4.
    /// </summary>
    EVS_PVP_VEHICLE_SKILL_BASE		= 100,
    EVS_PVP_MISSLE_INCREASE			= 101,
    EVS_PVP_MINE_INCREASE			= 102,
    EVS_PVP_SHIELD_INCREASE		= 103,
    EVS_PVP_NITRO_INCREASE			= 104,
    EVS_PVP_SLOWDOWN_INCREASE		= 105,
    EVS_PVP_CD_DECREASE			= 106,
    EVS_PVP_SLOWDOWN_DECREASE		= 107,
    EVS_PVP_HIDE_INCREASE			= 108,
    EVS_PVP_RUSH_INCREASE			= 109,
    EVS_PVP_FLY_INCREASE			= 110,
    EVS_PVP_WAVE_INCREASE			= 111,
    EVS_PVP_STORM_INCREASE			= 112,
    EVS_PVP_GIANT_INCREASE			= 113,
    EVS_PVP_MAXSPEED_INCREASE		= 114,
    EVS_PVP_ACCELERATION_INCREASE	= 115,

    /// <summary>
    /// EVS_TCAR_SKILL_MIN (400) is a member at the band's lower edge; the active skills follow from
    /// 401 to 407.
    /// </summary>
    EVS_TCAR_SKILL_MIN = 400,
    EVS_TCAR_SKILL_SWORDSTORM		= 401,
    EVS_TCAR_SKILL_ANTIGRAVITY		= 402,
    EVS_TCAR_SKILL_SWORDSTORM_BROTHER		= 403,
    EVS_TCAR_SKILL_FLY		= 404,
    EVS_TCAR_SKILL_CIRCLEDART		= 405,
    EVS_TCAR_SKILL_BEASTSHADOW		= 406,
    EVS_TCAR_SKILL_ICERAIN		= 407,

    /// <summary>
    /// The passive band begins at 500 with its own MIN member, and EVS_TCAR_SKILL_MAX (800) caps
    /// both TCAR bands well above their last real value, 501.
    /// </summary>
    EVS_TCAR_PASSIVE_SKILL_MIN			= 500,
    EVS_TCAR_PASSIVE_SKILL_COMBO_SCORE_INCREASE			= 501,
    EVS_TCAR_SKILL_MAX = 800,
    
    EVS_MAX = 801,
  }

  /// <summary>
  /// Ids start at 10000000, keeping them apart from the small numbers used by the other enums here.
  /// The EVTID_ and EVIID_ prefixes are mixed within this one type.
  /// </summary>
  public enum ENMVIRTUALTHINGID {
    EVTID_TIRE = 10000000,
    EVTID_GOLD = 10000001,
    EVTID_ITEM_PACK = 10000002,
    EVTID_EXP = 10000003,
    EVTID_TROPHY = 10000004,
    EVTID_VIP = 10000005,
    EVTID_HONOR = 10000006,
    EVTID_LUCK_POINT = 10000007,
    EVTID_FRIEND_RELAY = 10000008,
    EVTID_STATION_KEY = 10000009,
    EVTID_ENERGY = 10000010,
    EVTID_STATION_TICKET = 10000011,
    EVTID_SWEEP_TICKET = 10000012,
    EVTID_PVP_TICKET = 10000013,
    EVTID_FIREEXPLOREPOINT = 10000014,
    /// <summary>
    /// EVTID_PVP_FRAG_BASE (10000020) and EVTID_PVP_FRAG_MAX (10000100) enclose 79 unnamed values,
    /// 10000021 to 10000099. Ids 10000015 to 10000019 also have no name.
    /// </summary>
    EVTID_PVP_FRAG_BASE = 10000020,
    EVTID_PVP_FRAG_MAX = 10000100,
    EVTID_NOTHING = 10000101,
    EVTID_VEHICLE_EXCHANGE_FRAG = 10000102,
    EVIID_PHYSICAL_POINT = 10000103,
    EVIID_REDTROPHY = 10000104,
    EVIID_SILVERCOIN = 10000105,
    EVTID_DRIFTCARPOOL_EXP = 10000106,
    EVTID_DRIFT_EXP = 10000107,
    EVTID_TECHNOLOGY_POINT = 10000108,
    EVTID_DRIFTSWEEP_TICKET = 10000109,
    EVTID_DRIFT_EXP_COIN = 10000110,
    EVTID_DRIFT_EXP_HEAP = 10000111,
    EVTID_DRIFT_CAR_CORE = 10000112,
    EVTID_DRIFT_ARENA_COIN = 10000113,
    EVTID_DRIFT_ENDURANCE_MEDAL = 10000114,
    /// <summary>
    /// No member has the value 10000115. EVTID_MAX (10000117) is one above EVTID_LOUDSPEAKER.
    /// </summary>
    EVTID_LOUDSPEAKER = 10000116,
    EVTID_MAX = 10000117,
  }

  public enum ENMVISIBLEFLAG {
    EVF_NORMAL = 1,
    EVF_STATION = 2,
    EVF_RELAY = 3,
    EVF_PVP = 4,
    EVF_STAR = 5,
    EVF_MAX = 6,
  }

  public enum ENM_DRIFT_NOBLE_PRIVILEGE {
    ENDNP_BUYENERGY = 1,
    ENDNP_BUYELITESTATION = 2,
    ENDNP_OPEN10SWEEP = 3,
    ENDNP_OPEN1KEYPASS = 4,
    ENDNP_RESETSPECSTATION = 5,
    ENDNP_GRANTSWEEP = 6,
    ENDNP_REFRESHPARTSHOP = 7,
    ENDNP_TROPHYEXCHANGESLIVER = 8,
    ENDNP_GOLDEXCHANGESLIVER = 9,
    ENDNP_TECHNOLOGYPOINTLIMIT = 10,
    ENDNP_TECHNOLOGYPOINTBUYNUM = 11,
    ENDNP_RESETSPECMATERIALSTATION = 12,
    ENDNP_MAX = 13,
  }

  /// <summary>
  /// The values are ordinal, not the number in each name: EGGT_BRICK_20 is 2 and EGGT_BRICK_30 is
  /// 3.
  /// </summary>
  public enum ENM_GAME_GOLD_TYPE {
    EGGT_COIN = 0,
    EGGT_BRICK_10 = 1,
    EGGT_BRICK_20 = 2,
    EGGT_BRICK_30 = 3,
    EGGT_MAX = 4,
  }

  public enum ENM_LOTTERY_CONSUMEVALUE {
    ENM_LOTTERY_CONSUME_NORMAL = 0,
    ENM_LOTTERY_CONSUME_FREE = 1,
    ENM_SILVER_LOTTERY_CONSUME_FREE = 2,
    ENM_RED_DIAMOND_LOTTERY_CONSUME_FREE = 3,
    ENM_LOTTERY_CONSUME_MAX = 4,
  }

  /// <summary>
  /// Stage numbers are one above their values: STAGE_1 is 0, and MAX_MATCH_TASK_PACKAGE_STAGE (3)
  /// equals the stage count.
  /// </summary>
  public enum ENM_MATCH_TASK_PACKAGE_STAGE {
    MATCH_TASK_PACKAGE_STAGE_1 = 0,
    MATCH_TASK_PACKAGE_STAGE_2 = 1,
    MATCH_TASK_PACKAGE_STAGE_3 = 2,
    MAX_MATCH_TASK_PACKAGE_STAGE = 3,
  }

  /// <summary>
  /// ESGBT_INVALID is 0, so an unassigned field reads as invalid. The real task types run from 1 to
  /// 8, below ESGBT_MAX (9).
  /// </summary>
  public enum ENM_SINGLE_GAME_BONUS_TASK_TYPE {
    ESGBT_INVALID = 0,
    ESGBT_MAX_CHA_COMBO = 1,
    ESGBT_ACC_CHA_COUNT = 2,
    ESGBT_MAX_PASS_CHECK_POINT_NUM = 3,
    ESGBT_MAX_SINGLE_GAME_SCORE = 4,
    ESGBT_ACC_N2O_DESTROY_NUM = 5,
    ESGBT_ACC_SHOOT_CAR_NUM = 6,
    ESGBT_ACC_DESTROY_HELICOPTER_NUM = 7,
    ESGBT_ACC_COLLECTED_GOLD_NUM = 8,
    ESGBT_MAX = 9,
  }

  #endregion
}
