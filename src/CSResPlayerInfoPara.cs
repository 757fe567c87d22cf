/*
 * Serializes a player-info response to and from a TDR buffer as one flat sequence. The sequence
 * starts with the result info and an optional base-info block, then carries count-prefixed arrays
 * and scalars in declaration order. pack and unpack walk the fields in exactly the same order, so
 * a field moved in one must move in the other. A field with a VERSION_ constant is on the wire
 * only when the clamped cutVer has reached that value, and every nested pack or unpack receives
 * the same cutVer. The constructor fills each array slot with an object, and the unpack loops
 * write into those existing objects.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class CSResPlayerInfoPara {
	public PromptInfo stResultInfo;
	/// <summary>
	/// Presence marker for stPlayerBaseInfo: only the value 1 puts the struct on the wire, while 0
	/// or any other value leaves it out.
	/// </summary>
	public byte bHasBaseInfo;/* [0,1] */
	public PlayerBaseInfo stPlayerBaseInfo;
	/// <summary>
	/// Count of leading astItemInfo entries that are sent; pack and unpack reject anything above
	/// 700, the array length.
	/// </summary>
	public ushort wItemNum;/* [0,700] */
	public ItemDBInfo[] astItemInfo = new ItemDBInfo [700];
	public byte bHasGetTrophy;/* [0,1] */
	public byte bRacerInfoNum;/* [0,30] */
	public RacerInfo[] astRacerInfo = new RacerInfo [30];
	public byte bVipLevel;
	public int iVipDiscount;
	/// <summary>
	/// Tells how many of the five VipFreeItemID values follow it on the wire.
	/// </summary>
	public byte bVipFreeItemNum;/* [0,5] */
	public uint[] VipFreeItemID = new uint[5];
	public uint dwVipEndTime;
	public byte bWeaponInfoNum;/* [0,50] */
	public WeaponInfo[] astWeaponInfo = new WeaponInfo [50];
	public ushort wInstanceNum;/* [0,900] */
	public InstanceItemInfo[] astInstanceItemInfo = new InstanceItemInfo [900];
	public ushort wJewelNum;/* [0,600] */
	public JewelInfo[] astJewelInfo = new JewelInfo [600];
	public uint dwItemNumInWareHouse;
	public ushort wVehicleCombatNum;/* [0,160] */
	public VehicleCombatInfo[] astVehicleCombatInfo = new VehicleCombatInfo [160];
	public PlatBaseInfo stPlatBaseInfo;
	public ushort wTCarSkillRefitNum;/* [0,160] */
	public TCarSkillRefit[] astTCarSkillRefitArray = new TCarSkillRefit [160];
	public DriftCarInfoArray stDriftCarInfoArray;
	public byte bQQVipFlag;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// Highest version this type knows; pack and unpack replace a cutVer of 0, or one above it,
	/// with 700.
	/// </summary>
	public static readonly uint CURRVERSION = 700;
	/// <summary>
	/// Each VERSION_ value is the smallest cutVer at which that field is present. For example,
	/// cutVer 100 includes the VIP fields (7) and the weapon data (74), but not the instances (170)
	/// or anything later.
	/// </summary>
	public static readonly uint VERSION_bVipLevel = 7;
	public static readonly uint VERSION_iVipDiscount = 7;
	public static readonly uint VERSION_bVipFreeItemNum = 7;
	public static readonly uint VERSION_VipFreeItemID = 7;
	public static readonly uint VERSION_dwVipEndTime = 7;
	public static readonly uint VERSION_bWeaponInfoNum = 74;
	public static readonly uint VERSION_astWeaponInfo = 74;
	public static readonly uint VERSION_wInstanceNum = 170;
	public static readonly uint VERSION_astInstanceItemInfo = 170;
	public static readonly uint VERSION_wJewelNum = 170;
	public static readonly uint VERSION_astJewelInfo = 170;
	public static readonly uint VERSION_dwItemNumInWareHouse = 185;
	public static readonly uint VERSION_wVehicleCombatNum = 236;
	public static readonly uint VERSION_astVehicleCombatInfo = 236;
	public static readonly uint VERSION_stPlatBaseInfo = 284;
	public static readonly uint VERSION_wTCarSkillRefitNum = 549;
	public static readonly uint VERSION_astTCarSkillRefitArray = 549;
	public static readonly uint VERSION_stDriftCarInfoArray = 610;
	public static readonly uint VERSION_bQQVipFlag = 685;
	/// <summary>
	/// Creates every nested struct and every array element up front, so pack and unpack can call
	/// methods on any index below a checked count without meeting null.
	/// </summary>
	public CSResPlayerInfoPara () {
		this.stResultInfo = new PromptInfo();
		this.stPlayerBaseInfo = new PlayerBaseInfo();
		for (int i0=0; i0 < 700;i0++ ) {
			this.astItemInfo[i0] = new ItemDBInfo();
		}
		for (int i0=0; i0 < 30;i0++ ) {
			this.astRacerInfo[i0] = new RacerInfo();
		}
		this.VipFreeItemID = new uint[5];
		for (int i0=0; i0 < 50;i0++ ) {
			this.astWeaponInfo[i0] = new WeaponInfo();
		}
		for (int i0=0; i0 < 900;i0++ ) {
			this.astInstanceItemInfo[i0] = new InstanceItemInfo();
		}
		for (int i0=0; i0 < 600;i0++ ) {
			this.astJewelInfo[i0] = new JewelInfo();
		}
		for (int i0=0; i0 < 160;i0++ ) {
			this.astVehicleCombatInfo[i0] = new VehicleCombatInfo();
		}
		this.stPlatBaseInfo = new PlatBaseInfo();
		for (int i0=0; i0 < 160;i0++ ) {
			this.astTCarSkillRefitArray[i0] = new TCarSkillRefit();
		}
		this.stDriftCarInfoArray = new DriftCarInfoArray();
	}
	/// <summary>
	/// Does no work and reports success.
	/// </summary>
	public TdrError.ErrorType construct() {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}
	/// <summary>
	/// Writes the fields in wire order, gating each one that has a VERSION_ constant. Returns the
	/// first non-success code from the buffer or from a nested pack. When that happens, the fields
	/// written before it stay in destBuf.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0 means the newest version, and a request newer than this type is cut down.
		// So cutVer 1000 becomes 700, while 300 stays 300.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION> cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = this.stResultInfo.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = destBuf.writeUInt8(this.bHasBaseInfo);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		// Only exactly 1 adds the base-info block; unpack tests the same value, so the reader
		// expects the block just when the writer wrote it.
		if( 1 == this.bHasBaseInfo ) {
			iRet = this.stPlayerBaseInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		iRet = destBuf.writeUInt16(this.wItemNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		// wItemNum can hold values up to 65535, but astItemInfo has 700 slots, so a larger count
		// ends the call with TDR_ERR_REFER_SURPASS_COUNT instead of indexing past the array.
		if (700 < this.wItemNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i0=0; i0 < this.wItemNum;i0++) {
			iRet = this.astItemInfo[i0].pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		iRet = destBuf.writeUInt8(this.bHasGetTrophy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = destBuf.writeUInt8(this.bRacerInfoNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		if (30 < this.bRacerInfoNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i0=0; i0 < this.bRacerInfoNum;i0++) {
			iRet = this.astRacerInfo[i0].pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		// From here on, each field is written only if cutVer has reached its VERSION_ value. With
		// cutVer 100, the VIP fields and the weapon data are written and nothing after them.
		if( VERSION_bVipLevel <= cutVer) {
			iRet = destBuf.writeUInt8(this.bVipLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if( VERSION_iVipDiscount <= cutVer) {
			iRet = destBuf.writeInt32(this.iVipDiscount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if( VERSION_bVipFreeItemNum <= cutVer) {
			iRet = destBuf.writeUInt8(this.bVipFreeItemNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		// The free-item IDs follow their count directly, and the bound of 5 matches the length of
		// VipFreeItemID.
		if ( VERSION_VipFreeItemID <= cutVer) {
			if (5 < this.bVipFreeItemNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.bVipFreeItemNum;i0++) {
				iRet = destBuf.writeUInt32(this.VipFreeItemID[i0]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if( VERSION_dwVipEndTime <= cutVer) {
			iRet = destBuf.writeUInt32(this.dwVipEndTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if( VERSION_bWeaponInfoNum <= cutVer) {
			iRet = destBuf.writeUInt8(this.bWeaponInfoNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if ( VERSION_astWeaponInfo <= cutVer) {
			if (50 < this.bWeaponInfoNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.bWeaponInfoNum;i0++) {
				iRet = this.astWeaponInfo[i0].pack(ref destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if( VERSION_wInstanceNum <= cutVer) {
			iRet = destBuf.writeUInt16(this.wInstanceNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if ( VERSION_astInstanceItemInfo <= cutVer) {
			if (900 < this.wInstanceNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wInstanceNum;i0++) {
				iRet = this.astInstanceItemInfo[i0].pack(ref destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if( VERSION_wJewelNum <= cutVer) {
			iRet = destBuf.writeUInt16(this.wJewelNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if ( VERSION_astJewelInfo <= cutVer) {
			if (600 < this.wJewelNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wJewelNum;i0++) {
				iRet = this.astJewelInfo[i0].pack(ref destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if( VERSION_dwItemNumInWareHouse <= cutVer) {
			iRet = destBuf.writeUInt32(this.dwItemNumInWareHouse);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if( VERSION_wVehicleCombatNum <= cutVer) {
			iRet = destBuf.writeUInt16(this.wVehicleCombatNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if ( VERSION_astVehicleCombatInfo <= cutVer) {
			if (160 < this.wVehicleCombatNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wVehicleCombatNum;i0++) {
				iRet = this.astVehicleCombatInfo[i0].pack(ref destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		// Whole nested struct with no count before it, present only from cutVer 284;
		// stDriftCarInfoArray below follows the same pattern from 610.
		if ( VERSION_stPlatBaseInfo <= cutVer) {
			iRet = this.stPlatBaseInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if( VERSION_wTCarSkillRefitNum <= cutVer) {
			iRet = destBuf.writeUInt16(this.wTCarSkillRefitNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if ( VERSION_astTCarSkillRefitArray <= cutVer) {
			if (160 < this.wTCarSkillRefitNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wTCarSkillRefitNum;i0++) {
				iRet = this.astTCarSkillRefitArray[i0].pack(ref destBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if ( VERSION_stDriftCarInfoArray <= cutVer) {
			iRet = this.stDriftCarInfoArray.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if( VERSION_bQQVipFlag <= cutVer) {
			iRet = destBuf.writeUInt8(this.bQQVipFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		return iRet;
	}
	/// <summary>
	/// Reads the same sequence that pack writes. For a field whose version exceeds cutVer, nothing
	/// is read: scalars and counts are set to 0, and nested structs have construct() called on
	/// them. Array slots at or past a count keep whatever they held before this call.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION> cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref this.bHasBaseInfo);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		// bHasBaseInfo comes from the stream, so any value other than 1 leaves stPlayerBaseInfo
		// holding its contents from before this call.
		if( 1 == this.bHasBaseInfo ) {
			iRet = this.stPlayerBaseInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		iRet = srcBuf.readUInt16(ref this.wItemNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		// Checked after the count is read and before the loop, so a stream that claims more than
		// 700 items fails without indexing past astItemInfo.
		if (700 < this.wItemNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i0=0; i0 < this.wItemNum;i0++) {
			iRet = this.astItemInfo[i0].unpack(ref srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		iRet = srcBuf.readUInt8(ref this.bHasGetTrophy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref this.bRacerInfoNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		if (30 < this.bRacerInfoNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for (int i0=0; i0 < this.bRacerInfoNum;i0++) {
			iRet = this.astRacerInfo[i0].unpack(ref srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		// For an older cutVer the field is absent from the stream, so it is set to 0 rather than
		// kept from an earlier unpack.
		if( VERSION_bVipLevel <= cutVer){
			iRet = srcBuf.readUInt8(ref this.bVipLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.bVipLevel = 0;
		}
		if( VERSION_iVipDiscount <= cutVer){
			iRet = srcBuf.readInt32(ref this.iVipDiscount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.iVipDiscount = 0;
		}
		if( VERSION_bVipFreeItemNum <= cutVer){
			iRet = srcBuf.readUInt8(ref this.bVipFreeItemNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.bVipFreeItemNum = 0;
		}
		if ( VERSION_VipFreeItemID <= cutVer){
			if (5 < this.bVipFreeItemNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.bVipFreeItemNum;i0++) {
				iRet = srcBuf.readUInt32(ref this.VipFreeItemID[i0]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		} else {
			if (5 < this.bVipFreeItemNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		}
		if( VERSION_dwVipEndTime <= cutVer){
			iRet = srcBuf.readUInt32(ref this.dwVipEndTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.dwVipEndTime = 0;
		}
		if( VERSION_bWeaponInfoNum <= cutVer){
			iRet = srcBuf.readUInt8(ref this.bWeaponInfoNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.bWeaponInfoNum = 0;
		}
		if ( VERSION_astWeaponInfo <= cutVer){
			if (50 < this.bWeaponInfoNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.bWeaponInfoNum;i0++) {
				iRet = this.astWeaponInfo[i0].unpack(ref srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		} else {
			// For a cutVer below 74, bWeaponInfoNum was just set to 0, so this check passes and
			// the loop calls construct() on no entries.
			if (50 < this.bWeaponInfoNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.bWeaponInfoNum;i0++) {
				iRet = this.astWeaponInfo[i0].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if( VERSION_wInstanceNum <= cutVer){
			iRet = srcBuf.readUInt16(ref this.wInstanceNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.wInstanceNum = 0;
		}
		if ( VERSION_astInstanceItemInfo <= cutVer){
			if (900 < this.wInstanceNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wInstanceNum;i0++) {
				iRet = this.astInstanceItemInfo[i0].unpack(ref srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		} else {
			if (900 < this.wInstanceNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wInstanceNum;i0++) {
				iRet = this.astInstanceItemInfo[i0].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if( VERSION_wJewelNum <= cutVer){
			iRet = srcBuf.readUInt16(ref this.wJewelNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.wJewelNum = 0;
		}
		if ( VERSION_astJewelInfo <= cutVer){
			if (600 < this.wJewelNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wJewelNum;i0++) {
				iRet = this.astJewelInfo[i0].unpack(ref srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		} else {
			if (600 < this.wJewelNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wJewelNum;i0++) {
				iRet = this.astJewelInfo[i0].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if( VERSION_dwItemNumInWareHouse <= cutVer){
			iRet = srcBuf.readUInt32(ref this.dwItemNumInWareHouse);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.dwItemNumInWareHouse = 0;
		}
		if( VERSION_wVehicleCombatNum <= cutVer){
			iRet = srcBuf.readUInt16(ref this.wVehicleCombatNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.wVehicleCombatNum = 0;
		}
		if ( VERSION_astVehicleCombatInfo <= cutVer){
			if (160 < this.wVehicleCombatNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wVehicleCombatNum;i0++) {
				iRet = this.astVehicleCombatInfo[i0].unpack(ref srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		} else {
			if (160 < this.wVehicleCombatNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wVehicleCombatNum;i0++) {
				iRet = this.astVehicleCombatInfo[i0].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		// Below cutVer 284 the stream holds no stPlatBaseInfo, so construct() is called on it in
		// place of a read.
		if ( VERSION_stPlatBaseInfo <= cutVer) {
			iRet = this.stPlatBaseInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		} else {
			iRet = this.stPlatBaseInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		if( VERSION_wTCarSkillRefitNum <= cutVer){
			iRet = srcBuf.readUInt16(ref this.wTCarSkillRefitNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.wTCarSkillRefitNum = 0;
		}
		if ( VERSION_astTCarSkillRefitArray <= cutVer){
			if (160 < this.wTCarSkillRefitNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wTCarSkillRefitNum;i0++) {
				iRet = this.astTCarSkillRefitArray[i0].unpack(ref srcBuf,cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		} else {
			if (160 < this.wTCarSkillRefitNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i0=0; i0 < this.wTCarSkillRefitNum;i0++) {
				iRet = this.astTCarSkillRefitArray[i0].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
					return iRet;
				}
			}
		}
		if ( VERSION_stDriftCarInfoArray <= cutVer) {
			iRet = this.stDriftCarInfoArray.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		} else {
			iRet = this.stDriftCarInfoArray.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}
		// Last field; it is read only when cutVer is 685 or higher, which includes the default of
		// 700.
		if( VERSION_bQQVipFlag <= cutVer){
			iRet = srcBuf.readUInt8(ref this.bQQVipFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
		}else{
			this.bQQVipFlag = 0;
		}
		// Every error path returns early, so reaching here means iRet holds TDR_NO_ERROR.
		return iRet;
	}
}
}
