using tsf4g_tdr_csharp;

namespace BrimeTra
{
    //枚举成员定义
    public enum ItemVisibleTag
    {
        /// <summary>
        /// EIVT_DF has no initializer and so is 1. EIVT_ is 2.
        /// </summary>
        EIVT_FORMAL = 0,//正式物品，对所有玩家可见
        EIVT_DF,//挑战赛物品，需要满足一定条件才可见
        EIVT_//隐藏物品，其他情况使用
    };

    public enum SaleTagType
    {
        /// <summary>
        /// The discount tags (8 to 12) are separate values, not combinable bits, so an item carries
        /// one sale tag at a time.
        /// </summary>
        ESTT_NOT_FOR_SALE = 0,//不销售
        ESTT_OFF_SHELF = 1, //下架
        ESTT_DRAWLOTTERY = 2, //抽奖
        ESTT_VIP_DISCOUNT = 3, //VIP折扣
        ESTT_VIP_EXCLUSIVE = 4, //VIP专属
        ESTT_WX_EXCLUSIVE = 5,  //微信专属
        ESTT_QQ_EXCLUSIVE = 6,  //QQ专属
        ESTT_RETURN_BACK = 7,   // 返回物品
        ESTT_EIGHT_FIVE_DISCOUNT = 8,
        ESTT_EIGHT_DISCOUNT = 9,
        ESTT_SEVEN_DISCOUNT = 10,
        ESTT_SIX_DISCOUNT = 11,
        ESTT_FIVE_DISCOUNT = 12,
        ESTT_RETURN_BACK_LUCK_POINT = 13,
        ESTT_KILL_BOSS = 14,//击败Boss获得
        ESTT_PVP_COMMODITY = 15,    //对战专享
        ESTT_GIFT_COMMODITY = 16,   //礼包赠送

        ESTT_EXCHANGE_COMMODITY = 17,   //二维码兑换
        ESTT_TCAR_ACTIVE = 18,			//T车待定
        /// <summary>
        /// ESTT_MAX has no initializer, so it becomes 19, one past ESTT_TCAR_ACTIVE.
        /// </summary>
        ESTT_MAX
    };

    //枚举成员定义
    public enum BreachValueType
    {
        /// <summary>
        /// EBVT_MAX becomes 3, one past the last state.
        /// </summary>
        EBVT_NO_BREACH = 0,
        EBVT_BREACH_CLOSE = 1,
        EBVT_BREACH_OPEN = 2,
        EBVT_MAX
    };

    public enum THINGTYPE
    {
        /// <summary>
        /// TT_MIN (0) means no thing type. The two II_ members are numbered in sequence like the
        /// TT_ members, and TT_MAX becomes 20.
        /// </summary>
        TT_MIN = 0,
        TT_VEHICLE = 1,
        TT_RACER = 2,
        TT_ITEM = 3,
        TT_VIRTUAL = 4,
        TT_AVATAR = 5,
        TT_PLAYER_WEAPON = 6,
        TT_BOSS_WEAPON = 7,
        TT_JEWEL = 8,
        TT_ADVANCE_MATERIAL = 9,
        TT_EXP_MATERIAL = 10,
        TT_OUTSIDE_GAME_ITEM = 11,
        II_FIRESEED_ITEM = 12,
        II_FIRESEED_FRAG_ITEM = 13,
        TT_DRIFT_CAR = 14,
        TT_DRIFT_CAR_EXCHANGEITEM = 15,
        TT_DRIFT_CAR_PARTS = 16,
        TT_DRIFT_CAR_REFORMS = 17,
        TT_DRIFT_CAR_ADMIXS = 18,
        TT_DRIFT_CAR_CONSUMEABLES = 19,
        TT_MAX
    };

    // 漂移车的类型
    public enum DRITF_CAR_TYPE
    {
        /// <summary>
        /// DCT_NONE (0) marks an unset car type. Valid types are 1 to 3.
        /// </summary>
        DCT_NONE = 0,   // 无效
        DCT_POWER = 1,  // 动力型
        DCT_SKILL = 2,  // 技巧型
        DCT_SPEED = 3,  // 速度型
        DCT_MAX = 4,    // 最大值
    }

    // 火种增加的方式
    public enum FIRE_SEED_ADD_TYPE
    {
        /// <summary>
        /// Each nonzero value names the score that the fire seed bonus applies to. FSAT_MAX (7) is
        /// the count including NONE.
        /// </summary>
        FSAT_NONE = 0,      // 无效
        FSAT_OIL_STATION_SCORE = 1, // 加油站分数加成
        FSAT_MILE_SCORE = 2,        // 里程分数加成
        FSAT_COIN_SCORE = 3,        // 金币分数加成
        FSAT_DESTROY_SCORE = 4,     // 破坏范围分数加成
        FSAT_COMBO_SCORE = 5,       // 连击分数加成
        FSAT_FINAL_SCORE = 6,       // 最终分数加成 
        FSAT_MAX = 7,               // 总数
    }

