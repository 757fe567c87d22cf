/*
 * Serializes and deserializes a response record made of a result prompt followed by optional
 * configuration blocks, each guarded by a one-byte update flag and by a schema version number.
 * pack writes the fields in a fixed order into a TdrWriteBuf, and unpack reads them back in
 * exactly that order from a TdrReadBuf, so any change to one method's order must be made in the
 * other. Both methods first clamp the requested cutVer into BASEVERSION..CURRVERSION, skip any
 * field whose VERSION_ constant is above that clamped value, and pass it down to every nested pack
 * or unpack call. A configuration block is on the wire only when its flag byte equals exactly 1.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;
    
    /// <summary>
    /// Instances are mutable and filled in place by unpack. Fields that a given cutVer or flag
    /// leaves out are not reset, except the flag bytes and the two trailing 64-bit fields, which
    /// unpack sets to 0 when their version is not reached. Reusing one instance for several reads
    /// can therefore leave blocks from an earlier read in place.
    /// </summary>
    public class CSResGetGlobalCfgPara
    {
        /// <summary>
        /// Lowest cutVer that either method accepts. A clamped cutVer below 270 makes pack and
        /// unpack return TDR_ERR_CUTVER_TOO_SMALL before touching the buffer. The three members
        /// with no VERSION_ constant (stResultInfo, bNeedUpdatePVP and stPVPCfg) take part at every
        /// accepted version, so they form the fixed head of the layout.
        /// </summary>
        public static readonly uint BASEVERSION = 270;
        
        /// <summary>
        /// Newest schema version, and the value a cutVer of 0 or any cutVer above 700 is replaced
        /// with. No VERSION_ constant in this class is above 700, so at this version every flag
        /// byte and both 64-bit fields are written or read. Passing 0 is therefore the way to ask
        /// for the complete layout.
        /// </summary>
        public static readonly uint CURRVERSION = 700;
        
        /// <summary>
        /// Each VERSION_ constant is the minimum clamped cutVer at which its member takes part in
        /// the stream. Here the flag and the block it guards share one value, 303, so whenever the
        /// flag byte is present its block may follow. Example: at cutVer 302 neither is written nor
        /// read; at cutVer 303 the flag byte is written, and the block follows it only if the flag
        /// is 1.
        /// </summary>
        public static readonly uint VERSION_bNeedUpdateJewelMaterial = 303;
        
        public static readonly uint VERSION_stJewelMaterialPriceCfg = 303;
        
        public static readonly uint VERSION_bNeedUpdateVehicleDefSkill = 303;
        
        public static readonly uint VERSION_stVehicleSkillInfoArray = 303;
        
        /// <summary>
        /// Every pair from jewel material through sweep tickets joins at 303. A stream cut at any
        /// value from 303 to 311 therefore carries exactly five flag bytes after the PVP section,
        /// plus whichever of those five blocks have their flag set to 1.
        /// </summary>
        public static readonly uint VERSION_bNeedUpdateDFSkill = 303;
        
        public static readonly uint VERSION_stRacerDFSkillArray = 303;
        
        public static readonly uint VERSION_bNeedUpdateNoble = 303;
        
        public static readonly uint VERSION_stNobleCfg = 303;
        
        public static readonly uint VERSION_bNeedUpdateSweep = 303;
        
        public static readonly uint VERSION_stSweepTicketCfg = 303;
        
        /// <summary>
        /// The next six flag/block pairs, from jewel attribute price through relay mode, all join
        /// at 312. A stream cut at 311 ends after the sweep-ticket pair. A stream cut at 312
        /// carries all six extra flag bytes, but still none of the pairs from 334 onward and
        /// neither 64-bit field.
        /// </summary>
        public static readonly uint VERSION_bNeedUpdateJewelAttriPriceCfg = 312;
        
        public static readonly uint VERSION_stJewelAttriPriceCfg = 312;
        
        public static readonly uint VERSION_bNeedUpdateAccLoginTaskInfo = 312;
        
        public static readonly uint VERSION_stAccLoginTaskInfo = 312;
        
        public static readonly uint VERSION_bNeedUpdateContinuedLoginAwardInfo = 312;
        
        public static readonly uint VERSION_stContinuedLoginAwardInfo = 312;
        
        public static readonly uint VERSION_bNeedUpdateGameModeInfo = 312;
        
        public static readonly uint VERSION_stGameModeInfo = 312;
        
        public static readonly uint VERSION_bNeedUpdateVehicleActivityInfo = 312;
        
        public static readonly uint VERSION_stVehicleActivityInfo = 312;
        
        public static readonly uint VERSION_bNeedUpdateRelayModeCfgInfo = 312;
        
        public static readonly uint VERSION_stRelayModeCfgInfo = 312;
        
        /// <summary>
        /// Three adjacent thresholds, 334, 335 and 336, one per pair. Example: cutVer 335 includes
        /// the monthly login pair and the gift-package pair but not the vehicle-exchange pair, so
        /// its stream holds one flag byte fewer than a stream cut at 336.
        /// </summary>
        public static readonly uint VERSION_bNeedUpdateMonthAccLoginTaskInfo = 334;
        
        public static readonly uint VERSION_stMonthAccLoginTaskInfo = 334;
        
        public static readonly uint VERSION_bNeedUpdateGiftPackageInfo = 335;
        
        public static readonly uint VERSION_stGiftPackageInfo = 335;
        
        public static readonly uint VERSION_bNeedUpdateVehicleExchangeInfo = 336;
        
        public static readonly uint VERSION_stVehicleExchangeInfo = 336;
        
        /// <summary>
        /// The guild pair joins at 500 and the visible-flag pair at 505. Any cutVer from 336 to 499
        /// therefore yields the same layout as 336, because no threshold lies between those two
        /// values.
        /// </summary>
        public static readonly uint VERSION_bNeedUpdateGuildCfg = 500;
        
        public static readonly uint VERSION_stGuildCfg = 500;
        
        public static readonly uint VERSION_bNeedUpdateVisibleFlagCfg = 505;
        
        public static readonly uint VERSION_stVisibleFlagCfg = 505;
        
        public static readonly uint VERSION_bNeedUpdateTCarActiveCfg = 540;
        
        public static readonly uint VERSION_stTCarActiveCfg = 540;
        
        /// <summary>
        /// Three pairs share 563 and so appear or vanish together. A stream cut at 562 still
        /// carries the 540 pair, but none of the part, fire-com or fire-box pairs.
        /// </summary>
        public static readonly uint VERSION_bNeedUpdateTCarPartCfg = 563;
        
        public static readonly uint VERSION_stTCarPartCfg = 563;
        
        public static readonly uint VERSION_bNeedUpdateFireComCfg = 563;
        
        public static readonly uint VERSION_stFireComCfg = 563;
        
        public static readonly uint VERSION_bNeedUpdateFireBoxCfg = 563;
        
        public static readonly uint VERSION_stFireBoxCfg = 563;
        
        /// <summary>
        /// The thresholds 604 and 605 are adjacent. cutVer 604 writes the physical-point pair but
        /// not the drift-world pair. The drift noble pair at 615 and the drift car common pair at
        /// 634 follow in the same way, in layout order.
        /// </summary>
        public static readonly uint VERSION_bNeedUpdatePhysicalPointBuyCfg = 604;
        
        public static readonly uint VERSION_stPhysicalPointBuyCfg = 604;
        
        public static readonly uint VERSION_bNeedUpdateDriftWorldCfg = 605;
        
        public static readonly uint VERSION_stDriftWorldCfg = 605;
        
        public static readonly uint VERSION_bNeedUpdateDriftNoble = 615;
        
        public static readonly uint VERSION_stDriftNobleCfg = 615;
        
        /// <summary>
        /// The flag member and its block carry different names here (bNeedUpdateDriftCarCommonCfg
        /// and stDriftCarCommonCfgForClient). pack and unpack still pair them through these two
        /// constants, and both constants are 634.
        /// </summary>
        public static readonly uint VERSION_bNeedUpdateDriftCarCommonCfg = 634;
        
        public static readonly uint VERSION_stDriftCarCommonCfgForClient = 634;
        
        /// <summary>
        /// The two trailing 64-bit fields have thresholds of their own and no flag byte. At cutVer
        /// 693 through 699 only ullDisableFlag is appended; from 700 both are. Below 693 neither is
        /// written, and unpack sets both to 0.
        /// </summary>
        public static readonly uint VERSION_ullDisableFlag = 693;
        
        public static readonly uint VERSION_ullValidLanguageType = 700;
        
        /// <summary>
        /// First item on the wire at every accepted version. Its own pack and unpack receive the
        /// clamped cutVer, so the nested type makes its own version cuts against the same number.
        /// </summary>
        public PromptInfo stResultInfo;
        
        /// <summary>
        /// Flag with no version gate: its byte is written and read at every accepted version.
        /// stPVPCfg follows only when the flag is exactly 1; a value such as 2 still takes one byte
        /// but adds no block.
        /// </summary>
        public byte bNeedUpdatePVP;
        
        public PVPCfg stPVPCfg;
        
        /// <summary>
        /// Each bNeedUpdate byte from here on pairs with the st member on the line after it. That
        /// byte alone decides, on both the writing and the reading side, whether the block follows
        /// it in the stream.
        /// </summary>
        public byte bNeedUpdateJewelMaterial;
        
        public JewelMaterialPriceCfg stJewelMaterialPriceCfg;
        
        public byte bNeedUpdateVehicleDefSkill;
        
        public VehicleSkillInfoArray stVehicleSkillInfoArray;
        
        public byte bNeedUpdateDFSkill;
        
        public RacerDFSkillArray stRacerDFSkillArray;
        
        public byte bNeedUpdateNoble;
        
        public NobleCfg stNobleCfg;
        
        public byte bNeedUpdateSweep;
        
        public SweepTicketCfg stSweepTicketCfg;
        
        public byte bNeedUpdateJewelAttriPriceCfg;
        
        /// <summary>
        /// The type is STJewelAttriPriceCfgData while the member and its constants use the shorter
        /// stJewelAttriPriceCfg name. pack and unpack refer only to the member, so the type name
        /// does not affect the layout.
        /// </summary>
        public STJewelAttriPriceCfgData stJewelAttriPriceCfg;
        
        public byte bNeedUpdateAccLoginTaskInfo;
        
        public AccLoginTaskInfo stAccLoginTaskInfo;
        
        public byte bNeedUpdateContinuedLoginAwardInfo;
        
        public ContinuedLoginAwardInfo stContinuedLoginAwardInfo;
        
        public byte bNeedUpdateGameModeInfo;
        
        public GameModeInfo stGameModeInfo;
        
        public byte bNeedUpdateVehicleActivityInfo;
        
        public VehicleActivityInfo stVehicleActivityInfo;
        
        public byte bNeedUpdateRelayModeCfgInfo;
        
        public RelayModeCfgInfo stRelayModeCfgInfo;
        
        public byte bNeedUpdateMonthAccLoginTaskInfo;
        
        public MonthAccLoginTaskInfo stMonthAccLoginTaskInfo;
        
        public byte bNeedUpdateGiftPackageInfo;
        
        public STGiftPackageInfo stGiftPackageInfo;
        
        public byte bNeedUpdateVehicleExchangeInfo;
        
        public STVehicleExchangeInfo stVehicleExchangeInfo;
        
        public byte bNeedUpdateGuildCfg;
        
        public GuildCfg stGuildCfg;
        
        public byte bNeedUpdateVisibleFlagCfg;
        
        public STVisibleFlag stVisibleFlagCfg;
        
        public byte bNeedUpdateTCarActiveCfg;
        
        public STTCarActiveCfg stTCarActiveCfg;
        
        public byte bNeedUpdateTCarPartCfg;
        
        public STTCarPartCfg stTCarPartCfg;
        
        public byte bNeedUpdateFireComCfg;
        
        public FireComCfg stFireComCfg;
        
        public byte bNeedUpdateFireBoxCfg;
        
        public FireBoxCfg stFireBoxCfg;
        
        public byte bNeedUpdatePhysicalPointBuyCfg;
        
        public PhysicalPointBuyCfg stPhysicalPointBuyCfg;
        
        public byte bNeedUpdateDriftWorldCfg;
        
        public DriftWorldCfg stDriftWorldCfg;
        
        public byte bNeedUpdateDriftNoble;
        
        public DriftNobleCfg stDriftNobleCfg;
        
        public byte bNeedUpdateDriftCarCommonCfg;
        
        public DriftCarCommonCfgForClient stDriftCarCommonCfgForClient;
        
        /// <summary>
        /// Written with writeUInt64 and read with readUInt64 as a plain 64-bit value. It is not
        /// guarded by any flag, so once cutVer reaches 693 it is always present, even when it is 0.
        /// </summary>
        public ulong ullDisableFlag;
        
        /// <summary>
        /// The last field of the layout; it is present only at cutVer 700.
        /// </summary>
        public ulong ullValidLanguageType;
        
        /// <summary>
        /// Allocates every nested block so pack and unpack can call into each one without a null
        /// check. The flag bytes and both 64-bit fields keep their default of 0, so packing a fresh
        /// instance emits no optional block. Only stResultInfo, the flag bytes and, from 693, the
        /// zero-valued 64-bit fields are written.
        /// </summary>
        public CSResGetGlobalCfgPara()
        {
            this.stResultInfo = new PromptInfo();
            // stPVPCfg is allocated even though it is packed only when bNeedUpdatePVP is 1, so
            // unpack can fill it in place whenever a stream sets that flag.
            this.stPVPCfg = new PVPCfg();
            this.stJewelMaterialPriceCfg = new JewelMaterialPriceCfg();
            this.stVehicleSkillInfoArray = new VehicleSkillInfoArray();
            this.stRacerDFSkillArray = new RacerDFSkillArray();
            this.stNobleCfg = new NobleCfg();
            this.stSweepTicketCfg = new SweepTicketCfg();
            this.stJewelAttriPriceCfg = new STJewelAttriPriceCfgData();
            this.stAccLoginTaskInfo = new AccLoginTaskInfo();
            this.stContinuedLoginAwardInfo = new ContinuedLoginAwardInfo();
            this.stGameModeInfo = new GameModeInfo();
            this.stVehicleActivityInfo = new VehicleActivityInfo();
            this.stRelayModeCfgInfo = new RelayModeCfgInfo();
            this.stMonthAccLoginTaskInfo = new MonthAccLoginTaskInfo();
            this.stGiftPackageInfo = new STGiftPackageInfo();
            this.stVehicleExchangeInfo = new STVehicleExchangeInfo();
            this.stGuildCfg = new GuildCfg();
            this.stVisibleFlagCfg = new STVisibleFlag();
            this.stTCarActiveCfg = new STTCarActiveCfg();
            this.stTCarPartCfg = new STTCarPartCfg();
            this.stFireComCfg = new FireComCfg();
            this.stFireBoxCfg = new FireBoxCfg();
            this.stPhysicalPointBuyCfg = new PhysicalPointBuyCfg();
            this.stDriftWorldCfg = new DriftWorldCfg();
            this.stDriftNobleCfg = new DriftNobleCfg();
            this.stDriftCarCommonCfgForClient = new DriftCarCommonCfgForClient();
        }
        
        /// <summary>
        /// Performs no initialization and always returns TDR_NO_ERROR. It does not reset any
        /// member, so calling it on an instance that was already unpacked leaves that data as it
        /// was.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        /// <summary>
        /// Appends this record to destBuf and returns the first error met. Bytes already written
        /// before a failure stay in destBuf, because nothing here rewinds it. This method writes no
        /// version marker or field tags, only the flag bytes, so the reader has to call unpack with
        /// the same effective cutVer to parse the bytes at the right boundaries.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            // Normalizes cutVer before any check. Example: 0 becomes 700, 900 becomes 700, and 400
            // stays 400 and then decides which pairs are written below. The reassigned value is
            // the one passed to every nested pack call.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            // Checked after clamping, so only a cutVer from 1 to 269 reaches this return. Example:
            // cutVer 100 returns TDR_ERR_CUTVER_TOO_SMALL and destBuf receives nothing.
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The result prompt leads the layout. If it fails, the method returns before any flag
            // byte is written.
            _error = this.stResultInfo.pack(ref destBuf, cutVer);
            if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return _error;
            }
            // The PVP flag byte is written whatever its value, so the reader always finds it right
            // after stResultInfo.
            _error = destBuf.writeUInt8(this.bNeedUpdatePVP);
            if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return _error;
            }
            // The test is for exactly 1. pack does not reject or normalize other flag values, and
            // unpack applies the same test to the byte it reads, so both sides agree on whether
            // stPVPCfg follows.
            if ((this.bNeedUpdatePVP == 1))
            {
                _error = this.stPVPCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // From here on every optional pair follows the same two steps: write the flag byte if
            // its version is reached, then write the block if its version is reached and the flag
            // is 1. Example at cutVer 303 with bNeedUpdateJewelMaterial = 1: one byte of value 1,
            // then the jewel-material block. With the flag at 0, only a single zero byte is
            // written.
            if ((VERSION_bNeedUpdateJewelMaterial <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateJewelMaterial);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // The block test reads the member's current value, not whether its byte was just
            // written. Because both constants are 303, the flag byte is always on the wire
            // whenever this block is.
            if (((VERSION_stJewelMaterialPriceCfg <= cutVer) 
                        && (this.bNeedUpdateJewelMaterial == 1)))
            {
                _error = this.stJewelMaterialPriceCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // Each pair is written fully, flag then block, before the next pair's flag. Reordering
            // these steps would shift every later byte relative to what unpack expects.
            if ((VERSION_bNeedUpdateVehicleDefSkill <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateVehicleDefSkill);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stVehicleSkillInfoArray <= cutVer) 
                        && (this.bNeedUpdateVehicleDefSkill == 1)))
            {
                _error = this.stVehicleSkillInfoArray.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateDFSkill <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateDFSkill);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stRacerDFSkillArray <= cutVer) 
                        && (this.bNeedUpdateDFSkill == 1)))
            {
                _error = this.stRacerDFSkillArray.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateNoble <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateNoble);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stNobleCfg <= cutVer) 
                        && (this.bNeedUpdateNoble == 1)))
            {
                _error = this.stNobleCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateSweep <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateSweep);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stSweepTicketCfg <= cutVer) 
                        && (this.bNeedUpdateSweep == 1)))
            {
                _error = this.stSweepTicketCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // At cutVer 303 to 311 this pair and every later one are skipped, so the stream ends
            // right after the sweep-ticket block. From 312 this flag byte is written whether or
            // not the block follows.
            if ((VERSION_bNeedUpdateJewelAttriPriceCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateJewelAttriPriceCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stJewelAttriPriceCfg <= cutVer) 
                        && (this.bNeedUpdateJewelAttriPriceCfg == 1)))
            {
                _error = this.stJewelAttriPriceCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateAccLoginTaskInfo <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateAccLoginTaskInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stAccLoginTaskInfo <= cutVer) 
                        && (this.bNeedUpdateAccLoginTaskInfo == 1)))
            {
                _error = this.stAccLoginTaskInfo.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateContinuedLoginAwardInfo <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateContinuedLoginAwardInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stContinuedLoginAwardInfo <= cutVer) 
                        && (this.bNeedUpdateContinuedLoginAwardInfo == 1)))
            {
                _error = this.stContinuedLoginAwardInfo.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // Example at cutVer 312 with bNeedUpdateGameModeInfo = 0 and
            // bNeedUpdateVehicleActivityInfo = 1: a zero byte, then a byte of 1, then the
            // vehicle-activity block, with no game-mode bytes in between.
            if ((VERSION_bNeedUpdateGameModeInfo <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateGameModeInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stGameModeInfo <= cutVer) 
                        && (this.bNeedUpdateGameModeInfo == 1)))
            {
                _error = this.stGameModeInfo.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateVehicleActivityInfo <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateVehicleActivityInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stVehicleActivityInfo <= cutVer) 
                        && (this.bNeedUpdateVehicleActivityInfo == 1)))
            {
                _error = this.stVehicleActivityInfo.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateRelayModeCfgInfo <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateRelayModeCfgInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stRelayModeCfgInfo <= cutVer) 
                        && (this.bNeedUpdateRelayModeCfgInfo == 1)))
            {
                _error = this.stRelayModeCfgInfo.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // Gated at 334. A stream cut between 312 and 333 leaves this byte out entirely, so a
            // reader using a different cutVer would take the next byte it finds as this flag.
            if ((VERSION_bNeedUpdateMonthAccLoginTaskInfo <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateMonthAccLoginTaskInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stMonthAccLoginTaskInfo <= cutVer) 
                        && (this.bNeedUpdateMonthAccLoginTaskInfo == 1)))
            {
                _error = this.stMonthAccLoginTaskInfo.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateGiftPackageInfo <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateGiftPackageInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stGiftPackageInfo <= cutVer) 
                        && (this.bNeedUpdateGiftPackageInfo == 1)))
            {
                _error = this.stGiftPackageInfo.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateVehicleExchangeInfo <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateVehicleExchangeInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stVehicleExchangeInfo <= cutVer) 
                        && (this.bNeedUpdateVehicleExchangeInfo == 1)))
            {
                _error = this.stVehicleExchangeInfo.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // Example: cutVer 336 writes flags through vehicle exchange and then stops the
            // optional section. cutVer 500 adds this guild flag, and the visible-flag pair follows
            // only from 505.
            if ((VERSION_bNeedUpdateGuildCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateGuildCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stGuildCfg <= cutVer) 
                        && (this.bNeedUpdateGuildCfg == 1)))
            {
                _error = this.stGuildCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateVisibleFlagCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateVisibleFlagCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stVisibleFlagCfg <= cutVer) 
                        && (this.bNeedUpdateVisibleFlagCfg == 1)))
            {
                _error = this.stVisibleFlagCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateTCarActiveCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateTCarActiveCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stTCarActiveCfg <= cutVer) 
                        && (this.bNeedUpdateTCarActiveCfg == 1)))
            {
                _error = this.stTCarActiveCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // This pair and the two after it share 563. For any cutVer from 540 to 562, all three
            // are left out together, while the 540 pair before them is still written.
            if ((VERSION_bNeedUpdateTCarPartCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateTCarPartCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stTCarPartCfg <= cutVer) 
                        && (this.bNeedUpdateTCarPartCfg == 1)))
            {
                _error = this.stTCarPartCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateFireComCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateFireComCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stFireComCfg <= cutVer) 
                        && (this.bNeedUpdateFireComCfg == 1)))
            {
                _error = this.stFireComCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateFireBoxCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateFireBoxCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stFireBoxCfg <= cutVer) 
                        && (this.bNeedUpdateFireBoxCfg == 1)))
            {
                _error = this.stFireBoxCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // Example: cutVer 604 writes this pair and stops, because the drift-world threshold is
            // 605. With cutVer 605 the drift-world flag byte follows directly after this pair.
            if ((VERSION_bNeedUpdatePhysicalPointBuyCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdatePhysicalPointBuyCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stPhysicalPointBuyCfg <= cutVer) 
                        && (this.bNeedUpdatePhysicalPointBuyCfg == 1)))
            {
                _error = this.stPhysicalPointBuyCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateDriftWorldCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateDriftWorldCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stDriftWorldCfg <= cutVer) 
                        && (this.bNeedUpdateDriftWorldCfg == 1)))
            {
                _error = this.stDriftWorldCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if ((VERSION_bNeedUpdateDriftNoble <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateDriftNoble);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stDriftNobleCfg <= cutVer) 
                        && (this.bNeedUpdateDriftNoble == 1)))
            {
                _error = this.stDriftNobleCfg.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // The flag byte is tested against the constant named for the flag, and the block
            // against the constant named for the block; both are 634.
            if ((VERSION_bNeedUpdateDriftCarCommonCfg <= cutVer))
            {
                _error = destBuf.writeUInt8(this.bNeedUpdateDriftCarCommonCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            if (((VERSION_stDriftCarCommonCfgForClient <= cutVer) 
                        && (this.bNeedUpdateDriftCarCommonCfg == 1)))
            {
                _error = this.stDriftCarCommonCfgForClient.pack(ref destBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // Not tied to any flag: once cutVer reaches 693 these eight bytes are always appended,
            // even when the value is 0.
            if ((VERSION_ullDisableFlag <= cutVer))
            {
                _error = destBuf.writeUInt64(this.ullDisableFlag);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // Only a clamped cutVer of 700, which a cutVer of 0 also yields, emits this final
            // field.
            if ((VERSION_ullValidLanguageType <= cutVer))
            {
                _error = destBuf.writeUInt64(this.ullValidLanguageType);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // Reaching this line means every step above succeeded, so _error holds TDR_NO_ERROR.
            return _error;
        }
        
        /// <summary>
        /// Reads the fields in the same order pack writes them and fills this instance in place. A
        /// block whose flag is not 1 is not touched, so it keeps whatever the constructor or an
        /// earlier unpack left in it; callers should check the flags, not the blocks. On error the
        /// method returns at once: members read so far hold new values and later ones are
        /// unchanged.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            // Uses the same clamping as pack. The two must stay identical, or a stream written
            // with cutVer 0 would be read at a different effective version.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            // As in pack, a clamped cutVer below 270 returns before anything is read, and no
            // member of this instance changes.
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The prompt is read first because pack writes it first; a failure here leaves every
            // flag and block as it was before the call.
            _error = this.stResultInfo.unpack(ref srcBuf, cutVer);
            if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return _error;
            }
            // readUInt8 stores the byte directly into the member through ref, so bNeedUpdatePVP
            // reflects the stream even if the stPVPCfg read that follows fails.
            _error = srcBuf.readUInt8(ref this.bNeedUpdatePVP);
            if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
            {
                return _error;
            }
            // When the byte is anything other than 1, stPVPCfg is neither read nor cleared and
            // keeps its previous contents.
            if ((this.bNeedUpdatePVP == 1))
            {
                _error = this.stPVPCfg.unpack(ref srcBuf, cutVer);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            // For a stream older than 303, no byte is read and the flag is forced to 0. A value
            // left over from an earlier read therefore cannot make the next step read a block that
            // is not in the stream.
            if ((VERSION_bNeedUpdateJewelMaterial <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateJewelMaterial);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateJewelMaterial = 0;
            }
            // The block is read only when its version is reached and the flag just read is 1.
            // Example at cutVer 303: a flag byte of 1 is followed by reading the jewel-material
            // block; a flag byte of 0 moves straight on to the next flag.
            if ((VERSION_stJewelMaterialPriceCfg <= cutVer))
            {
                if ((this.bNeedUpdateJewelMaterial == 1))
                {
                    _error = this.stJewelMaterialPriceCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateJewelMaterial == 1))
                {
                    _error = this.stJewelMaterialPriceCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // Each later pair repeats the same read-or-zero, then read-if-1 pattern, so the number
            // of bytes consumed depends both on cutVer and on the flag values found in the stream.
            if ((VERSION_bNeedUpdateVehicleDefSkill <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateVehicleDefSkill);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateVehicleDefSkill = 0;
            }
            if ((VERSION_stVehicleSkillInfoArray <= cutVer))
            {
                if ((this.bNeedUpdateVehicleDefSkill == 1))
                {
                    _error = this.stVehicleSkillInfoArray.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateVehicleDefSkill == 1))
                {
                    _error = this.stVehicleSkillInfoArray.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateDFSkill <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateDFSkill);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateDFSkill = 0;
            }
            if ((VERSION_stRacerDFSkillArray <= cutVer))
            {
                if ((this.bNeedUpdateDFSkill == 1))
                {
                    _error = this.stRacerDFSkillArray.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateDFSkill == 1))
                {
                    _error = this.stRacerDFSkillArray.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // Example at cutVer 303 with flag bytes 0, 0, 1, 1, 0 for the five 303 pairs: only the
            // DF skill block and the noble block are read, and the sweep-ticket block keeps its
            // previous contents.
            if ((VERSION_bNeedUpdateNoble <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateNoble);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateNoble = 0;
            }
            if ((VERSION_stNobleCfg <= cutVer))
            {
                if ((this.bNeedUpdateNoble == 1))
                {
                    _error = this.stNobleCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateNoble == 1))
                {
                    _error = this.stNobleCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateSweep <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateSweep);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateSweep = 0;
            }
            if ((VERSION_stSweepTicketCfg <= cutVer))
            {
                if ((this.bNeedUpdateSweep == 1))
                {
                    _error = this.stSweepTicketCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateSweep == 1))
                {
                    _error = this.stSweepTicketCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // At cutVer 303 to 311 this flag becomes 0 without reading a byte, and every pair from
            // here on gets the same treatment because all of their thresholds are at 312 or above.
            if ((VERSION_bNeedUpdateJewelAttriPriceCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateJewelAttriPriceCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateJewelAttriPriceCfg = 0;
            }
            if ((VERSION_stJewelAttriPriceCfg <= cutVer))
            {
                if ((this.bNeedUpdateJewelAttriPriceCfg == 1))
                {
                    _error = this.stJewelAttriPriceCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateJewelAttriPriceCfg == 1))
                {
                    _error = this.stJewelAttriPriceCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateAccLoginTaskInfo <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateAccLoginTaskInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateAccLoginTaskInfo = 0;
            }
            if ((VERSION_stAccLoginTaskInfo <= cutVer))
            {
                if ((this.bNeedUpdateAccLoginTaskInfo == 1))
                {
                    _error = this.stAccLoginTaskInfo.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateAccLoginTaskInfo == 1))
                {
                    _error = this.stAccLoginTaskInfo.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateContinuedLoginAwardInfo <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateContinuedLoginAwardInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateContinuedLoginAwardInfo = 0;
            }
            if ((VERSION_stContinuedLoginAwardInfo <= cutVer))
            {
                if ((this.bNeedUpdateContinuedLoginAwardInfo == 1))
                {
                    _error = this.stContinuedLoginAwardInfo.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateContinuedLoginAwardInfo == 1))
                {
                    _error = this.stContinuedLoginAwardInfo.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateGameModeInfo <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateGameModeInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateGameModeInfo = 0;
            }
            if ((VERSION_stGameModeInfo <= cutVer))
            {
                if ((this.bNeedUpdateGameModeInfo == 1))
                {
                    _error = this.stGameModeInfo.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateGameModeInfo == 1))
                {
                    _error = this.stGameModeInfo.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateVehicleActivityInfo <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateVehicleActivityInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateVehicleActivityInfo = 0;
            }
            if ((VERSION_stVehicleActivityInfo <= cutVer))
            {
                if ((this.bNeedUpdateVehicleActivityInfo == 1))
                {
                    _error = this.stVehicleActivityInfo.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateVehicleActivityInfo == 1))
                {
                    _error = this.stVehicleActivityInfo.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateRelayModeCfgInfo <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateRelayModeCfgInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateRelayModeCfgInfo = 0;
            }
            if ((VERSION_stRelayModeCfgInfo <= cutVer))
            {
                if ((this.bNeedUpdateRelayModeCfgInfo == 1))
                {
                    _error = this.stRelayModeCfgInfo.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateRelayModeCfgInfo == 1))
                {
                    _error = this.stRelayModeCfgInfo.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // At cutVer 333 or below no byte is consumed here, bNeedUpdateMonthAccLoginTaskInfo
            // becomes 0, and stMonthAccLoginTaskInfo keeps what it held.
            if ((VERSION_bNeedUpdateMonthAccLoginTaskInfo <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateMonthAccLoginTaskInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateMonthAccLoginTaskInfo = 0;
            }
            if ((VERSION_stMonthAccLoginTaskInfo <= cutVer))
            {
                if ((this.bNeedUpdateMonthAccLoginTaskInfo == 1))
                {
                    _error = this.stMonthAccLoginTaskInfo.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateMonthAccLoginTaskInfo == 1))
                {
                    _error = this.stMonthAccLoginTaskInfo.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateGiftPackageInfo <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateGiftPackageInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateGiftPackageInfo = 0;
            }
            if ((VERSION_stGiftPackageInfo <= cutVer))
            {
                if ((this.bNeedUpdateGiftPackageInfo == 1))
                {
                    _error = this.stGiftPackageInfo.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateGiftPackageInfo == 1))
                {
                    _error = this.stGiftPackageInfo.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateVehicleExchangeInfo <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateVehicleExchangeInfo);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateVehicleExchangeInfo = 0;
            }
            if ((VERSION_stVehicleExchangeInfo <= cutVer))
            {
                if ((this.bNeedUpdateVehicleExchangeInfo == 1))
                {
                    _error = this.stVehicleExchangeInfo.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateVehicleExchangeInfo == 1))
                {
                    _error = this.stVehicleExchangeInfo.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // Example: reading at cutVer 499 zeroes this flag and the visible-flag one without
            // consuming bytes. Reading at 500 consumes one byte here, plus the guild block if that
            // byte is 1.
            if ((VERSION_bNeedUpdateGuildCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateGuildCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateGuildCfg = 0;
            }
            if ((VERSION_stGuildCfg <= cutVer))
            {
                if ((this.bNeedUpdateGuildCfg == 1))
                {
                    _error = this.stGuildCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateGuildCfg == 1))
                {
                    _error = this.stGuildCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateVisibleFlagCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateVisibleFlagCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateVisibleFlagCfg = 0;
            }
            if ((VERSION_stVisibleFlagCfg <= cutVer))
            {
                if ((this.bNeedUpdateVisibleFlagCfg == 1))
                {
                    _error = this.stVisibleFlagCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateVisibleFlagCfg == 1))
                {
                    _error = this.stVisibleFlagCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateTCarActiveCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateTCarActiveCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateTCarActiveCfg = 0;
            }
            if ((VERSION_stTCarActiveCfg <= cutVer))
            {
                if ((this.bNeedUpdateTCarActiveCfg == 1))
                {
                    _error = this.stTCarActiveCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateTCarActiveCfg == 1))
                {
                    _error = this.stTCarActiveCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // Shares 563 with the two pairs after it, so at cutVer 540 to 562 all three flags are
            // zeroed together while the 540 pair before them is still read.
            if ((VERSION_bNeedUpdateTCarPartCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateTCarPartCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateTCarPartCfg = 0;
            }
            if ((VERSION_stTCarPartCfg <= cutVer))
            {
                if ((this.bNeedUpdateTCarPartCfg == 1))
                {
                    _error = this.stTCarPartCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateTCarPartCfg == 1))
                {
                    _error = this.stTCarPartCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateFireComCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateFireComCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateFireComCfg = 0;
            }
            if ((VERSION_stFireComCfg <= cutVer))
            {
                if ((this.bNeedUpdateFireComCfg == 1))
                {
                    _error = this.stFireComCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateFireComCfg == 1))
                {
                    _error = this.stFireComCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateFireBoxCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateFireBoxCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateFireBoxCfg = 0;
            }
            if ((VERSION_stFireBoxCfg <= cutVer))
            {
                if ((this.bNeedUpdateFireBoxCfg == 1))
                {
                    _error = this.stFireBoxCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateFireBoxCfg == 1))
                {
                    _error = this.stFireBoxCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdatePhysicalPointBuyCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdatePhysicalPointBuyCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdatePhysicalPointBuyCfg = 0;
            }
            if ((VERSION_stPhysicalPointBuyCfg <= cutVer))
            {
                if ((this.bNeedUpdatePhysicalPointBuyCfg == 1))
                {
                    _error = this.stPhysicalPointBuyCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdatePhysicalPointBuyCfg == 1))
                {
                    _error = this.stPhysicalPointBuyCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // With cutVer 604 only the physical-point pair above is read from the stream; this
            // flag and every later one up to the drift car common pair is set to 0.
            if ((VERSION_bNeedUpdateDriftWorldCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateDriftWorldCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateDriftWorldCfg = 0;
            }
            if ((VERSION_stDriftWorldCfg <= cutVer))
            {
                if ((this.bNeedUpdateDriftWorldCfg == 1))
                {
                    _error = this.stDriftWorldCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateDriftWorldCfg == 1))
                {
                    _error = this.stDriftWorldCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            if ((VERSION_bNeedUpdateDriftNoble <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateDriftNoble);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateDriftNoble = 0;
            }
            if ((VERSION_stDriftNobleCfg <= cutVer))
            {
                if ((this.bNeedUpdateDriftNoble == 1))
                {
                    _error = this.stDriftNobleCfg.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateDriftNoble == 1))
                {
                    _error = this.stDriftNobleCfg.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // As in pack, the flag member and the block member have different names but are linked
            // by two constants of equal value, 634.
            if ((VERSION_bNeedUpdateDriftCarCommonCfg <= cutVer))
            {
                _error = srcBuf.readUInt8(ref this.bNeedUpdateDriftCarCommonCfg);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.bNeedUpdateDriftCarCommonCfg = 0;
            }
            if ((VERSION_stDriftCarCommonCfgForClient <= cutVer))
            {
                if ((this.bNeedUpdateDriftCarCommonCfg == 1))
                {
                    _error = this.stDriftCarCommonCfgForClient.unpack(ref srcBuf, cutVer);
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            else
            {
                if ((this.bNeedUpdateDriftCarCommonCfg == 1))
                {
                    _error = this.stDriftCarCommonCfgForClient.construct();
                    if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                    {
                        return _error;
                    }
                }
            }
            // Set to 0 when cutVer is below 693, so a record read from an older stream has no bits
            // set instead of a value left from an earlier read.
            if ((VERSION_ullDisableFlag <= cutVer))
            {
                _error = srcBuf.readUInt64(ref this.ullDisableFlag);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.ullDisableFlag = 0;
            }
            // Read only at the full version 700; at any lower accepted cutVer this field is set to
            // 0. This read is the last one, so a record packed at 700 is consumed up to its final
            // byte.
            if ((VERSION_ullValidLanguageType <= cutVer))
            {
                _error = srcBuf.readUInt64(ref this.ullValidLanguageType);
                if ((_error != TdrError.ErrorType.TDR_NO_ERROR))
                {
                    return _error;
                }
            }
            else
            {
                this.ullValidLanguageType = 0;
            }
            // Reaching this line means every read above returned TDR_NO_ERROR.
            return _error;
        }
    }
}
