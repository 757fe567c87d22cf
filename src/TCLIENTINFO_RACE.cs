/*
 * Names the integer codes for race data: special-vehicle and T-car stat indices, refit kinds,
 * score events, and the item-race results, items, skills, skill attributes and synced racer
 * states. The enums carry no logic; several are parallel in name but not in number, so a value
 * from one must not be read as another. In most of them the final _MAX member equals the number of
 * members before it.
 */
namespace Protocol
{
    public enum SPEVEHICLE_RATE
    {
        SVR_A = 0,
        SVR_S = 1,
        SVR_MAX = 3
    }

    public enum SpeRefitType
    {
        SRT_NORMAL_REFIT = 0,
        SRT_RCAR_REFIT = 1,
        SRT_TRANSFORMER = 2,
        SRT_MAX = 4
    }

    public enum SPERCARINFOTYPE
    {
        SVIT_SPEED = 0,
        SVIT_ACCEL = 1,
        SVIT_GAS = 2,
        SVIT_WEIGHT = 3,
        SVIT_CHANGEROADSPEED = 4,
        SVIT_EXTRAGOLDRATIO = 5,
        SVIT_MILEGEEXTRASCORE = 6,
        SVIT_MAX = 7
    }

    /// <summary>
    /// Same stat ideas as SPERCARINFOTYPE in a different order: weight is 2 here but 3 there, gas
    /// is 3 here but 2 there, so indices from the two enums are not interchangeable.
    /// </summary>
    public enum TCARINFOTYPE
    {
        TVIT_SPEED = 0,
        TVIT_ACCEL = 1,
        TVIT_WEIGHT = 2,
        TVIT_GAS = 3,
        TVIT_ENERGYSPEED = 4,
        TVIT_LASTTIME = 5,
        TVIT_MAX = 6
    }

    public enum ScoreType
    {
        EST_PASS = 0,
        EST_CHA = 1,
        EST_DESTROY = 2,
        EST_HARDDESTROY = 3,
        EST_NO2DESTROY = 4,
        EST_GASSTATION = 5,
        EST_GETCOIN = 6,
        EST_RUBY = 7,
        EST_SIDEDESTROY = 8,
        EST_TOPDESTROY = 9,
        EST_SUCCESSPASS_PROVOCATIVEVEHICLE = 10,
        EST_PERFECTDODGE = 11,
        EST_BOSSBONUS = 12,
        EST_ENERGYBOMB = 13,
        EST_GETFONT = 14,
        EST_BULLETSHOOT = 15,
        EST_MILEAGE = 16,
        EST_MILEAGE_DRIFT = 17,
        EST_MILEAGE_AWARD = 18,
        EST_ROCK_DODGE = 19,
        EST_ROCK_PREFECT_DODGE = 20,
        EST_DESTROY_ITEMTIMEREACHED = 21,
        EST_DESTROY_LARGER = 22,
        EST_DESTROY_BOSS_MINION = 23,
        EST_DESTROY_BOSS = 24,
        EST_CRAZYRUSH_DESTROY = 25,
        EST_NUCLEARBOOM_DESTROY_NPCCAR = 26,
        EST_BOSS_BONUS_DESTROY = 27,
        EST_CHA_GOOD = 28,
        EST_CHA_GREAT = 29,
        EST_CHA_PERFECT = 30,
        EST_AWARDSTAGE = 31,
        EST_TT_COIN = 32,
        EST_TT_BONUS = 33,
        EST_TCAR = 34,
        /// <summary>
        /// EST_MAX = 35 equals the count of score kinds 0 to 34, so it can size one counter per
        /// score kind.
        /// </summary>
        EST_MAX = 35
    }

    public enum TECHNOLOGY_EFFECT_OBJECT
    {
        TEO_OPERATION_CAR = 0,
        TEO_MY_TEAM_CAR = 1,
        TEO_RIVAL_TEAM_CAR = 2
    }

    /// <summary>
    /// The first four values are finishing places offset by one, place = value + 1, so
    /// IR_GAME_RESULT_3RD = 2 is third place; values 4 to 6 are non-placing outcomes.
    /// </summary>
    public enum IR_GAME_RESULT
    {
        IR_GAME_RESULT_1ST = 0,
        IR_GAME_RESULT_2ND = 1,
        IR_GAME_RESULT_3RD = 2,
        IR_GAME_RESULT_4TH = 3,
        IR_GAME_RESULT_FAIL = 4,
        IR_GAME_RESULT_NOCONN_INGAME = 5,
        IR_GAME_RESULT_NOCONN_OUTGAME = 6,
        IR_GAME_RESULT_MAX = 7
    }