    public enum WEAPONTYPE
    {
        /// <summary>
        /// WT_MAX becomes 4. Real weapon types are 1 to 3.
        /// </summary>
        WT_MIN = 0,
        WT_MACHINEGUN = 1,
        WT_LASER = 2,
        WT_MISSILERY = 3,
        WT_MAX
    }

    //道具使用类型
    public enum ENM_ITEM_CONSUME_TYPE
    {
        EICT_IN_GAME_MANUAL = 0,            //游戏中手动消耗
        EICT_ON_GAME_BEGIN_AUTO = 1         //进入游戏自动消耗
    }

    public enum DIALOG_DIRECTION
    {
        LEFT = 0,
        RIGHT = 1
    }

    public enum CHAT_COMM_CONF
    {
        /// <summary>
        /// These numbers are configuration keys, not counts. They start at 1, so 0 names no
        /// setting.
        /// </summary>
        PRIVATE_CHAT_LIST_CNT = 1,
        SPEAKER_PRICE = 2,
        SPEAKER_MAX_PER_BUY = 3,
        TEXT_COLOR_ROLE_NAME = 4,
        TEXT_COLOR_PRIVATE_ROLE_NAME = 5,
        TEXT_COLOR_MOTORCADE_NAME = 6,
        COMPOSITE_RECORD_CNT = 7,
        TEXT_COLOR_SYS = 8,
        SHIELD_TIME_SEC = 9,
        TEXT_COLOR_SELF = 10,
    }
	

    /// <summary>
    /// This has the same shape as Protocol.tsf4g_csharp_interface but lives in another namespace. A
    /// type implementing one does not implement the other. Return TDR_NO_ERROR on success.
    /// </summary>
    public interface tsf4g_csharp_interface
    {
        ///重用内存中的数据
        TdrError.ErrorType construct();

        /// <summary>
        /// 将数据打包至目标buffer中      
        /// </summary>
        /// <param name="buffer">[IN/OUT] 目标buffer</param>
        /// <param name="size">[IN] 目标buffer的大小</param>
        /// <param name="usedSize">[OUT] 使用了多少字节</param>
        /// <param name="cutVer">[IN] 指定版本的裁剪规则 </param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);

        /// <summary>
        /// 将数据打包至TdrWriteBuf
        /// </summary>
        /// <param name="destBuf">[IN/OUT] 目标Buffer</param>
        /// <param name="cutVer">[IN] 指定版本的裁剪规则</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer);
        
        /// <summary>
        /// 从目标buffer中解包数据
        /// </summary>
        /// <param name="buffer">[IN] 目标buffer</param>
        /// <param name="size">[IN] 目标buffer的大小</param>
        /// <param name="usedSize">[OUT] 使用的字节数目</param>
        /// <param name="cutVer">[IN] 指定版本的裁剪规则</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);

        /// <summary>
        /// 将数据从TdrReadBuf上解包
        /// </summary>
        /// <param name="srcBuf">[IN] 读Buffer</param>
        /// <param name="cutVer">[IN] 指定版本的裁剪规则</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer);

        /// <summary>
        /// 将数据从原始数据流中加载到内存中
        /// </summary>
        /// <param name="buffer">[IN] 原始数据流Buffer</param>
        /// <param name="size">[IN] 原始数据流Buffer的大小</param>
        /// <param name="usedSize">[OUT] 数据加载所使用的大小</param>
        /// <param name="cutVer">[IN] 指定版本的裁剪规则</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer);
        
        /// <summary>
        /// 从srcBuf上加载原始数据流
        /// </summary>
        /// <param name="srcBuf">[IN] 数据源</param>
        /// <param name="cutVer">[IN] 指定版本的裁剪规则</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer);

        /// <summary>
        /// 将结构体的内存表示Visualizer成字符串
        /// </summary>
        /// <param name="buffer">[IN/OUT]</param>
        /// <param name="indent">[IN]</param>
        /// <param name="separator">[IN]</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType visualize(ref string buffer, int indent, char separator);

        /// <summary>
        /// 将结构体的内存表示写入到目标内存中
        /// </summary>
        /// <param name="destBuf">[IN/OUT] 数据存储目标位置</param>
        /// <param name="indent">[IN]</param>
        /// <param name="separator">[IN]</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator);

        /// <summary>
        /// 从缓冲区中获取sizeinfo
        /// </summary>
        /// <param name="buffer">[IN] 目标数据缓冲区</param>
        /// <param name="size">[IN] 目标数据缓冲区的大小</param>
        /// <param name="sizeInfo">[OUT] 读取的sizeInfo值</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo);

        /// <summary>
        /// 从TdrReadBuf中读取sizeInfo
        /// </summary>
        /// <param name="srcBuf">[IN] 待读取sizeInfo的源</param>
        /// <param name="sizeInfo">[OUT] 读取到的sizeInfo值</param>
        /// <returns>成功则返回TdrError.ErrorType.TDR_NO_ERROR</returns>
        TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo);

    }


}
