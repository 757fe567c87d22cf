/*
 * Gives names to the integer codes used for player profiles, tasks, currencies, game modes,
 * achievements, vehicles, jewels, friend funds, matches and guilds, and declares this namespace's
 * own tsf4g_csharp_interface record contract. The enums hold no logic, so their stored numbers are
 * the contract: renumbering or inserting a member shifts every later implicit value. Many end in a
 * _MAX member; where the members before it run from 0 without gaps, _MAX equals their count and
 * can bound a loop or size an array. A few enums break that pattern by placing members after, or
 * far above, _MAX.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    //枚举成员定义
    public enum ENPATYPE    //档案获取方式类型
    {
        PROFILE_AWARD_NORMAL = 0,	//非幸运档案（逻辑中找到数据后不再从模拟器获取）
        PROFILE_AWARD_IGNORE = 1,	//幸运档案（从页面请求时，无视逻辑中已存在的数据，从模拟器获取）
    };

    /// <summary>
    /// ETJMT_MIN is 0 and ETJMT_MAX is 8, so the seven usable targets are 1 through 7; a range
    /// check of MIN &lt; value &lt; MAX accepts exactly those.
    /// </summary>
    public enum ENM_TASK_JUMP_MODULE_TYPE
    {
        ETJMT_MIN = 0,
        ETJMT_DBUYCOINUI = 1,
		ETJMT_DNORMALSTATIONUI = 2,
        ETJMT_DELITESTATIONUI = 3,
        ETJMT_DDROWUI = 4,
        ETJMT_DMATERIALUI = 5,
		ETJMT_DSILVERCOINEXPUI = 6,
        ETJMT_DCARCHOOSEUI = 7,
        ETJMT_MAX = 8,
    };

    /// <summary>
    /// Values run 0 through 13 with no gaps, so ETPTO_MAX = 14 is the number of trigger occasions
    /// and can size a per-occasion table.
    /// </summary>
    public enum ENM_TASK_PROGRESS_TRIGGER_OCCASION
    {
        ETPTO_ON_GAMEOVER = 0,
        ETPTO_ON_GET_CAR = 1,
        ETPTO_ON_FIRST_LOGIN_TODAY = 2,
        ETPTO_ON_GIVE_HEART = 3,
        ETPTO_ON_FINISH_STATION = 4,
        ETPTO_ON_FINISH_DRAW_LOTTERY = 5,
        ETPTO_ON_CONSUME_TROPHY = 6,
        ETPTO_ON_RECHARGE_TROPHY = 7,
        ETPTO_ON_PVP_GAMEOVER = 8,
        ETPTO_ON_CLI_TRIGGLER_PROCESS = 9,
        ETPTO_ON_UPGRADE_DRIFT_CAR = 10,
        ETPTO_ON_BUY_SILVER_COIN = 11,
        ETPTO_ON_CHECK_SPECIAL_TASK = 12,
        ETPTO_ON_UPGRADE_DRIFT_CAR_COMPONENT = 13,
        ETPTO_MAX = 14,
    };

    //货币类型
    public enum MONEYTYPE
    {
        /// <summary>
        /// The five currencies are numbered 0 to 4, so MT_MAX = 5 serves as their count; MT_GOLD
        /// being 0 also makes it the value of a default MONEYTYPE.
        /// </summary>
        MT_GOLD = 0,			//金币
        MT_TROPHY = 1,			//奖杯
        MT_LUCKPOINT = 2,		//幸运值
        MT_SILVERCOIN = 3,		//碎银
        MT_REDTROPHY = 4,		//红奖杯
        MT_MAX = 5
    };

    /// <summary>
    /// No member is 0, so default(ExchangeType), the value a fresh field of this type holds, is not
    /// a named exchange type; its 1 and 2 also do not line up with MONEYTYPE, where gold is 0 and
    /// trophy is 1.
    /// </summary>
    public enum ExchangeType
    {
        EXCT_GOLD_TYPE = 1,
        EXCT_TROPHY_TYPE = 2,
    };

    /// <summary>
    /// Numbered independently of GamePlay: combo is 5 here but GP_COMBO is 1, the challenge mode is
    /// 6 here but GP_DF is 2, and the theme track is 11 here but GP_THEME_TRACK is 5, so converting
    /// between the two needs an explicit mapping rather than a cast.
    /// </summary>
    public enum GameMode
    {
        GM_MIN = 0,		    //无
        GM_ENDLESS = 1,		//无尽
        GM_FRIEND_CHALLENGE = 2,	//邀请挑战
        GM_TAKEN_FRIEND_CHALLENGE = 3,  //接受挑战
        GM_ROOKIE_TUTORIAL = 4, //新手教程
        GM_COMBO = 5,		//连击
        GM_DF = 6,			//挑战赛
        GM_STATION = 7,		//加油站过关
        GM_STAR = 8,		//星球争霸
        GM_RELAY = 9,       //接力赛
        GM_ITEM_RACE = 10,   // 道具赛
        GM_THEME_TRACK = 11,		    //主题赛道
        GM_MAX = 12
    };

    public enum GamePlay
    {
        GP_NORMAL = 0,	//通常模式
        GP_COMBO = 1,	//连击模式
        GP_DF = 2,		//挑战赛
        GP_CONDITION = 3,	//条件达成
        GP_RELAY = 4,       //接力赛
        GP_THEME_TRACK = 5,		//主题赛道
        GP_MAX = 6
    };

    //记录玩家的操作信息
    public enum PLAYEROPTIONFLAG
    {
        POF_TMP,
        POF_MAX
    }

    public enum PLAYER_ACHIEVEMENT_TYPE
    {
        PAT_SINGLE_GAME_COUNT,//单局游戏次数
        PAT_MAX_CHA_COMBO,//最大cha次数
        PAT_ACC_CHA_COUNT,//累计cha次数
        PAT_MAX_PASS_CHECK_POINT_NUM,//单局游戏最大通过关卡数
        PAT_MAX_SINGLE_GAME_SCORE,//单次游戏中获得的最高分
        PAT_ACC_N2O_DESTROY_NUM,//累计摧毁氮气瓶数量
        PAT_ACC_SHOOT_CAR_NUM,//累计射击车辆数
        PAT_MAX_FRIEND_NUM,//最大好友数
        PAT_ACC_DESTROY_HELICOPTER_NUM,//累计摧毁直升机数
        PAT_MAX_LEVEL,//最高达到的等级
        PAT_ACC_COLLECTED_GOLD_NUM,//累计吃到的金币总数
        PAT_ACC_SEND_TIRE_GIFT_NUM,//累计给好友送礼
        PAT_ACC_RECV_TIRE_GIFT_NUM,//累计接受好友礼物
        PAT_MAX = 13,
        /// <summary>
        /// Members after PAT_MAX keep counting from its value, so PAT_RELAY_GAME_COUNT is 14,
        /// PAT_RELAY_GAME_SCORE 15 and PAT_MAX_PERFECT_COMBO 16; a loop or array bounded by PAT_MAX
        /// = 13 covers only the first thirteen types, 0 to 12.
        /// </summary>
        PAT_RELAY_GAME_COUNT,//接力赛游戏次数
        PAT_RELAY_GAME_SCORE,//接力赛单次最高分
        PAT_MAX_PERFECT_COMBO,//Perfect最大连击
    };

    /// <summary>
    /// Levels ascend numerically from PAL_NONE = 0 to PAL_GOLD = 3, so sorting by value orders the
    /// tiers.
    /// </summary>
    public enum PLAYER_ACHIEVEMENT_LEVEL
    {
        PAL_NONE = 0,
        PAL_BRONZE = 1,
        PAL_SILVER = 2,
        PAL_GOLD = 3,
        PAL_MAX = 4
    }

    /// <summary>
    /// 玩家隐私设置枚举
    /// </summary>
    public enum PLAYERPRIVACYFLAGIDX
    {
        PPFI_CAN_NOT_BE_CHALLENGED,//不接受挑战
        PPFI_CAN_NOT_RECV_PASS,    //不接收临时赛道
        PPFI_MAX
    };

    public enum PLAYERIDTYPE
    {
        /// <summary>
        /// PIDT_MIN is 0, PIDT_WEIXIN 1 and PIDT_QQ 2; 3 and 4 have no name, and PIDT_MAX follows
        /// PIDT_GUEST = 8, so it is 9 rather than a count of members.
        /// </summary>
        PIDT_MIN,
        PIDT_WEIXIN,
        PIDT_QQ,
        PIDT_FB = 5,
        PIDT_GOOGLE = 6,
        PIDT_APPLE = 7,
        PIDT_GUEST = 8,
        PIDT_MAX,
    }

    public enum GENDER
    {
        GENDER_UNKNOWN = 0,  //未知
        MALE = 1,            //男
        FEMALE = 2,          //女
        GENDER_MAX = 3
    };

    //重铸类型
    public enum REFIT_TYPE
    {
        ERT_ACCEL = 0,			//重铸加速度
        ERT_SPEED = 1,	        //重铸最高时速
        ERT_GAS = 2,			//重铸氮气量
        ERT_MAX = 3             //最大加成状态，不计入发给用户的维数
    };

    public enum VEHICLE_TYPE
    {
        VET_NORMAL_CAR = 0,		//普通车
        VET_RSHAPE_CAR = 1,		//R车(不可重铸)
        VET_TRANSFOMER = 2,		//变形车
        VET_MAX = 3
    }

    /// <summary>
    /// Sorting by value orders the grades C, B, A, S, from 0 up to 3.
    /// </summary>
    public enum VEHICLE_RATE
    {
        VR_C = 0,
        VR_B = 1,
        VR_A = 2,
        VR_S = 3,
        VR_MAX = 4
    }

    public enum WEAPON_RATE
    {
        WR_W = 0 ,
		WR_G = 1 ,
		WR_B = 2 ,
		WR_V = 3,
        WR_MAX = 4,
    }

    public enum WRREQFLAG
    {
        /// <summary>
        /// Each value is a separate bit (1, 2, 4), so they can be combined with bitwise OR: base
        /// info plus ranking is 3, all three together is 7.
        /// </summary>
        WRF_BASEINFO = 0x0001,
		WRF_RANKING = 0x0002,
		WRF_PLAYERDATA = 0x0004,
    }

    public enum INGAMEFIENDSTATUS
    {
	    IFS_INIT	= 0,//初始化不能被请求
	    IFS_SENDED	= 1,//请求已发出
	    IFS_ACCEPT	= 2,//已接受
	    IFS_REFUSE	= 3,//已拒绝
        IFS_MAX     = 4
    }

    public enum HOLETAGTYPE
    {
        EHTT_CRYSTAL    = 0,    //水晶
		EHTT_AGATE      = 1,    //玛瑙
		EHTT_DIAMOND    = 2,    //钻石
		EHTT_PERAL      = 3,    //珍珠
		EHTT_MAX        = 4
    }
    public enum JEWELATTRIBUTETYPE
    {
        /// <summary>
        /// EJAT_MIN = 0 means no attribute, so the real attributes are 1 to 15 and EJAT_MAX = 16 is
        /// one past the last; a table indexed directly by this value has 16 slots with slot 0
        /// unused.
        /// </summary>
        EJAT_MIN                    = 0,    //无
        EJAT_COMBO_SCORE            = 1,    //连击分数加成
        EJAT_MILEAGE_SCORE          = 2,    //里程分数加成
        EJAT_CHECKPOINT_SCORE       = 3,    //过关分数加成
        EJAT_DESTORY_SCORE          = 4,    //破坏分数加成
        EJAT_ADDITION_GOLD          = 5,    //货币加成
        EJAT_COMBO_GOLD             = 6,    //连击货币加成
        EJAT_MAX_SPEED              = 7,    //玩家最高时速加成
        EJAT_CHANGESUBTRACK_SPEED   = 8,    //玩家变轨速度加成
        EJAT_ACCEL_SPEED            = 9,    //玩家加速度加成
        EJAT_CHECKPOINT_GAS         = 10,   //玩家过关氮气量加成
        EJAT_EXTRA_GAS              = 11,   //玩家额外氮气量加成
        EJAT_EMERGENCY_GAS          = 12,   //氮气不足时额外氮气量加成
        EJAT_COMBO_TRIGGER_GHOST    = 13,   //玩家连击触发无敌加成
        EJAT_HITTRUNK_TRIGGER_BOOST = 14,   //玩家撞车触发加速
        EJAT_DOUBLE_PICK_GOLD       = 15,   // 双倍金币
        EJAT_MAX                    = 16   
    }

    public enum JEWELMAINTYPE
    {
        EJT_MIN       = 0,//无
        EJT_CRYSTAL   = 1,//水晶
		EJT_GLASS_BALL= 2,//泪宝石
		EJT_DIAMOND   = 3,//钻石
		EJT_CARNELIAN = 4,//红玉髓
		/// <summary>
		/// EJT_MAX has no explicit value, so it takes 5, one past EJT_CARNELIAN = 4.
		/// </summary>
		EJT_MAX,
    }
    public enum FRIEND_FUND_STATUS
    {
        FFS_CAN_NOT_TAKE                    = 0,    //公杯中木有我
		FFS_CAN_TAKE                        = 1,    //公杯中有我，领取存在
		FFS_FRIEND_NOT_LOGIN_TODAY_CAN_SEND_TIPS  	 = 2,   //公杯中有我，未被好友领取，本人在对方前有登陆，允许发送提醒
		FFS_ALREADY_TAKEN_TODAY             = 3,    //今天已经被领取的公杯
        FFS_FRIEND_NOT_LOGIN_TODAY_CAN_NOT_SEND_TIPS	 = 4	//已经无法发送提醒，当天本人在对方前无登陆
    }

    public enum FRIEND_CHALLENGE_INFO_TYPE
    {
        FCIT_CHALLENGE = 0,
        FCIT_CHALLENGED = 1,
        FCIT_RESULT = 2,
    }

    public enum FixedMatchID
    {
        FMID_NONE = 0,
        FMID_BRONZE_LEAGUE = 1,
        FMID_SILVER_LEAGUE = 2,
        FMID_GOLD_LEAGUE = 3,
        FMID_MAX = 4,
        /// <summary>
        /// FMID_ALL_MATCH, FMID_ALL_MODE and FMID_PVP_MATCH (99, 254, 255) sit above FMID_MAX = 4,
        /// so a check that value &lt; FMID_MAX rejects them; FMID_MAX bounds only the league ids 1
        /// to 3.
        /// </summary>
        FMID_ALL_MATCH = 99,
        FMID_ALL_MODE = 254,
        FMID_PVP_MATCH = 255,
    }

    /// <summary>
    /// Numbered 0 to 3 with no _MAX member, so the count of four PVP matches is not carried by the
    /// enum itself.
    /// </summary>
    public enum PVPMatchID
    {
        PVPMID_GOLD_NORMAL = 0,
        PVPMID_GOLD_ADVANCED = 1,
        PVPMID_TROPHY_NORMAL = 2,
        PVPMID_TROPHY_ADVANCED = 3,
    }

    public enum MatchAwardStatus
    {
        MAS_NO_AWARD = 0,
        MAS_CAN_TAKE_AWARD = 1,
        MAS_ALREADY_TAKEN = 2,
    }

    public enum Station_Type
    {
        ESTATION_NORMAL = 0,
        ESTATION_ELITE = 1,
        ESTATION_MAX = 2,
    }

    public enum ItemDBType
    {
        EIDBT_MIN = 0,
        EIDBT_GENERALQUANTITY = 1,
        EIDBT_DEADLINEQUANTITY = 2,
        EIDBT_PERIOD = 3,
        EIDBT_INSTANCE = 4,
        EIDBT_MAX = 5,
    }

    public enum SHAREREWARDTYPE
    {
        TOP_SCORE_WEEK = 0,
        TOP_SCORE_HISTORY = 1,
        NEW_CAR = 2,
        NEW_WEAPON = 3,
        WORLD_RANK = 4,
    }

    public enum GUILD_DUTY_TYPE
    {
        GUILD_DUTY_NONE = 0,
        GUILD_DUTY_MEMBER = 1,
        GUILD_DUTY_ELITE = 2,
        GUILD_DUTY_CAPTAIN = 3,
        GUILD_DUTY_MAX = 4,
    }

    public enum GUILD_JOIN_TYPE
    {
        GUILD_JOIN_DIRECTLY = 0,
        GUILD_JOIN_NOWAY = 1,
        GUILD_JOIN_VERIFY = 2,
        GUILD_JOIN_MAX = 3,
    }

    public enum GUILD_LIST_TYPE
    {
        GUILD_LIST_RECOMMEND = 0,
        GUILD_LIST_RANK = 1,
        GUILD_LIST_MAX = 2,
    }

    public enum GUILD_LOG_TYPE
    {
        GUILD_LOG_APPOINT = 0,
        GUILD_LOG_JOIN = 1,
        GUILD_LOG_RESETCOPY = 2,
        GUILD_LOG_QUIT = 3,
        GUILD_LOG_AGREE = 4,
        GUILD_LOG_MILESTONE = 5,
        GUILD_LOG_MAX = 6,
    }

    public enum GUILD_MSGPUSH_TYPE
    {
        GUILD_MSGPUSH_CHAT = 0,
        GUILD_MSGPUSH_LOG = 1,
        GUILD_MSGPUSH_DATA = 2,
        GUILD_MSGPUSH_FRIEND = 3,
        GUILD_MSGPUSH_MAX = 4,
    }

    /// <summary>
    /// GUILD_POWER_NONE = 0 sits alongside the five named powers 1 to 5, so GUILD_POWER_MAX = 6
    /// counts all six values including none.
    /// </summary>
    public enum GUILD_POWER_TYPE
    {
        GUILD_POWER_NONE = 0,
        GUILD_POWER_TRANSFER = 1,
        GUILD_POWER_APPOINT = 2,
        GUILD_POWER_AGREE = 3,
        GUILD_POWER_DISMISS = 4,
        GUILD_POWER_MODSETTING = 5,
        GUILD_POWER_MAX = 6,
    }

    /// <summary>
    /// The shared contract for TDR records. Every method reports through TdrError.ErrorType instead
    /// of throwing. cutVer selects the version cut applied while packing or unpacking. usedSize
    /// reports the bytes consumed or written. An interface with the same name is also declared in
    /// BrimeTra, and the two are distinct types.
    /// </summary>
    public interface tsf4g_csharp_interface
    {
        ///重用内存中的数据
        TdrError.ErrorType construct();

        /// <summary>
        /// 将数据打包至目标buffer中
        /// </summary>
        TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);

        /// <summary>
        /// 将数据打包至TdrWriteBuf
        /// </summary>
        TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer);

        /// <summary>
        /// 从目标buffer中解包数据
        /// </summary>
        TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);

        /// <summary>
        /// 将数据从TdrReadBuf上解包
        /// </summary>
        TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer);

        /// <summary>
        /// 将数据从原始数据流中加载到内存中
        /// </summary>
        TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer);

        /// <summary>
        /// 从srcBuf上加载原始数据流
        /// </summary>
        TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer);

        /// <summary>
        /// 将结构体的内存表示Visualizer成字符串
        /// </summary>
        TdrError.ErrorType visualize(ref string buffer, int indent, char separator);

        /// <summary>
        /// 将结构体的内存表示写入到目标内存中
        /// </summary>
        TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator);

        /// <summary>
        /// 从缓冲区中获取sizeinfo
        /// </summary>
        TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo);

        /// <summary>
        /// 从TdrReadBuf中读取sizeInfo
        /// </summary>
        TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo);
    }
}
