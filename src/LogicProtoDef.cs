/*
 * Converts gift-package configuration records to and from a byte stream, with one class per level
 * of nesting. STGiftPackageInfo holds a count and up to 50 STOneGiftPackageCfg records. Each of
 * those holds two length-prefixed strings, a quality byte, a control block and an STGiftInfo,
 * which nests buy-flag entries, award arrays and an STBoostInfo. STBuyFlagInfo writes a type byte
 * and passes it to STGiftBuyFlagInfo as the selector for the single member that follows. Every
 * pack and unpack clamps the cut version into its own range and includes newer fields only when
 * that version reaches them, so both sides must use the same cut version to stay aligned.
 */
namespace Protocol {
using System;
using tsf4g_tdr_csharp;

/// <summary>
/// Works as a tagged union whose tag is not stored here. The caller supplies a selector, and only
/// the member for that selector is written or read. Selector 1 means stRetAwardInfo, 2 means
/// bDiscount and 3 means stLimitDiscount. Any other selector writes or reads nothing and returns
/// TDR_NO_ERROR, so the encoding is then zero bytes.
/// </summary>
public class STGiftBuyFlagInfo  {
	/// <summary>
	/// Meaningful only under selector 1. It stays null until construct(1) or unpack with selector 1
	/// allocates it, so calling pack(1) on a fresh instance returns TDR_ERR_ARG_IS_NULL.
	/// </summary>
	public AwardInfo  stRetAwardInfo = null;	///< v12: 玩算返回结构 usage: fucfg = [VAR]->[CASE STGiftBuyFlagInfo::bDiscount][CASE 1]->[DESC][EDESC]
	
	public byte  bDiscount;	///< v10: usage: fucfg = [VAR]->[CASE STGiftBuyFlagInfo::bDiscount][CASE 2]->[DESC][EDESC]
	
	/// <summary>
	/// Meaningful only under selector 3. Like stRetAwardInfo, it starts null and is allocated by
	/// construct(3) or by unpack, never by pack.
	/// </summary>
	public STLimitDiscountInfo  stLimitDiscount = null;	///< usage: fucfg = [VAR]->[CASE STGiftBuyFlagInfo::bDiscount][CASE 3]->[DESC][EDESC]
	


    /// <summary>
    /// Both limits are 330, so clamping turns a cut version of 0 or anything above 330 into 330,
    /// and rejects anything below 330 as too small. No member here is version-gated.
    /// </summary>
    public static readonly uint BASEVERSION = 330;
    public static readonly uint CURRVERSION = 330;

    public STGiftBuyFlagInfo() {
    }

    /// <summary>
    /// Prepares only the member the selector chooses. For 1 or 3 it allocates the nested object if
    /// needed and returns that object's construct result. For 2 it zeroes the byte. For any other
    /// selector it touches nothing and reports success.
    /// </summary>
    public TdrError.ErrorType construct(Int64 selector)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (selector == (Int64)(1)) {
            
            if(null == stRetAwardInfo)
            {
                stRetAwardInfo = new AwardInfo();
            }
            iRet = stRetAwardInfo.construct();
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        else if (selector == (Int64)(2)) {
            
            bDiscount = 0;
        }
        else if (selector == (Int64)(3)) {
            
            if(null == stLimitDiscount)
            {
                stLimitDiscount = new STLimitDiscountInfo();
            }
            iRet = stLimitDiscount.construct();
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }
        return iRet;
    }

    /// <summary>
    /// Wraps the first size bytes of a raw array in a TdrWriteBuf and packs into it. An empty
    /// array, or a size larger than the array, is rejected before any writing. Only on success are
    /// buffer and usedSize replaced with what the writer reports, so on an error the caller's
    /// usedSize keeps its old value.
    /// </summary>
    public TdrError.ErrorType pack(Int64 selector, ref byte[] buffer, int size, 
                                   ref int usedSize, uint cutVer) {
        if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
        TdrError.ErrorType iRet = pack( selector, ref destBuf, cutVer);

        if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }

