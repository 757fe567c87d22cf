/*
 * Holds one start-of-game message and converts it to and from a versioned binary stream with the
 * TDR read and write buffers. The constructor allocates every nested object and fixed-capacity
 * array once. construct() then resets counts, flags and scalars to zero in place. pack() writes
 * the fields in declaration order and unpack() reads them back in that same order. A cut version
 * decides which later-added fields exist on the wire: a field appears only when its VERSION_
 * constant is at most that cut version. Arrays travel as a count byte plus that many elements, and
 * optional blocks as a flag byte plus the block when the flag is 1.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class StartGameData
{
    /// <summary>
    /// Serialized first by pack() and unpack() at every cut version, with the cut version handed on
    /// to the nested type so it trims its own fields the same way.
    /// </summary>
    public VehiclePhyParam stVehicleParam;
    /// <summary>
    /// Second of the two leading nested structs. It is also unversioned, so it always follows
    /// stVehicleParam directly on the wire.
    /// </summary>
    public RacerInfo stRacerInfo;
    /// <summary>
    /// This field and the next nine, up to wCheckPointExtraScoreRatio, have no version constant and
    /// are on the wire at every cut version. Together they take 2+2+8+8+4+2+4+4+2+2 = 38 bytes
    /// after the two leading structs.
    /// </summary>
    public ushort wScoreRatio;
    public ushort wBuyInGameRatio;
    public ulong ullBufferFlag;
    public ulong ullRacerBufferFlag;
    public uint dwEmergencyGasTrophyPrice;
    public ushort wExpRatio;
    public uint dwClientTime;
    public uint dwChallengeFriendUID;
    public ushort wGoldRatio;
    public ushort wCheckPointExtraScoreRatio;
    /// <summary>
    /// Present from cut version 2 together with iRandItemPara1. At cut version 1, unpack() sets
    /// both to 0 instead of reading them.
    /// </summary>
    public uint dwRandItemID;
    /// <summary>
    /// Signed, unlike its neighbours, so it goes through writeInt32 and readInt32 rather than the
    /// unsigned calls.
    /// </summary>
    public int iRandItemPara1;
    /// <summary>
    /// Unversioned like the leading block, yet placed after the two version-2 fields. It therefore
    /// starts 38 bytes past the nested structs at cut version 1, and 46 bytes past them at cut
    /// version 2 or later.
    /// </summary>
    public uint dwEmergencyGasGoldPrice;
    public byte bVipLevel;
    /// <summary>
    /// Number of leading VipFreeItemArray entries that are serialized. pack() and unpack() reject
    /// any value above 5, the array's capacity, with TDR_ERR_REFER_SURPASS_COUNT.
    /// </summary>
    public byte bVipFreeItemCount;
    /// <summary>
    /// Capacity 5, set once in the constructor. Only the first bVipFreeItemCount entries travel,
    /// and entries past the count keep whatever they last held, because neither construct() nor
    /// unpack() clears them.
    /// </summary>
    public uint[] VipFreeItemArray;
    /// <summary>
    /// Count of astVehicleSkill entries that are serialized, limited to the 10 slots the
    /// constructor creates.
    /// </summary>
    public byte bVehicleSkillNum;
    /// <summary>
    /// All 10 elements are created in the constructor and reset by construct(). pack(), unpack()
    /// and construct() call into any index below 10 without a null check.
    /// </summary>
    public VehicleSkill[] astVehicleSkill;
    /// <summary>
    /// Flag byte for stComboModeCfg. The block follows on the wire only when this equals exactly 1;
    /// any other value, 2 included, means no block is written or read.
    /// </summary>
    public byte bHasComboModeCfg;
    /// <summary>
    /// Allocated in the constructor whatever the flag says. pack() ignores its contents unless
    /// bHasComboModeCfg is 1.
    /// </summary>
    public ComboModeCfg stComboModeCfg;
    public uint dwMatchID;
    /// <summary>
    /// Unlike the flagged blocks, this nested struct has no presence byte and is written whenever
    /// the cut version is 38 or more.
    /// </summary>
    public SkipStageInfo stSkipStageInfo;
    /// <summary>
    /// This flag, its block and the bHasFriendRelayCarParam pair all appear at version 76. They are
    /// written in the order flag, block, flag, block.
    /// </summary>
    public byte bHasDFModeInfo;
    public DFModeInfo stDFModeInfo;
    /// <summary>
    /// Presence byte for stFriendRelayCarVehicleParam, which is read and written only when this
    /// equals 1.
    /// </summary>
    public byte bHasFriendRelayCarParam;
    /// <summary>
    /// A second VehiclePhyParam instance, separate from stVehicleParam, serialized by the same
    /// nested code.
    /// </summary>
    public VehiclePhyParam stFriendRelayCarVehicleParam;
    /// <summary>
    /// Flag for stStationStartParam. Both appear from version 110.
    /// </summary>
    public byte bHasStationStartParam;
    public StationStartParam stStationStartParam;
    /// <summary>
    /// Plain 32-bit value from version 129. unpack() sets it to 0 for older streams.
    /// </summary>
    public uint dwNeedEnergy;
    /// <summary>
    /// Unflagged nested struct from version 175. unpack() resets it with construct() when the
    /// stream is older.
    /// </summary>
    public JewelStoneSkillInfo stJewelStoneSkillInfo;
    /// <summary>
    /// Count for JewelStoneCheckPoint, at most 5. Its version, 177, is later than the struct above,
    /// so at cut versions 175 and 176 the struct is on the wire but this count and its array are
    /// not.
    /// </summary>
    public byte bJewelStoneBoxNum;
    /// <summary>
    /// Capacity 5, and each entry is 2 bytes on the wire. A count of 5 adds 1 + 10 bytes.
    /// </summary>
    public ushort[] JewelStoneCheckPoint;
    public uint dwNeedTicket;
    public byte bNoJewelSpace;
    /// <summary>
    /// Count byte for WordJewelInstanceID, checked against that array's capacity of 20.
    /// </summary>
    public byte bWorkJewelNum;
    /// <summary>
    /// Each entry is 8 bytes on the wire, so a full count of 20 adds 1 + 160 bytes.
    /// </summary>
    public ulong[] WordJewelInstanceID;
    public uint dwGameRandSeq;
    /// <summary>
    /// Flag for stRelayResStartGameInfo. Both appear from version 237.
    /// </summary>
    public byte bHasRelayResStartGameInfo;
    public RelayResStartGameInfo stRelayResStartGameInfo;
    public uint dwNPCFormation;
    /// <summary>
    /// Count for VehicleFragCheckPoint, limited to 5. Both appear from version 339.
    /// </summary>
    public byte bVehicleFragBoxNum;
    public ushort[] VehicleFragCheckPoint;
    /// <summary>
    /// Flag for stAwardStageInfo. Both appear from version 346.
    /// </summary>
    public byte bHasAwardStageInfo;
    public AwardStageInfo stAwardStageInfo;
    /// <summary>
    /// Single byte with no attached block, present from version 507.
    /// </summary>
    public byte bIsFromGuild;
    /// <summary>
    /// Flag for stThemeTrackInfo. Both appear from version 510.
    /// </summary>
    public byte bHasThemeTrackInfo;
    public ThemeTrackInfo stThemeTrackInfo;
    /// <summary>
    /// Flag for stSpecialGameInfo. Both appear from version 517.
    /// </summary>
    public byte bHasSpecialGameInfo;
    /// <summary>
    /// Typed SpecialGameCfg and serialized only under the bHasSpecialGameInfo flag.
    /// </summary>
    public SpecialGameCfg stSpecialGameInfo;
    /// <summary>
    /// Plain 32-bit value present from version 521, and 0 on older streams.
    /// </summary>
    public uint dwFuncFlag;
    /// <summary>
    /// Flag for stTCarGameParam, the newest pair at version 541 and the last data on the wire.
    /// </summary>
    public byte bHasTCarParam;
    public TCarGameParam stTCarGameParam;
    
    /// <summary>
    /// Allocates each nested object and array exactly once. The capacities 5, 10, 5, 20 and 5 match
    /// the limits pack() and unpack() enforce. Scalars keep the language default of 0. No later
    /// method reallocates, so unpack() and construct() work on these same instances.
    /// </summary>
    public StartGameData() {
        this.stVehicleParam = new VehiclePhyParam();
        this.stRacerInfo = new RacerInfo();
        this.VipFreeItemArray = new uint[5];
        this.astVehicleSkill = new VehicleSkill[10];
        
        // Fills every skill slot so later per-index calls never meet a null element.
        for( int i0 = 0; i0 < 10; i0++ ) {
            this.astVehicleSkill[i0] = new VehicleSkill();
        }
        this.stComboModeCfg = new ComboModeCfg();
        this.stSkipStageInfo = new SkipStageInfo();
        this.stDFModeInfo = new DFModeInfo();
        this.stFriendRelayCarVehicleParam = new VehiclePhyParam();
        this.stStationStartParam = new StationStartParam();
        this.stJewelStoneSkillInfo = new JewelStoneSkillInfo();
        this.JewelStoneCheckPoint = new ushort[5];
        this.WordJewelInstanceID = new ulong[20];
        this.stRelayResStartGameInfo = new RelayResStartGameInfo();
        this.VehicleFragCheckPoint = new ushort[5];
        this.stAwardStageInfo = new AwardStageInfo();
        this.stThemeTrackInfo = new ThemeTrackInfo();
        this.stSpecialGameInfo = new SpecialGameCfg();
        this.stTCarGameParam = new TCarGameParam();
    }
    
    /// <summary>
    /// Lowest cut version accepted. pack() and unpack() return TDR_ERR_CUTVER_TOO_SMALL when the
    /// normalised cut version is below it.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// Newest layout. A cut version of 0, or one above 548, is treated as 548, which includes every
    /// guarded field.
    /// </summary>
    public static readonly uint CURRVERSION = 548;
    /// <summary>
    /// Each VERSION_ constant is the first cut version whose stream holds that field. Example: with
    /// cutVer 200, fields up to dwNeedTicket (192) are present, while bNoJewelSpace (221) and
    /// everything after it is skipped by pack and defaulted by unpack.
    /// </summary>
    public static readonly uint VERSION_dwRandItemID = 2;
    public static readonly uint VERSION_iRandItemPara1 = 2;
    public static readonly uint VERSION_bVipLevel = 7;
    public static readonly uint VERSION_bVipFreeItemCount = 7;
    public static readonly uint VERSION_VipFreeItemArray = 7;
    public static readonly uint VERSION_bVehicleSkillNum = 8;
    public static readonly uint VERSION_astVehicleSkill = 8;
    public static readonly uint VERSION_bHasComboModeCfg = 25;
    public static readonly uint VERSION_stComboModeCfg = 25;
    public static readonly uint VERSION_dwMatchID = 26;
    public static readonly uint VERSION_stSkipStageInfo = 38;
    public static readonly uint VERSION_bHasDFModeInfo = 76;
    public static readonly uint VERSION_stDFModeInfo = 76;
    public static readonly uint VERSION_bHasFriendRelayCarParam = 76;
    public static readonly uint VERSION_stFriendRelayCarVehicleParam = 76;
    public static readonly uint VERSION_bHasStationStartParam = 110;
    public static readonly uint VERSION_stStationStartParam = 110;
    public static readonly uint VERSION_dwNeedEnergy = 129;
    public static readonly uint VERSION_stJewelStoneSkillInfo = 175;
    public static readonly uint VERSION_bJewelStoneBoxNum = 177;
    public static readonly uint VERSION_JewelStoneCheckPoint = 177;
    public static readonly uint VERSION_dwNeedTicket = 192;
    public static readonly uint VERSION_bNoJewelSpace = 221;
    public static readonly uint VERSION_bWorkJewelNum = 227;
    public static readonly uint VERSION_WordJewelInstanceID = 227;
    public static readonly uint VERSION_dwGameRandSeq = 228;
    public static readonly uint VERSION_bHasRelayResStartGameInfo = 237;
    public static readonly uint VERSION_stRelayResStartGameInfo = 237;
    public static readonly uint VERSION_dwNPCFormation = 260;
    public static readonly uint VERSION_bVehicleFragBoxNum = 339;
    public static readonly uint VERSION_VehicleFragCheckPoint = 339;
    public static readonly uint VERSION_bHasAwardStageInfo = 346;
    public static readonly uint VERSION_stAwardStageInfo = 346;
    public static readonly uint VERSION_bIsFromGuild = 507;
    public static readonly uint VERSION_bHasThemeTrackInfo = 510;
    public static readonly uint VERSION_stThemeTrackInfo = 510;
    public static readonly uint VERSION_bHasSpecialGameInfo = 517;
    public static readonly uint VERSION_stSpecialGameInfo = 517;
    public static readonly uint VERSION_dwFuncFlag = 521;
    public static readonly uint VERSION_bHasTCarParam = 541;
    public static readonly uint VERSION_stTCarGameParam = 541;
    
    /// <summary>
    /// Resets the message to its empty state in place. Scalars, counts and flags become 0, and each
    /// nested object runs its own construct(), in declaration order. The first nested failure is
    /// returned at once, so fields declared after it keep their old values. The primitive arrays
    /// are not cleared; only their counts are zeroed.
    /// </summary>
    public TdrError.ErrorType construct() {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Nested resets come first, so a failure here returns before any scalar is touched.
        ret = this.stVehicleParam.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = this.stRacerInfo.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.wScoreRatio = 0;
        this.wBuyInGameRatio = 0;
        this.ullBufferFlag = 0;
        this.ullRacerBufferFlag = 0;
        this.dwEmergencyGasTrophyPrice = 0;
        this.wExpRatio = 0;
        this.dwClientTime = 0;
        this.dwChallengeFriendUID = 0;
        this.wGoldRatio = 0;
        this.wCheckPointExtraScoreRatio = 0;
        this.dwRandItemID = 0;
        this.iRandItemPara1 = 0;
        this.dwEmergencyGasGoldPrice = 0;
        this.bVipLevel = 0;
        this.bVipFreeItemCount = 0;
        this.bVehicleSkillNum = 0;
        // Resets all 10 skill slots, not only those below the count, which was zeroed on the line
        // above.
        for( int i0 = 0; i0 < 10; i0++ ) {
            ret = this.astVehicleSkill[i0].construct();
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        // The flag is cleared alongside the block reset, so a freshly constructed message packs no
        // combo block even though the object exists.
        this.bHasComboModeCfg = 0;
        ret = this.stComboModeCfg.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.dwMatchID = 0;
        ret = this.stSkipStageInfo.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.bHasDFModeInfo = 0;
        ret = this.stDFModeInfo.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.bHasFriendRelayCarParam = 0;
        ret = this.stFriendRelayCarVehicleParam.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.bHasStationStartParam = 0;
        ret = this.stStationStartParam.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.dwNeedEnergy = 0;
        ret = this.stJewelStoneSkillInfo.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        // The three array counts, JewelStoneBoxNum, WorkJewelNum and VehicleFragBoxNum, drop to 0
        // here and below. Their arrays keep their contents but are no longer serialized.
        this.bJewelStoneBoxNum = 0;
        this.dwNeedTicket = 0;
        this.bNoJewelSpace = 0;
        this.bWorkJewelNum = 0;
        this.dwGameRandSeq = 0;
        this.bHasRelayResStartGameInfo = 0;
        ret = this.stRelayResStartGameInfo.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.dwNPCFormation = 0;
        this.bVehicleFragBoxNum = 0;
        this.bHasAwardStageInfo = 0;
        ret = this.stAwardStageInfo.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.bIsFromGuild = 0;
        this.bHasThemeTrackInfo = 0;
        ret = this.stThemeTrackInfo.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.bHasSpecialGameInfo = 0;
        ret = this.stSpecialGameInfo.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        this.dwFuncFlag = 0;
        // Last reset. When every nested construct() succeeds, ret still holds TDR_NO_ERROR from
        // the previous check and is returned.
        this.bHasTCarParam = 0;
        ret = this.stTCarGameParam.construct();
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        return ret;
    }
    
    /// <summary>
    /// Appends this message to destBuf in declaration order at the layout of cutVer, passing the
    /// same cutVer into every nested pack. Each write is checked, and the first failure is returned
    /// at once, so later fields are not written. The order here must match unpack() field for
    /// field, because nothing on the wire names the fields.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Normalises the requested version: 0 means newest, and anything above 548 is clamped to
        // 548.
        if( cutVer == 0 || CURRVERSION < cutVer ) {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer ) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The two nested structs go out first, ahead of any scalar, at every version.
        ret = this.stVehicleParam.pack(ref destBuf,cutVer);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = this.stRacerInfo.pack(ref destBuf,cutVer);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        // Start of the fixed 38-byte scalar block, written regardless of cutVer.
        ret = destBuf.writeUInt16(this.wScoreRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt16(this.wBuyInGameRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt64(this.ullBufferFlag);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt64(this.ullRacerBufferFlag);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt32(this.dwEmergencyGasTrophyPrice);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt16(this.wExpRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt32(this.dwClientTime);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt32(this.dwChallengeFriendUID);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt16(this.wGoldRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = destBuf.writeUInt16(this.wCheckPointExtraScoreRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        // From here most fields are guarded by their version constant. With cutVer 1 these two are
        // skipped, and dwEmergencyGasGoldPrice follows the checkpoint ratio directly.
        if ( VERSION_dwRandItemID <= cutVer ) {
            ret = destBuf.writeUInt32(this.dwRandItemID);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_iRandItemPara1 <= cutVer ) {
            ret = destBuf.writeInt32(this.iRandItemPara1);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // No guard: written at every version even though it sits between versioned fields.
        ret = destBuf.writeUInt32(this.dwEmergencyGasGoldPrice);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        if ( VERSION_bVipLevel <= cutVer ) {
            ret = destBuf.writeUInt8(this.bVipLevel);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_bVipFreeItemCount <= cutVer ) {
            ret = destBuf.writeUInt8(this.bVipFreeItemCount);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // The count byte has already gone out when this limit is checked. On
        // TDR_ERR_REFER_SURPASS_COUNT, destBuf therefore already holds that byte. With a count of
        // 3, the loop adds 12 bytes.
        if ( VERSION_VipFreeItemArray <= cutVer ) {
            if ( 5 < this.bVipFreeItemCount ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bVipFreeItemCount; i0++ ) {
                ret = destBuf.writeUInt32(this.VipFreeItemArray[i0]);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } 
        if ( VERSION_bVehicleSkillNum <= cutVer ) {
            ret = destBuf.writeUInt8(this.bVehicleSkillNum);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Each skill packs itself with the same cutVer. Only the first bVehicleSkillNum of the 10
        // slots are sent, and a count above 10 is rejected before any slot is written.
        if ( VERSION_astVehicleSkill <= cutVer ) {
            if ( 10 < this.bVehicleSkillNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bVehicleSkillNum; i0++ ) {
                ret = this.astVehicleSkill[i0].pack(ref destBuf,cutVer);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } 
        // Flag byte first, then the block only when the flag is exactly 1. Reader and writer key
        // on the same byte, so the receiver sees the block only if this flag is set to 1 before
        // packing.
        if ( VERSION_bHasComboModeCfg <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasComboModeCfg);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Both tests are needed: below version 25 neither the flag nor the block exists, and at 25
        // or later the flag still decides.
        if ( VERSION_stComboModeCfg <= cutVer ) {
        if ( this.bHasComboModeCfg == 1 ) {
            ret = this.stComboModeCfg.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        // Plain 32-bit field from version 26.
        if ( VERSION_dwMatchID <= cutVer ) {
            ret = destBuf.writeUInt32(this.dwMatchID);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // No flag here: the whole struct is written whenever cutVer is 38 or more.
        if ( VERSION_stSkipStageInfo <= cutVer ) {
            ret = this.stSkipStageInfo.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Same flag-then-block pattern as the combo block, here at version 76.
        if ( VERSION_bHasDFModeInfo <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasDFModeInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_stDFModeInfo <= cutVer ) {
        if ( this.bHasDFModeInfo == 1 ) {
            ret = this.stDFModeInfo.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        if ( VERSION_bHasFriendRelayCarParam <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasFriendRelayCarParam);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_stFriendRelayCarVehicleParam <= cutVer ) {
        if ( this.bHasFriendRelayCarParam == 1 ) {
            ret = this.stFriendRelayCarVehicleParam.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        // Flagged pair from version 110.
        if ( VERSION_bHasStationStartParam <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasStationStartParam);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_stStationStartParam <= cutVer ) {
        if ( this.bHasStationStartParam == 1 ) {
            ret = this.stStationStartParam.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        if ( VERSION_dwNeedEnergy <= cutVer ) {
            ret = destBuf.writeUInt32(this.dwNeedEnergy);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Unflagged struct written from version 175, two versions before the checkpoint count that
        // follows it.
        if ( VERSION_stJewelStoneSkillInfo <= cutVer ) {
            ret = this.stJewelStoneSkillInfo.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_bJewelStoneBoxNum <= cutVer ) {
            ret = destBuf.writeUInt8(this.bJewelStoneBoxNum);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Entries are 2 bytes each, so a count of 4 gives 8 bytes after the count byte. A count
        // above 5 fails before the loop.
        if ( VERSION_JewelStoneCheckPoint <= cutVer ) {
            if ( 5 < this.bJewelStoneBoxNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bJewelStoneBoxNum; i0++ ) {
                ret = destBuf.writeUInt16(this.JewelStoneCheckPoint[i0]);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } 
        if ( VERSION_dwNeedTicket <= cutVer ) {
            ret = destBuf.writeUInt32(this.dwNeedTicket);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_bNoJewelSpace <= cutVer ) {
            ret = destBuf.writeUInt8(this.bNoJewelSpace);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_bWorkJewelNum <= cutVer ) {
            ret = destBuf.writeUInt8(this.bWorkJewelNum);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // The limit here is 20, matching the capacity of WordJewelInstanceID, not 5 as for the
        // other arrays.
        if ( VERSION_WordJewelInstanceID <= cutVer ) {
            if ( 20 < this.bWorkJewelNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bWorkJewelNum; i0++ ) {
                ret = destBuf.writeUInt64(this.WordJewelInstanceID[i0]);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } 
        // Plain 32-bit field from version 228.
        if ( VERSION_dwGameRandSeq <= cutVer ) {
            ret = destBuf.writeUInt32(this.dwGameRandSeq);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Flagged pair from version 237.
        if ( VERSION_bHasRelayResStartGameInfo <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasRelayResStartGameInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_stRelayResStartGameInfo <= cutVer ) {
        if ( this.bHasRelayResStartGameInfo == 1 ) {
            ret = this.stRelayResStartGameInfo.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        // Plain 32-bit field from version 260.
        if ( VERSION_dwNPCFormation <= cutVer ) {
            ret = destBuf.writeUInt32(this.dwNPCFormation);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_bVehicleFragBoxNum <= cutVer ) {
            ret = destBuf.writeUInt8(this.bVehicleFragBoxNum);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Same count check as the other 5-slot arrays, from version 339.
        if ( VERSION_VehicleFragCheckPoint <= cutVer ) {
            if ( 5 < this.bVehicleFragBoxNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bVehicleFragBoxNum; i0++ ) {
                ret = destBuf.writeUInt16(this.VehicleFragCheckPoint[i0]);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } 
        // Flagged pair from version 346.
        if ( VERSION_bHasAwardStageInfo <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasAwardStageInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_stAwardStageInfo <= cutVer ) {
        if ( this.bHasAwardStageInfo == 1 ) {
            ret = this.stAwardStageInfo.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        // Single byte with no block attached, written from version 507.
        if ( VERSION_bIsFromGuild <= cutVer ) {
            ret = destBuf.writeUInt8(this.bIsFromGuild);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Flagged pair from version 510.
        if ( VERSION_bHasThemeTrackInfo <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasThemeTrackInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_stThemeTrackInfo <= cutVer ) {
        if ( this.bHasThemeTrackInfo == 1 ) {
            ret = this.stThemeTrackInfo.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        // Flagged pair from version 517.
        if ( VERSION_bHasSpecialGameInfo <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasSpecialGameInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_stSpecialGameInfo <= cutVer ) {
        if ( this.bHasSpecialGameInfo == 1 ) {
            ret = this.stSpecialGameInfo.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        // Plain 32-bit field from version 521.
        if ( VERSION_dwFuncFlag <= cutVer ) {
            ret = destBuf.writeUInt32(this.dwFuncFlag);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        if ( VERSION_bHasTCarParam <= cutVer ) {
            ret = destBuf.writeUInt8(this.bHasTCarParam);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } 
        // Last field of the layout. With cutVer 548 every guarded field above is written, and with
        // cutVer 540 the output ends at dwFuncFlag.
        if ( VERSION_stTCarGameParam <= cutVer ) {
        if ( this.bHasTCarParam == 1 ) {
            ret = this.stTCarGameParam.pack(ref destBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        } 
        // Still TDR_NO_ERROR here, since every failure has already returned.
        return ret;
    }
    
    /// <summary>
    /// Reads fields from srcBuf in the same order pack() wrote them, with the same cutVer
    /// normalisation. Both sides must agree on cutVer for the bytes to line up. Fields newer than
    /// cutVer are not read: scalars and counts become 0, and unflagged nested structs are reset
    /// with construct(). It returns on the first failed read, so fields before the failure hold new
    /// values and later ones their previous values.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Same normalisation as pack(): 0 or anything above 548 reads the newest layout.
        if( cutVer == 0 || CURRVERSION < cutVer ) {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer ) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The nested structs consume their own bytes from srcBuf, with the same cutVer, before any
        // scalar is read.
        ret = this.stVehicleParam.unpack(ref srcBuf,cutVer);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = this.stRacerInfo.unpack(ref srcBuf,cutVer);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        // The readers fill each field through ref, so values land directly in this object, one
        // field at a time.
        ret = srcBuf.readUInt16(ref this.wScoreRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt16(ref this.wBuyInGameRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt64(ref this.ullBufferFlag);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt64(ref this.ullRacerBufferFlag);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt32(ref this.dwEmergencyGasTrophyPrice);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt16(ref this.wExpRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt32(ref this.dwClientTime);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt32(ref this.dwChallengeFriendUID);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt16(ref this.wGoldRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        ret = srcBuf.readUInt16(ref this.wCheckPointExtraScoreRatio);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        // When the stream is older than version 2 these fields are absent. Zeroing them keeps a
        // value from an earlier unpack into this object from surviving.
        if( VERSION_dwRandItemID <= cutVer ) {
            ret = srcBuf.readUInt32(ref this.dwRandItemID);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.dwRandItemID = 0;
        }
        if( VERSION_iRandItemPara1 <= cutVer ) {
            ret = srcBuf.readInt32(ref this.iRandItemPara1);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.iRandItemPara1 = 0;
        }
        // Read at every version, so for cutVer 1 it comes straight after
        // wCheckPointExtraScoreRatio.
        ret = srcBuf.readUInt32(ref this.dwEmergencyGasGoldPrice);
        if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
            return ret;
        }
        if( VERSION_bVipLevel <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bVipLevel);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bVipLevel = 0;
        }
        if( VERSION_bVipFreeItemCount <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bVipFreeItemCount);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bVipFreeItemCount = 0;
        }
        // The count just read is checked against capacity 5 before any indexing. A stream claiming
        // 6 or more returns TDR_ERR_REFER_SURPASS_COUNT instead of reading past the array.
        if( VERSION_VipFreeItemArray <= cutVer ) {
            if ( 5 < this.bVipFreeItemCount ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the first count entries are overwritten. For example, a count of 2 after an
            // earlier count of 4 leaves entries 2 and 3 holding their old values.
            for( int i0 = 0; i0 < this.bVipFreeItemCount; i0++ ) {
                ret = srcBuf.readUInt32(ref this.VipFreeItemArray[i0]);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } else {
            if ( 5 < this.bVipFreeItemCount ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
        }
        if( VERSION_bVehicleSkillNum <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bVehicleSkillNum);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bVehicleSkillNum = 0;
        }
        // Each present skill unpacks itself with the same cutVer, after the count is checked
        // against 10.
        if( VERSION_astVehicleSkill <= cutVer ) {
            if ( 10 < this.bVehicleSkillNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bVehicleSkillNum; i0++ ) {
                ret = this.astVehicleSkill[i0].unpack(ref srcBuf,cutVer);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } else {
            if ( 10 < this.bVehicleSkillNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // For streams older than version 8, the slots covered by the count are reset with
            // construct() instead of being read.
            for( int i0 = 0; i0 < this.bVehicleSkillNum; i0++ ) {
                ret = this.astVehicleSkill[i0].construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        if( VERSION_bHasComboModeCfg <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasComboModeCfg);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasComboModeCfg = 0;
        }
        // The block is read only if the flag byte just read is exactly 1. Otherwise stComboModeCfg
        // keeps its previous contents, which mean nothing unless bHasComboModeCfg is 1.
        if( VERSION_stComboModeCfg <= cutVer ) {
            if ( this.bHasComboModeCfg == 1 ) {
            ret = this.stComboModeCfg.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasComboModeCfg == 1 ) {
                ret = this.stComboModeCfg.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        if( VERSION_dwMatchID <= cutVer ) {
            ret = srcBuf.readUInt32(ref this.dwMatchID);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.dwMatchID = 0;
        }
        // Unflagged struct: read from version 38, otherwise reset with construct() so it holds
        // defaults.
        if( VERSION_stSkipStageInfo <= cutVer ) {
            ret = this.stSkipStageInfo.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            ret = this.stSkipStageInfo.construct();
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        if( VERSION_bHasDFModeInfo <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasDFModeInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasDFModeInfo = 0;
        }
        // Same conditional read as the combo block, keyed on bHasDFModeInfo.
        if( VERSION_stDFModeInfo <= cutVer ) {
            if ( this.bHasDFModeInfo == 1 ) {
            ret = this.stDFModeInfo.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasDFModeInfo == 1 ) {
                ret = this.stDFModeInfo.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        if( VERSION_bHasFriendRelayCarParam <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasFriendRelayCarParam);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasFriendRelayCarParam = 0;
        }
        // The second VehiclePhyParam is read only when its flag is 1, after the DFMode pair.
        if( VERSION_stFriendRelayCarVehicleParam <= cutVer ) {
            if ( this.bHasFriendRelayCarParam == 1 ) {
            ret = this.stFriendRelayCarVehicleParam.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasFriendRelayCarParam == 1 ) {
                ret = this.stFriendRelayCarVehicleParam.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        if( VERSION_bHasStationStartParam <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasStationStartParam);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasStationStartParam = 0;
        }
        // Flagged pair from version 110.
        if( VERSION_stStationStartParam <= cutVer ) {
            if ( this.bHasStationStartParam == 1 ) {
            ret = this.stStationStartParam.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasStationStartParam == 1 ) {
                ret = this.stStationStartParam.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        if( VERSION_dwNeedEnergy <= cutVer ) {
            ret = srcBuf.readUInt32(ref this.dwNeedEnergy);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.dwNeedEnergy = 0;
        }
        // Read from version 175, otherwise reset to defaults. Like the other unflagged structs, it
        // is never left holding stale data.
        if( VERSION_stJewelStoneSkillInfo <= cutVer ) {
            ret = this.stJewelStoneSkillInfo.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            ret = this.stJewelStoneSkillInfo.construct();
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        }
        if( VERSION_bJewelStoneBoxNum <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bJewelStoneBoxNum);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bJewelStoneBoxNum = 0;
        }
        // Checked against 5 before the 2-byte reads, so a bad count cannot index past
        // JewelStoneCheckPoint.
        if( VERSION_JewelStoneCheckPoint <= cutVer ) {
            if ( 5 < this.bJewelStoneBoxNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bJewelStoneBoxNum; i0++ ) {
                ret = srcBuf.readUInt16(ref this.JewelStoneCheckPoint[i0]);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } else {
            if ( 5 < this.bJewelStoneBoxNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
        }
        if( VERSION_dwNeedTicket <= cutVer ) {
            ret = srcBuf.readUInt32(ref this.dwNeedTicket);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.dwNeedTicket = 0;
        }
        if( VERSION_bNoJewelSpace <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bNoJewelSpace);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bNoJewelSpace = 0;
        }
        if( VERSION_bWorkJewelNum <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bWorkJewelNum);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bWorkJewelNum = 0;
        }
        // The limit of 20 matches WordJewelInstanceID; each entry read is 8 bytes.
        if( VERSION_WordJewelInstanceID <= cutVer ) {
            if ( 20 < this.bWorkJewelNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bWorkJewelNum; i0++ ) {
                ret = srcBuf.readUInt64(ref this.WordJewelInstanceID[i0]);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } else {
            if ( 20 < this.bWorkJewelNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
        }
        // Plain 32-bit field, set to 0 for streams older than version 228.
        if( VERSION_dwGameRandSeq <= cutVer ) {
            ret = srcBuf.readUInt32(ref this.dwGameRandSeq);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.dwGameRandSeq = 0;
        }
        if( VERSION_bHasRelayResStartGameInfo <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasRelayResStartGameInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasRelayResStartGameInfo = 0;
        }
        // Flagged block from version 237, read only when the flag just read is 1.
        if( VERSION_stRelayResStartGameInfo <= cutVer ) {
            if ( this.bHasRelayResStartGameInfo == 1 ) {
            ret = this.stRelayResStartGameInfo.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasRelayResStartGameInfo == 1 ) {
                ret = this.stRelayResStartGameInfo.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        // Plain 32-bit field, set to 0 for streams older than version 260.
        if( VERSION_dwNPCFormation <= cutVer ) {
            ret = srcBuf.readUInt32(ref this.dwNPCFormation);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.dwNPCFormation = 0;
        }
        if( VERSION_bVehicleFragBoxNum <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bVehicleFragBoxNum);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bVehicleFragBoxNum = 0;
        }
        // Same 5-slot check and partial overwrite as the other checkpoint array.
        if( VERSION_VehicleFragCheckPoint <= cutVer ) {
            if ( 5 < this.bVehicleFragBoxNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for( int i0 = 0; i0 < this.bVehicleFragBoxNum; i0++ ) {
                ret = srcBuf.readUInt16(ref this.VehicleFragCheckPoint[i0]);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        } else {
            if ( 5 < this.bVehicleFragBoxNum ) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
        }
        if( VERSION_bHasAwardStageInfo <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasAwardStageInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasAwardStageInfo = 0;
        }
        // Flagged block from version 346.
        if( VERSION_stAwardStageInfo <= cutVer ) {
            if ( this.bHasAwardStageInfo == 1 ) {
            ret = this.stAwardStageInfo.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasAwardStageInfo == 1 ) {
                ret = this.stAwardStageInfo.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        // Single byte from version 507, set to 0 for older streams.
        if( VERSION_bIsFromGuild <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bIsFromGuild);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bIsFromGuild = 0;
        }
        if( VERSION_bHasThemeTrackInfo <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasThemeTrackInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasThemeTrackInfo = 0;
        }
        // Flagged block from version 510.
        if( VERSION_stThemeTrackInfo <= cutVer ) {
            if ( this.bHasThemeTrackInfo == 1 ) {
            ret = this.stThemeTrackInfo.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasThemeTrackInfo == 1 ) {
                ret = this.stThemeTrackInfo.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        if( VERSION_bHasSpecialGameInfo <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasSpecialGameInfo);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasSpecialGameInfo = 0;
        }
        // Flagged block from version 517, read into the SpecialGameCfg instance.
        if( VERSION_stSpecialGameInfo <= cutVer ) {
            if ( this.bHasSpecialGameInfo == 1 ) {
            ret = this.stSpecialGameInfo.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasSpecialGameInfo == 1 ) {
                ret = this.stSpecialGameInfo.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        // Plain 32-bit field from version 521, set to 0 for older streams.
        if( VERSION_dwFuncFlag <= cutVer ) {
            ret = srcBuf.readUInt32(ref this.dwFuncFlag);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.dwFuncFlag = 0;
        }
        if( VERSION_bHasTCarParam <= cutVer ) {
            ret = srcBuf.readUInt8(ref this.bHasTCarParam);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
        } else {
            this.bHasTCarParam = 0;
        }
        // Last read. Any bytes left in srcBuf after this point are not consumed by this method.
        if( VERSION_stTCarGameParam <= cutVer ) {
            if ( this.bHasTCarParam == 1 ) {
            ret = this.stTCarGameParam.unpack(ref srcBuf,cutVer);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                return ret;
            }
            }
        } else {
            if ( this.bHasTCarParam == 1 ) {
                ret = this.stTCarGameParam.construct();
                if( ret != TdrError.ErrorType.TDR_NO_ERROR ) {
                    return ret;
                }
            }
        }
        // Reaches here only if every read succeeded, so this returns TDR_NO_ERROR.
        return ret;
    }
}
} // namespace Protocol
