/*
 * Holds only integer constants, grouped by a shared name prefix: size limits for strings and
 * arrays, plus several sets of numbered codes. Most code sets start at 0 and end with a _MAX
 * member one past their last value, so each _MAX also gives the size of that set. There are no
 * methods and no state.
 */
namespace BrimeTra
{
    /// <summary>
    /// Every member is a const int, so its value is copied into each assembly compiled against it.
    /// Code built against an old value keeps that old number until it is rebuilt.
    /// </summary>
    public class BrimeTraMacros
    {
        /// <summary>
        /// These are size limits named per record field. Equal values, such as the three 32s for
        /// track resource names, are separate constants, so changing one leaves the others as they
        /// are.
        /// </summary>
        public const int STRING_LENGTH_MAX_NAME_VEHICLE = 80;
        public const int STRING_LENGTH_MAX_RESNAME_VEHICLE = 64;
        public const int STRING_LENGTH_MAX_DESC_VEHICLE = 512;
        public const int STRING_LENGTH_MAX = 256;
        public const int STRING_LENGTH_MAX_NAME_THING = 120;
        /// <summary>
        /// Type codes run from 0 to 19 between TT_MIN and TT_MAX. An array sized TT_MAX has 20
        /// slots, one for each value from 0 through 19.
        /// </summary>
        public const int TT_MIN = 0;
        public const int TT_VEHICLE = 1;
        public const int TT_RACER = 2;
        public const int TT_ITEM = 3;
        public const int TT_VIRTUAL = 4;
        public const int TT_AVATAR = 5;
        public const int TT_PLAYER_WEAPON = 6;
        public const int TT_BOSS_WEAPON = 7;
        public const int TT_JEWEL = 8;
        public const int TT_ADVANCE_MATERIAL = 9;
        public const int TT_EXP_MATERIAL = 10;
        public const int TT_OUTSIDE_GAME_ITEM = 11;
        /// <summary>
        /// These two use the II_ prefix but take 12 and 13 inside the TT_ numbering. A range check
        /// TT_MIN &lt;= t &lt; TT_MAX therefore accepts them too.
        /// </summary>
        public const int II_FIRESEED_ITEM = 12;
        public const int II_FIRESEED_FRAG_ITEM = 13;
        public const int TT_DRIFT_CAR = 14;
        public const int TT_DRIFT_CAR_EXCHANGEITEM = 15;
        public const int TT_DRIFT_CAR_PARTS = 16;
        public const int TT_DRIFT_CAR_REFORMS = 17;
        public const int TT_DRIFT_CAR_ADMIXS = 18;
        public const int TT_DRIFT_CAR_CONSUMEABLES = 19;
        public const int TT_MAX = 20;
        public const int STRING_LENGTH_MAX_NAME_SKILL_TCAR = 64;
        public const int STRING_LENGTH_MAX_UNIT_TCAR = 32;
        public const int STRING_LENGTH_MAX_DESC_SKILL_TCAR = 256;
        public const int STRING_LENGTH_MAX_REFIT_RES = 32;
        /// <summary>
        /// EBVT_MAX is 3, the count of the three codes before it.
        /// </summary>
        public const int EBVT_NO_BREACH = 0;
        public const int EBVT_BREACH_CLOSE = 1;
        public const int EBVT_BREACH_OPEN = 2;
        public const int EBVT_MAX = 3;
        public const int STRING_LENGTH_MAX_TALKS = 1000;
        public const int STRING_LENGTH_MAX_NPC_NAME = 1000;
        public const int STRING_LENGTH_MAX_NPC_HEAD_ID = 200;
        public const int LEFT = 0;
        public const int RIGHT = 1;
        public const int STRING_LENGTH_MAX_STATION_ITEM = 256;
        public const int STRING_LENGTH_MAX_NAME_PLATFORM = 64;
        public const int STRING_LENGTH_MAX_ICONRES_PLATFORM = 64;
        public const int STRING_LENGTH_MAX_DESCRIPTION_PLATFORM = 256;
        public const int STRING_LENGTH_MAX_URL_PLATFORM = 1024;
        public const int SHARE_DATA_CONFIG_SIZE = 32;
        public const int SHARE_DATA_CONFIG_URL_SIZE = 128;
        public const int STRING_LENGTH_MAX_NAME_REDPOINT = 64;
        public const int STRING_LENGTH_MAX_SHOW_SKILL = 16;
        public const int STRING_LENGTH_MAX_NAME_SKILL = 16;
        public const int STRING_LENGTH_MAX_DESC_SKILL = 256;
        public const int STRING_LENGTH_MAX_REF_NAME_SKILL = 32;
        public const int MAX_SKILL_ATTR_NUM = 8;
        public const int MW_STRING_LENGTH_MAX_RESNAME_TRACK = 32;
        public const int STRING_LENGTH_MAX_NAME_JEWEL = 32;
        public const int STRING_LENGTH_MAX_ICONRES_JEWEL = 64;
        public const int STRING_LENGTH_MAX_ICONRES_DROPMATERAIL = 64;
        public const int STRING_LENGTH_MAX_NAME_DROPMATERAIL = 64;
        public const int STRING_LENGTH_MAX_DESC_DROPMATERAIL = 256;
        public const int STRING_LENGTH_MAX_DESC_EXTRAATTRIBUTE = 128;
        public const int STRING_LENGTH_MAX_NAME_ITEM = 64;
        public const int STRING_LENGTH_MAX_RESNAME_ITEM = 128;
        public const int STRING_LENGTH_MAX_DESC_ITEM = 512;
        /// <summary>
        /// There are only two codes, 0 and 1, and no _MAX member bounds them.
        /// </summary>
        public const int EICT_IN_GAME_MANUAL = 0;
        public const int EICT_ON_GAME_BEGIN_AUTO = 1;
        public const int STRING_LENGTH_MAX_RESNAME_WEAPON = 64;
        /// <summary>
        /// WT_MIN is 0 and the three weapon kinds take 1 to 3. An array sized WT_MAX (4) therefore
        /// has a slot at index 0 that none of the kinds uses.
        /// </summary>
        public const int WT_MIN = 0;
        public const int WT_MACHINEGUN = 1;
        public const int WT_LASER = 2;
        public const int WT_MISSILERY = 3;
        public const int WT_MAX = 4;
        public const int STRING_LENGTH_MAX_RESNAME_WEAPON_BULLET = 64;
        public const int STRING_LENGTH_MAX_RESNAME_TRACK = 32;
        public const int STRING_LENGTH_MAX_RESNAME_MECHAPET = 64;
        public const int STRING_LENGTH_MAX_NAME_BOSS = 16;
        /// <summary>
        /// FSAT_NONE takes 0, the six score kinds take 1 to 6, and FSAT_MAX is 7. A table sized
        /// FSAT_MAX and indexed by kind leaves slot 0 for FSAT_NONE.
        /// </summary>
        public const int FSAT_NONE = 0;
        public const int FSAT_OIL_STATION_SCORE = 1;
        public const int FSAT_MILE_SCORE = 2;
        public const int FSAT_COIN_SCORE = 3;
        public const int FSAT_DESTROY_SCORE = 4;
        public const int FSAT_COMBO_SCORE = 5;
        public const int FSAT_FINAL_SCORE = 6;
        public const int FSAT_MAX = 7;
        /// <summary>
        /// These are counts, not string lengths. An array sized by one of them holds indexes 0
        /// through the count minus one, for example 0 to 5 for MAX_ONE_DRIFT_CAR_HOLE_NUM.
        /// </summary>
        public const int MAX_DRIFT_REFORMS_USE_TYPE_NUM = 4;
        public const int MAX_DRIFT_ADMIXS_USE_TYPE_NUM = 4;
        public const int MAX_ONE_DRIFT_CAR_SKILL_NUM = 4;
        public const int MAX_ONE_DRIFT_CAR_HOLE_NUM = 6;
        public const int MAX_ONE_DRIFT_CAR_MATERIAL_NUM = 20;
        public const int STRING_LENGTH_MAX_NAME_SKILLNAME = 32;
        public const int STRING_LENGTH_MAX_NAME_PATH = 64;
        /// <summary>
        /// DCT_NONE is 0, the three kinds take 1 to 3, and DCT_MAX is 4, one past the last.
        /// </summary>
        public const int DCT_NONE = 0;
        public const int DCT_POWER = 1;
        public const int DCT_SKILL = 2;
        public const int DCT_SPEED = 3;
        public const int DCT_MAX = 4;
        public const int NSSNPC_MAX_NAME_LEN = 30;
        public const int COMMON_STRING_LENGTH_MAX_RESNAME_TRACK = 32;
        public const int COMMODITY_MAX_NAMELEN = 80;
        public const int COMMODITY_MAX_DESCLEN = 510;
        public const int COMMODITY_MAX_PACKEDITEM_NUM = 50;
        public const int MAX_COMMODITY_TAB_SIZE = 20000;
        /// <summary>
        /// Codes run from 0 to 18 with no gaps and ESTT_MAX is 19. A code appended at the end would
        /// take 19, and ESTT_MAX would then need to become 20 to stay one past the last.
        /// </summary>
        public const int ESTT_NOT_FOR_SALE = 0;
        public const int ESTT_OFF_SHELF = 1;
        public const int ESTT_DRAWLOTTERY = 2;
        public const int ESTT_VIP_DISCOUNT = 3;
        public const int ESTT_VIP_EXCLUSIVE = 4;
        public const int ESTT_WX_EXCLUSIVE = 5;
        public const int ESTT_QQ_EXCLUSIVE = 6;
        public const int ESTT_RETURN_BACK = 7;
        public const int ESTT_EIGHT_FIVE_DISCOUNT = 8;
        public const int ESTT_EIGHT_DISCOUNT = 9;
        public const int ESTT_SEVEN_DISCOUNT = 10;
        public const int ESTT_SIX_DISCOUNT = 11;
        public const int ESTT_FIVE_DISCOUNT = 12;
        public const int ESTT_RETURN_BACK_LUCK_POINT = 13;
        public const int ESTT_KILL_BOSS = 14;
        public const int ESTT_PVP_COMMODITY = 15;
        public const int ESTT_GIFT_COMMODITY = 16;
        public const int ESTT_EXCHANGE_COMMODITY = 17;
        public const int ESTT_TCAR_ACTIVE = 18;
        public const int ESTT_MAX = 19;
        /// <summary>
        /// These are three codes, 0 to 2, with no _MAX member. The last one has nothing after its
        /// prefix but is still a distinct value, 2.
        /// </summary>
        public const int EIVT_FORMAL = 0;
        public const int EIVT_DF = 1;
        public const int EIVT_ = 2;
        public const int RES_COLOR_STR_LEN = 16;
        /// <summary>
        /// CHAT_COMMON_STR_LEN is 64. The ten members after it take 1 to 10 in declaration order,
        /// so each one's value equals its place in that run.
        /// </summary>
        public const int CHAT_COMMON_STR_LEN = 64;
        public const int PRIVATE_CHAT_LIST_CNT = 1;
        public const int SPEAKER_PRICE = 2;
        public const int SPEAKER_MAX_PER_BUY = 3;
        public const int TEXT_COLOR_ROLE_NAME = 4;
        public const int TEXT_COLOR_PRIVATE_ROLE_NAME = 5;
        public const int TEXT_COLOR_MOTORCADE_NAME = 6;
        public const int COMPOSITE_RECORD_CNT = 7;
        public const int TEXT_COLOR_SYS = 8;
        public const int SHIELD_TIME_SEC = 9;
        public const int TEXT_COLOR_SELF = 10;
        public const int MAX_NAME = 100;
        public const int STRING_LENGTH_MAX_ANDROID_MODEL = 256;
        public const int STRING_LENGTH_MAX_RESNAME_AD_BOARD = 32;
    }
}