    public TdrError.ErrorType pack(Int64 selector, ref TdrWriteBuf destBuf, uint cutVer) {
        // A cut version of 0 means "current". For example, 0 or 500 both become 330, while 300
        // survives this step and is rejected just below.
        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        TdrError.ErrorType eFlag = TdrError.ErrorType.TDR_NO_ERROR;
        if (selector == (Int64)(1)) {
            
            // Pack never allocates a missing member. A null here means the caller chose selector 1
            // without calling construct or filling the field.
            if (null == stRetAwardInfo)
            {
                return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
            }
            eFlag = stRetAwardInfo.pack( ref destBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        else if (selector == (Int64)(2)) {
            
            // Selector 2 encodes exactly one byte with no length or tag around it. The reader must
            // therefore get the same selector, or it will read the byte as the start of a
            // different member.
            eFlag = destBuf.writeUInt8( bDiscount);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        else if (selector == (Int64)(3)) {
            
            if (null == stLimitDiscount)
            {
                return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
            }
            eFlag = stLimitDiscount.pack( ref destBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        return eFlag;
    }

    /// <summary>
    /// Reading counterpart of the array overload of pack, with the same buffer checks. Unlike pack,
    /// it copies the consumed byte count into usedSize whatever the result, so after an error the
    /// count shows how far reading got.
    /// </summary>
    public TdrError.ErrorType unpack(Int64 selector, ref byte[] buffer, int size, 
                                        ref int   usedSize, uint cutVer) {

        if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
        TdrError.ErrorType iRet =  unpack(selector,ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return  iRet;
    }

    public TdrError.ErrorType  unpack(Int64 selector, ref TdrReadBuf srcBuf, uint cutVer) {

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        TdrError.ErrorType eFlag = TdrError.ErrorType.TDR_NO_ERROR;

        if (selector == (Int64)(1)) {
            
            // Unlike pack, unpack allocates the chosen member when it is null, so a fresh instance
            // can be filled straight from the stream.
            if (null == stRetAwardInfo)
            {
                stRetAwardInfo = new AwardInfo();
            }
            eFlag = stRetAwardInfo.unpack( ref srcBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        else if (selector == (Int64)(2)) {
            
            eFlag = srcBuf.readUInt8( ref bDiscount);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        else if (selector == (Int64)(3)) {
            
            if (null == stLimitDiscount)
            {
                stLimitDiscount = new STLimitDiscountInfo();
            }
            eFlag = stLimitDiscount.unpack( ref srcBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        return eFlag;
    }

};
// end of class STGiftBuyFlagInfo

public class STBuyFlagInfo  {
	/// <summary>
	/// Also serves as the selector for stGiftBuyFlagInfo. Values 1, 2 and 3 each pick one member,
	/// and any other value means the type byte has no payload.
	/// </summary>
	public byte  bType;	///< v10: usage: fucfg = [DESC]该礼包的购买信息[EDESC]
	
	/// <summary>
	/// Allocated once at construction, so pack and unpack can call into it without a null check.
	/// Its selector-1 and selector-3 members may still be null.
	/// </summary>
	public STGiftBuyFlagInfo  stGiftBuyFlagInfo = new STGiftBuyFlagInfo();	///< usage: fucfg = [DESC]该礼包的购买信息[EDESC]
	


    public static readonly uint BASEVERSION = 330;
    public static readonly uint CURRVERSION = 330;

    public STBuyFlagInfo() {
    }

    /// <summary>
    /// Returns success without touching bType or calling stGiftBuyFlagInfo.construct. A caller who
    /// needs the union member allocated before pack must call construct on it with the intended
    /// selector.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The type byte must come before the union payload, because unpack reads it first and uses
        // it to decide how the following bytes are laid out.
        eFlag = destBuf.writeUInt8( bType);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }


        {
            // The byte is widened to the Int64 selector. For example, bType 3 gives one type byte
            // followed by the packed stLimitDiscount, while bType 0 gives just the type byte.
            Int64 iSelector = bType; 
            eFlag = stGiftBuyFlagInfo.pack(iSelector, ref destBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        return eFlag;
    }

    public TdrError.ErrorType  unpack(ref TdrReadBuf srcBuf, uint cutVer) {

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;
        eFlag = srcBuf.readUInt8( ref bType);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }


        {
            // Uses the bType that was just read from the stream, so the union is decoded according
            // to what the writer declared, not any earlier value in the object.
            Int64 iSelector = bType; 
            eFlag = stGiftBuyFlagInfo.unpack(iSelector, ref srcBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        return eFlag;
    }

};
// end of class STBuyFlagInfo

public class STBoostInfo  {
	public byte  bBoostType;	///< v10: 0: 不开启。1: 开启 usage: fucfg = [DESC]礼包是否为抽奖包，若是，则为以该档为抽取池参数集团；否则直接忽略该参数集团 [BR]bBoostType与bNeedRandomNum必须相等,否则将配错礼包 [EDESC]
	
	public byte  bNeedRandomNum;	///< v10: 每次抽取获得道具数目 usage: fucfg = [DESC]礼包是否为抽奖包，若是，则为以该档为抽取池参数集团；否则直接忽略该参数集团[BR]bBoostType与bNeedRandomNum必须相等，否则将配错礼包[EDESC]
	
	public uint  dwGenerateID;	///< v10: 版本号，用于区分不同随机池，同一期间为同一个 usage: fucfg = [DESC]礼包是否为抽奖包，若是，则为以该档为抽取池参数集团；否则直接忽略该参数集团[BR]bBoostType与bNeedRandomNum必须相等，否则将配错礼包[EDESC]
	
	public uint  dwBeginDate;	///< v10: 开启时间 usage: fucfg = [DESC]礼包是否为抽奖包，若是，则为以该档为抽取池参数集团；否则直接忽略该参数集团[BR]bBoostType与bNeedRandomNum必须相等，否则将配错礼包[EDESC][DESC]校验规则: 替换[GIFTBEGINTIME1Y2014][AND][GIFTBEGINTIME2YYYYMMDD][OR][GIFTBEGINTIME3=BEGINTIMEALLDATE]. [EDESC]
	
	public uint  dwEndDate;	///< v10: 结束时间，留空为无限制 usage: fucfg = [DESC]礼包是否为抽奖包，若是，则为以该档为抽取池参数集团；否则直接忽略该参数集团[BR]bBoostType与bNeedRandomNum必须相等，否则将配错礼包[EDESC][DESC]校验规则: 替换[GIFTENDTIME1Y2014][AND][GIFTENDTIME2YYYYMMDD][OR][GIFTENDTIME32100]. [EDESC]
	
	public uint  dwNeedBuyNum;	///< v10: 开启条件，购买积分达到该数值则开启 usage: fucfg = [DESC]礼包是否为抽奖包，若是，则为以该档为抽取池参数集团；否则直接忽略该参数集团[BR]bBoostType与bNeedRandomNum必须相等，否则将配错礼包[EDESC]
	
	public uint  dwDisplayFlag;	///< v10: 是否显示选择标志，0为不显示，1为显示 usage: fucfg = [DESC]礼包是否为抽奖包，若是，则为以该档为抽取池参数集团；否则直接忽略该参数集团[BR]bBoostType与bNeedRandomNum必须相等，否则将配错礼包[EDESC]
	
	/// <summary>
	/// Always exactly 15 bytes long, and copied byte by byte regardless of content, with no
	/// terminator or length checks. The constructor allocates it so unpack can write into it by
	/// index.
	/// </summary>
	public byte[]  szRandomItemFlag ;	///< 内容=$v(RoleGift_Random_Item,bRandomItemNum,items)$usage: fucfg = [DESC]礼包是否为抽奖包，若是，则为以该档为抽取池参数集团；否则直接忽略该参数集团[BR]bBoostType与bNeedRandomNum必须相等，否则将配错礼包[EDESC]
	public STBoostInfo() {
        szRandomItemFlag = new byte[15];
    }


    /// <summary>
    /// Range 542 to 552. STGiftInfo passes its own clamped version, which is at most 561, so 561 is
    /// cut here to 552. STGiftInfo calls this record only from 542 upward, so that path never hits
    /// the too-small error.
    /// </summary>
    public static readonly uint BASEVERSION = 542;
    public static readonly uint CURRVERSION = 552;


    /// <summary>
    /// The 15 flag bytes exist only from 552. A cut version of 545 therefore encodes 2 one-byte and
    /// 5 four-byte fields, which is 22 bytes, while 552 adds the flags for 37 bytes.
    /// </summary>
    public static readonly uint VERSION_szRandomItemFlag = 552;

    /// <summary>
    /// Returns success and leaves every field as it is; it does not reset anything.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Field order is fixed, and unpack reads in exactly this sequence. Any reordering must be
        // made on both sides at once.
        eFlag = destBuf.writeUInt8( bBoostType);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt8( bNeedRandomNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt32( dwGenerateID);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt32( dwBeginDate);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt32( dwEndDate);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt32( dwNeedBuyNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt32( dwDisplayFlag);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }


        // Writes the flag array only when the clamped cut version is at least 552.
        if(VERSION_szRandomItemFlag  <= cutVer) {
           for(int i=0; i<15; ++i) {
                eFlag = destBuf.writeUInt8(szRandomItemFlag[i]);
                if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return eFlag;
                }
           }
        }

        return eFlag;
    }

    public TdrError.ErrorType  unpack(ref TdrReadBuf srcBuf, uint cutVer) {

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;
        eFlag = srcBuf.readUInt8( ref bBoostType);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt8( ref bNeedRandomNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt32( ref dwGenerateID);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt32( ref dwBeginDate);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt32( ref dwEndDate);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt32( ref dwNeedBuyNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt32( ref dwDisplayFlag);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }


        // Below 552 the stream has no flag bytes, and the empty else branch leaves
        // szRandomItemFlag holding whatever it held before this call.
        if(VERSION_szRandomItemFlag  <= cutVer) {
           for(int i=0; i<15; ++i) {
                eFlag = srcBuf.readUInt8(ref szRandomItemFlag[i]);
                if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return eFlag;
                }
           }
        }
        else {
            }
        return eFlag;
    }

};
// end of class STBoostInfo

public class STGiftInfo  {
	public uint  dwGoldPrice;	///< v10: 钻石价格 usage: fucfg = [DESC]提示折扣目前只针对砖价格起效 [EDESC]
	
	public uint  dwTrophyPrice;	///< v10: 奖牌价格 usage: fucfg = [DESC]提示折扣目前只针对砖价格起效 [EDESC]
	
	public uint  dwLuckPointPrice;	///< v10: 幸运值价格 usage: fucfg = [DESC]提示折扣目前只针对砖价格起效 [EDESC]
	
	/// <summary>
	/// Tells how many leading astBuyFlagInfo entries are encoded. Only the first bBuyFlagNum of the
	/// 4 slots take part in pack and unpack.
	/// </summary>
	public byte  bBuyFlagNum;	///< v10: 购买信息数量 usage: fucfg = [DESC]配置方应根据需求将有效购买信息集中配置到靠前位置 [EDESC]
	public STBuyFlagInfo[] astBuyFlagInfo;	///< usage: fucfg = [DESC]配置方应根据需求将有效购买信息集中配置到靠前位置 [EDESC]
	
	public byte  bNeedRandomNum;	///< v12: 每次抽取获得道具数目 usage: fucfg = [DESC]抽奖部分配置，保留，目前无用[BR]若一次性给予多少，则以星级配置为准 [EDESC]
	
	public uint  dwGenerateID;	///< v10: 版本号，用于区分不同随机池，同一期间为同一个 usage: fucfg = [DESC]抽奖部分配置，保留，目前无用 [EDESC]
	
	public byte  bRandomItemNum;	///< v10: 抽取随机包的内容 usage: fucfg = [DESC]抽奖部分配置，保留，目前无用 [EDESC]
	/// <summary>
	/// Holds 15 preallocated slots, of which bRandomItemNum leading entries are encoded.
	/// </summary>
	public AwardInfo[] astRandomItemArray;	///< v13: Array: 说明  Array 类型是: VarArray_Award.  Array大小上限: VarArray_Award_Max_Size = 15. Array实际大小: bRandomItemNum  buff类型: 类型 UsedSize: pstAwardArray.  tdr对应类型: stAwardInfo. usage: fucfg = [DESC]抽奖部分配置，保留，目前无用 [EDESC]
	
	public byte  bItemNum;	///< v10: 礼包内道具的数目 usage: fucfg = [DESC]礼包的直接内容 [EDESC]
	/// <summary>
	/// Holds 5 preallocated slots, of which bItemNum leading entries are encoded.
	/// </summary>
	public AwardInfo[] astItemArray;	///< v13: Array: 说明  Array 类型是: VarArray_Award.  Array大小上限: VarArray_Award_Max_Size = 5. Array实际大小: bItemNum  buff类型: 类型 UsedSize: pstAwardArray.  tdr对应类型: stAwardInfo. usage: fucfg = [DESC]礼包的直接内容 [EDESC]
	
	public STBoostInfo  stBoostInfo = new STBoostInfo();	///< usage: fucfg = [DESC]随机抽奖包配置 [EDESC]
	
	public byte  bPackageNum;	///< v10: 道具数量配置 usage: fucfg = [DESC]必须填写,配置道具的总特量 [EDESC]
	/// <summary>
	/// A fixed array of 15 values, always written in full as 60 bytes whenever the cut version is
	/// at least 561, independent of any count field.
	/// </summary>
	public uint[]  CtrlAwardItem ;	///< 内容=道具ID,道具单品项变动:搜索[CtrlAwardItem][ON];[CtrlAwardItem][OFF]usage: fucfg = [DESC]变更道具的配置时,为了确保旧的档对应的道具的规则满足新的策划案,禁止对旧的档的道具进行变动 
		///< 必须变动的道具,必须在对应的ON 与 OFF 之间添加即可 
		///< 顺序与对应的AwardInfo保持一致
		///< [CtrlAwardItem][ON]
		///< 1,2,3,4,5,6,7,8,9,10
		///< [CtrlAwardItem][OFF] 
		///< [EDESC]

	public STGiftInfo() {
        
        // Every slot of every array is filled at construction, so pack never meets a null entry
        // and unpack can decode into entries by index without allocating.
        astBuyFlagInfo = new STBuyFlagInfo[4];
        for(int i=0; i< 4; ++i) {
            astBuyFlagInfo[i] = new STBuyFlagInfo();
        }

        astRandomItemArray = new AwardInfo[15];
        for(int i=0; i< 15; ++i) {
            astRandomItemArray[i] = new AwardInfo();
        }

        astItemArray = new AwardInfo[5];
        for(int i=0; i< 5; ++i) {
            astItemArray[i] = new AwardInfo();
        }

        stBoostInfo = new STBoostInfo();
        
        CtrlAwardItem = new uint[15];
    }


    /// <summary>
    /// The record accepts 330 to 561, and the three VERSION_ constants mark where the trailing
    /// fields begin. Each is appended only when the clamped cut version reaches it, so older
    /// readers see the shorter layout.
    /// </summary>
    public static readonly uint BASEVERSION = 330;
    public static readonly uint CURRVERSION = 561;


    public static readonly uint VERSION_stBoostInfo = 542;
    public static readonly uint VERSION_bPackageNum = 544;
    public static readonly uint VERSION_CtrlAwardItem = 561;

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        eFlag = destBuf.writeUInt32( dwGoldPrice);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt32( dwTrophyPrice);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt32( dwLuckPointPrice);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt8( bBuyFlagNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        // The count byte is written first, and then the count is checked against the 4-slot array.
        // A value such as 5 returns TDR_ERR_REFER_SURPASS_COUNT rather than reading past the
        // array.
        if(4 < bBuyFlagNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // For example, bBuyFlagNum 2 packs entries 0 and 1, and entries 2 and 3 are not encoded.
        for(int i=0;i<bBuyFlagNum;++i)
        {
            eFlag = astBuyFlagInfo[i].pack(ref destBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        eFlag = destBuf.writeUInt8( bNeedRandomNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt32( dwGenerateID);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt8( bRandomItemNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        // The limit is 15, matching astRandomItemArray.
        if(15 < bRandomItemNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for(int i=0;i<bRandomItemNum;++i)
        {
            eFlag = astRandomItemArray[i].pack(ref destBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        eFlag = destBuf.writeUInt8( bItemNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        // The limit is 5, matching astItemArray.
        if(5 < bItemNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for(int i=0;i<bItemNum;++i)
        {
            eFlag = astItemArray[i].pack(ref destBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }

        // Version-gated tail. For example, cut version 543 writes stBoostInfo (543 ≥ 542) but
        // neither bPackageNum (needs 544) nor CtrlAwardItem (needs 561). At 561 or above, all
        // three are written.
        if(VERSION_stBoostInfo <= cutVer) {
            eFlag = stBoostInfo.pack(ref destBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }


        if(VERSION_bPackageNum <= cutVer) {
            eFlag = destBuf.writeUInt8( bPackageNum);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }


        // All 15 values are written unconditionally once the version allows them.
        if(VERSION_CtrlAwardItem  <= cutVer) {
           for(int i=0; i<15; ++i) {
                eFlag = destBuf.writeUInt32(CtrlAwardItem[i]);
                if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return eFlag;
                }
           }
        }

        return eFlag;
    }

    public TdrError.ErrorType  unpack(ref TdrReadBuf srcBuf, uint cutVer) {

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;
        eFlag = srcBuf.readUInt32( ref dwGoldPrice);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt32( ref dwTrophyPrice);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt32( ref dwLuckPointPrice);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt8( ref bBuyFlagNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        // The count is checked after it has been read into the field. On the error, bBuyFlagNum
        // keeps the too-large value from the stream. Slots beyond the count are left untouched, so
        // they may still hold earlier data.
        if(4 < bBuyFlagNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for(int i=0;i<bBuyFlagNum;++i)
        {
            eFlag = astBuyFlagInfo[i].unpack(ref srcBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        eFlag = srcBuf.readUInt8( ref bNeedRandomNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt32( ref dwGenerateID);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt8( ref bRandomItemNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        if(15 < bRandomItemNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for(int i=0;i<bRandomItemNum;++i)
        {
            eFlag = astRandomItemArray[i].unpack(ref srcBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        eFlag = srcBuf.readUInt8( ref bItemNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        if(5 < bItemNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for(int i=0;i<bItemNum;++i)
        {
            eFlag = astItemArray[i].unpack(ref srcBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }

        // The boost block is present in the stream only from 542.
        if(VERSION_stBoostInfo <= cutVer) {
            eFlag = stBoostInfo.unpack(ref srcBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        else {
            // Below 542 there are no boost bytes. construct is called instead, and since it
            // returns success without changing fields, stBoostInfo keeps its previous values.
            eFlag = stBoostInfo.construct();
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
            }

        if(VERSION_bPackageNum <= cutVer) {
            eFlag = srcBuf.readUInt8( ref bPackageNum);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        else {
            // When the stream predates 544, the field is zeroed so a value left from earlier use
            // does not survive.
            bPackageNum = 0;
            }

        // Unlike bPackageNum, CtrlAwardItem is not cleared when the stream predates 561; the empty
        // else leaves the old values in place.
        if(VERSION_CtrlAwardItem  <= cutVer) {
           for(int i=0; i<15; ++i) {
                eFlag = srcBuf.readUInt32(ref CtrlAwardItem[i]);
                if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return eFlag;
                }
           }
        }
        else {
            }
        return eFlag;
    }

};
// end of class STGiftInfo

public class STOneGiftPackageCfg  {
	public uint  dwGiftID;	///< v10: 礼包的ID号 usage: fucfg = [DESC]必须填写[EDESC][DESC]校验规则: 替换[GIFTID1100][AND][GIFTID210000][AND][GIFTID31000]. [EDESC]
	/// <summary>
	/// A 50-byte zero-terminated byte buffer. Pack requires the name to be shorter than 50 bytes so
	/// that it fits here together with its terminator.
	/// </summary>
	public byte[]  szGiftName ;	///< usage: fucfg = [DESC]显示用，请注意最大字节数（由最大字符数和编码方式确定）和允许出现的字符[EDESC][DESC]校验规则: 替换[GIFTSZGIFTNAMECLIENTLENGTH201].[REGIFTSZGIFTNAMECLIENTREG0*]. [EDESC]
	/// <summary>
	/// A 250-byte zero-terminated buffer under the same rule as szGiftName, with 250 in place of
	/// 50.
	/// </summary>
	public byte[]  szGiftDescInfo ;	///< usage: fucfg = [DESC]显示用,请注意最大字节数（由最大字符数和编码方式确定）和允许出现的字符 [EDESC][DESC]校验规则: 替换[GIFTSZGIFTDESCLENGTH1]. [EDESC]
	public byte  bGiftQuality;	///< v10: 礼包的品质 usage: fucfg = [DESC]必须填写[EDESC]
	/// <summary>
	/// Packed and unpacked with the same cut version as this record, so any version clamping inside
	/// it is its own.
	/// </summary>
	public STControlInfo  stControlInfo = new STControlInfo();	///< usage: fucfg = [DESC]购买流程控制[EDESC]
	
	public STGiftInfo  stGiftInfo = new STGiftInfo();	///< usage: fucfg = [SECTION]道具配置[BR]
		///< [DESC]道具配置[EDESC]
		///< [/SECTION]
		///< [VAR]
	
	public byte  bGiftCfgPara;	///< v14: 礼包的配置参数,需要时参考礼包特征码表，多个特征用“|”分开 usage: fucfg = [VAR]特殊配置，用于表示该礼包具有特殊的购买规则 [EDESC]
	


    public static readonly uint BASEVERSION = 330;
    /// <summary>
    /// The record accepts 330 to 614. Only bGiftCfgPara depends on the cut version here; the nested
    /// records clamp it for themselves.
    /// </summary>
    public static readonly uint CURRVERSION = 614;


    public static readonly uint VERSION_bGiftCfgPara = 614;

    public STOneGiftPackageCfg() {
        
        // These buffer sizes are the limits that pack and unpack check string lengths against.
        szGiftName = new byte[50];
        
        szGiftDescInfo = new byte[250];
        stControlInfo = new STControlInfo();
        stGiftInfo = new STGiftInfo();
    }

    /// <summary>
    /// Returns success without resetting any field or nested record.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        eFlag = destBuf.writeUInt32( dwGiftID);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

		// Each string is encoded as a 4-byte length followed by its bytes and a terminating zero.
		// The code records the current position, reserves 4 bytes, writes the string, then
		// back-fills the length. For example, "abc" takes 4 + 3 + 1 = 8 bytes, with a stored
		// length of 4.
		int nCurrPos1 = destBuf.getUsedSize();
		eFlag = destBuf.reserve(sizeof(uint));
		if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
    	{
			return eFlag;
		}
		int nStart1=destBuf.getUsedSize();
			
        Int32 iStrLen1= TdrTypeUtil.cstrlen(szGiftName);
		// The length excludes the terminator, so 49 is the longest name allowed; 50 or more is
		// rejected before anything of the string is written.
		if (iStrLen1 >= 50 )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
        eFlag = destBuf.writeCString(szGiftName, iStrLen1);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }
        // The terminator is written explicitly and counted in the stored length. Unpack depends on
        // that last byte being zero.
        eFlag = destBuf.writeUInt8((byte)0);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }
		int nEndPos1 = destBuf.getUsedSize();
        uint dwUsedLen1=(uint)(nEndPos1 - nStart1);
        // Overwrites the 4 bytes reserved at nCurrPos1 with the string length, measured from just
        // after the reserved slot to the current end.
        eFlag = destBuf.writeUInt32(dwUsedLen1, nCurrPos1);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
        	return eFlag;
        }


		// Same reserve, write and back-fill sequence for the description, with a limit of 249
		// characters plus the terminator.
		int nCurrPos2 = destBuf.getUsedSize();
		eFlag = destBuf.reserve(sizeof(uint));
		if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
    	{
			return eFlag;
		}
		int nStart2=destBuf.getUsedSize();
			
        Int32 iStrLen2= TdrTypeUtil.cstrlen(szGiftDescInfo);
		if (iStrLen2 >= 250 )
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
        eFlag = destBuf.writeCString(szGiftDescInfo, iStrLen2);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }
        eFlag = destBuf.writeUInt8((byte)0);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }
		int nEndPos2 = destBuf.getUsedSize();
        uint dwUsedLen2=(uint)(nEndPos2 - nStart2);
        eFlag = destBuf.writeUInt32(dwUsedLen2, nCurrPos2);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
        	return eFlag;
        }

        eFlag = destBuf.writeUInt8( bGiftQuality);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = stControlInfo.pack(ref destBuf, cutVer);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        // The nested gift info is written after the control block, and unpack reads them in the
        // same order.
        eFlag = stGiftInfo.pack(ref destBuf, cutVer);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        // Written only from version 614.
        if(VERSION_bGiftCfgPara <= cutVer) {
            eFlag = destBuf.writeUInt8( bGiftCfgPara);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }

        return eFlag;
    }

    public TdrError.ErrorType  unpack(ref TdrReadBuf srcBuf, uint cutVer) {

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;
        eFlag = srcBuf.readUInt32( ref dwGiftID);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        // Reads the 4-byte length that pack back-filled. It is then checked against the unread
        // bytes left in the stream, against the 50-byte buffer, and against a minimum of 1, since
        // even an empty name carries its terminator.
        uint dwStrUseLen1  = 0;
        eFlag = srcBuf.readUInt32( ref dwStrUseLen1);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }
        if (dwStrUseLen1 > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if (dwStrUseLen1 > szGiftName.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > dwStrUseLen1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
        // Copies exactly the stored number of bytes into szGiftName, so the length checks above
        // must pass first to keep the copy inside the buffer.
        eFlag = srcBuf.readCString(ref szGiftName, (int)dwStrUseLen1);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }
        // The final byte must be the terminator. A length of 3 with bytes "abc" fails here.
        if ('\0' != szGiftName[dwStrUseLen1 - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        
        // The first zero must also be the last byte. For example, a stored length of 4 with bytes
        // "ab\0\0" gives 2 + 1 = 3, which does not equal 4, so it is reported as a conflict.
        Int32 iCstrLen1 = TdrTypeUtil.cstrlen(szGiftName) + 1;
		if(dwStrUseLen1 != iCstrLen1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

        // Same length checks, copy and terminator checks for the description, against its 250-byte
        // buffer.
        uint dwStrUseLen2  = 0;
        eFlag = srcBuf.readUInt32( ref dwStrUseLen2);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }
        if (dwStrUseLen2 > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if (dwStrUseLen2 > szGiftDescInfo.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > dwStrUseLen2)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
        eFlag = srcBuf.readCString(ref szGiftDescInfo, (int)dwStrUseLen2);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }
        if ('\0' != szGiftDescInfo[dwStrUseLen2 - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        
        Int32 iCstrLen2 = TdrTypeUtil.cstrlen(szGiftDescInfo) + 1;
		if(dwStrUseLen2 != iCstrLen2)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}

        eFlag = srcBuf.readUInt8( ref bGiftQuality);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = stControlInfo.unpack(ref srcBuf, cutVer);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        // Receives this record's clamped cut version. STGiftInfo then clamps it again to its own
        // range, at most 561.
        eFlag = stGiftInfo.unpack(ref srcBuf, cutVer);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        if(VERSION_bGiftCfgPara <= cutVer) {
            eFlag = srcBuf.readUInt8( ref bGiftCfgPara);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        else {
            // When the stream predates 614, the field is zeroed so a stale value does not remain.
            bGiftCfgPara = 0;
            }
        return eFlag;
    }

};
// end of class STOneGiftPackageCfg

public class STGiftPackageInfo  {
	/// <summary>
	/// A plain data field written first. It is separate from the cut version that controls the
	/// layout.
	/// </summary>
	public uint  dwVersion;	///< v10: 数据版本 usage: fucfg = [DESC]通用礼包配置数据版本，由填表人自行修改，与实际配置对应，便于测试区分查询 [EDESC]
	
	/// <summary>
	/// Tells how many leading entries of the 50-slot array are encoded. Anything above 50 is
	/// rejected on both pack and unpack.
	/// </summary>
	public byte  bGiftPackageNum;	///< v10: 礼包数量 usage: fucfg = [DESC]必须填写[EDESC]
	public STOneGiftPackageCfg[] astGiftPackageCfgArray;	///< v10: Array: 说明  Array 类型是: VarArray_STOneGiftPackageCfg.  Array大小上限: VarArray_STOneGiftPackageCfg_Max_Size = 50. Array实际大小: bGiftPackageNum  buff类型: 内存 UsedSize: pstAwardArray.  tdr对应类型: STOneGiftPackageCfg. usage: fucfg = [DESC]必须填写. 礼包序号固定，一旦填写不允许调换顺序[EDESC]
	


    /// <summary>
    /// The lower limit of 335 is higher than the 330 of the nested records, so a cut version from
    /// 330 to 334 is rejected here even though the children would accept it. A cut version of 0
    /// becomes 614 and is passed down: the gift config keeps 614, STGiftInfo cuts it to 561 and
    /// STBoostInfo to 552.
    /// </summary>
    public static readonly uint BASEVERSION = 335;
    public static readonly uint CURRVERSION = 614;

    public STGiftPackageInfo() {
        
        // Preallocates all 50 records, each with its nested arrays, so unpack can fill entries by
        // index and pack never sees null.
        astGiftPackageCfgArray = new STOneGiftPackageCfg[50];
        for(int i=0; i< 50; ++i) {
            astGiftPackageCfgArray[i] = new STOneGiftPackageCfg();
        }
    }

    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }

    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        eFlag = destBuf.writeUInt32( dwVersion);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = destBuf.writeUInt8( bGiftPackageNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        if(50 < bGiftPackageNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Records are encoded back to back with no per-record length. A reader can therefore find
        // record i only by decoding records 0 to i-1 with the same cut version.
        for(int i=0;i<bGiftPackageNum;++i)
        {
            eFlag = astGiftPackageCfgArray[i].pack(ref destBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        return eFlag;
    }

    public TdrError.ErrorType  unpack(ref TdrReadBuf srcBuf, uint cutVer) {

        if(cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        TdrError.ErrorType  eFlag = TdrError.ErrorType.TDR_NO_ERROR;
        eFlag = srcBuf.readUInt32( ref dwVersion);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        eFlag = srcBuf.readUInt8( ref bGiftPackageNum);
        if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return eFlag;
        }

        if(50 < bGiftPackageNum)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Entries beyond the count read from the stream are left untouched and may hold data from
        // an earlier unpack.
        for(int i=0;i<bGiftPackageNum;++i)
        {
            eFlag = astGiftPackageCfgArray[i].unpack(ref srcBuf, cutVer);
            if (eFlag != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return eFlag;
            }
        }
        return eFlag;
    }

};
// end of class STGiftPackageInfo

}