    public enum IR_ITEM_RESULT
    {
        IRR_NONE = 0,
        IRR_TARGET = 1,
        IRR_LOSE_EFFECT = 2,
        IRR_PROTECTED_BY_SHIELD = 3,
        IRR_PROTECTED_BY_GHOST = 4,
        IRR_PROTECTED_BY_TRANSFORM = 5,
        IRR_PROTECTED_BY_CD = 6,
        IRR_PROTECTED_MAX = 7
    }

    public enum IR_ITEM_TYPE
    {
        IR_ITEM_TYPE_NONE = 0,
        IR_ITEM_TYPE_MISSLE = 1,
        IR_ITEM_TYPE_MINE = 2,
        IR_ITEM_TYPE_SHIELD = 3,
        IR_ITEM_TYPE_NITRO = 4,
        IR_ITEM_TYPE_TURTLE = 5,
        IR_ITEM_TYPE_MAX = 6
    }

    public enum IR_PLAYER_SKILL
    {
        IR_PLAYER_SKILL_NONE = 0,
        IR_PLAYER_SKILL_HIDE = 1,
        IR_PLAYER_SKILL_RUSH = 2,
        IR_PLAYER_SKILL_COPY = 3,
        IR_PLAYER_SKILL_FLY = 4,
        IR_PLAYER_SKILL_LIGHTNING = 5,
        IR_PLAYER_SKILL_STORM = 6,
        IR_PLAYER_SKILL_GIANT = 7,
        IR_PLAYER_SKILL_MAX = 8
    }

    public enum IR_RACESTART_QTERESULT
    {
        IR_RAS_NONE = 0,
        IR_RAS_NORMAL = 1,
        IR_RAS_EXCELLENT = 2,
        IR_RAS_PERFECT = 3
    }

    public enum IR_SKILL_ATTR_TYPE
    {
        IR_SKILL_ATTR_MAIN_MIN = 0,
        IR_SKILL_ATTR_MAIN_CD = 1,
        IR_SKILL_ATTR_MAIN_DURATION = 2,
        IR_SKILL_ATTR_MAIN_SLOWDOWN = 3,
        IR_SKILL_ATTR_MAIN_ACCELERATION = 4,
        IR_SKILL_ATTR_MAIN_COLLISION = 5,
        IR_SKILL_ATTR_MAIN_MAX = 100,
        /// <summary>
        /// Main attributes sit below IR_SKILL_ATTR_MAIN_MAX = 100 and sub attributes above it, so
        /// comparing to 100 splits them; each sub value is 100 plus the IR_ITEM_TYPE value of the
        /// same item, e.g. 100 + IR_ITEM_TYPE_MISSLE (1) = 101.
        /// </summary>
        IR_SKILL_ATTR_SUB_MISSLE = 101,
        IR_SKILL_ATTR_SUB_MINE = 102,
        IR_SKILL_ATTR_SUB_SHIELD = 103,
        IR_SKILL_ATTR_SUB_NITRO = 104
    }

    /// <summary>
    /// Uses the same numbers as IR_ITEM_RESULT, 0 to 7, for parallel outcomes, but the two are
    /// distinct types, so moving a value between them needs a cast.
    /// </summary>
    public enum IR_SKILL_RESULT
    {
        ISR_NONE = 0,
        ISR_TARGET = 1,
        ISR_LOSE_EFFECT = 2,
        ISR_PROTECTED_BY_SHIELD = 3,
        ISR_PROTECTED_BY_GHOST = 4,
        ISR_PROTECTED_BY_TRANSFORM = 5,
        ISR_PROTECTED_BY_CD = 6,
        ISR_PROTECTED_MAX = 7
    }

    public enum IR_SKILL_TYPE
    {
        IR_SKILL_TYPE_NONE = 0,
        IR_SKILL_TYPE_ATTACK = 1,
        IR_SKILL_TYPE_DEFENSE = 2,
        IR_SKILL_TYPE_SPEED = 3,
        IR_SKILL_TYPE_SPECIAL = 4,
        IR_SKILL_TYPE_MAX = 5,
        /// <summary>
        /// IR_SKILL_TYPE_ALL = 100 lies outside 0 to IR_SKILL_TYPE_MAX, so a range check against
        /// IR_SKILL_TYPE_MAX rejects it.
        /// </summary>
        IR_SKILL_TYPE_ALL = 100
    }

    public enum RacerSyncState
    {
        RSS_HAS_MISSLE = 0,
        RSS_HAS_MINE = 1,
        RSS_HAS_SHIELD = 2,
        RSS_HAS_NITRO = 3,
        RSS_USING_SHIELD = 4,
        RSS_USING_NITRO = 5,
        RSS_STATE_MAX = 6
    }
}
