/*
 * Defines message parameter classes that each write their fields in a fixed order into a
 * TdrWriteBuf with pack and read them back in the same order from a TdrReadBuf with unpack. Both
 * methods first normalize the cut version: 0, or anything above CURRVERSION, becomes CURRVERSION,
 * and anything below BASEVERSION is rejected. Nested structures receive that same normalized
 * version, so the whole message tree is encoded against one version. Each variable-length array is
 * preceded by a one-byte or four-byte count, and a count above the preallocated capacity is
 * rejected. Fields tagged with a VERSION_ constant exist on the wire only when the cut version
 * reaches that constant.
 */
using Protocol;
using tsf4g_tdr_csharp;

//CSNtyRecvZippedMsgPara
namespace Protocol{
	/// <summary>
	/// Carries a raw byte payload whose valid length is held in dwMsgSize; only the first dwMsgSize
	/// bytes of szMsgData are encoded or filled.
	/// </summary>
	public class CSNtyRecvZippedMsgPara
	{
		public uint dwMsgSize;
		public byte[] szMsgData;
		public CSNtyRecvZippedMsgPara ()
		{
			// The fixed 262144-byte buffer is allocated once so unpack can fill it in place; pack
			// and unpack both refuse a dwMsgSize larger than this capacity.
			this.szMsgData = new byte[262144];
		}
		public static readonly uint BASEVERSION = 53;
		public static readonly uint CURRVERSION = 53;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// With BASEVERSION and CURRVERSION both 53, cutVer 0 or 60 is clamped to 53 and
			// passes, while any value from 1 to 52 fails with TDR_ERR_CUTVER_TOO_SMALL.
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The length goes out first so the reader knows how many payload bytes follow; for
			// example, size 3 produces a 4-byte length followed by 3 single bytes.
			iRet = destBuf.writeUInt32(this.dwMsgSize);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			if( (uint)262144 < this.dwMsgSize ){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Writes exactly dwMsgSize bytes, one call per byte, and stops at the first failing
			// write; a size of 0 emits only the length.
			for( int i = 0 ;i<this.dwMsgSize ;i++){
				iRet = destBuf.writeUInt8(this.szMsgData[i]);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// If a read fails partway, fields already read keep their new values and the rest keep
			// their old ones, because the object is filled in place.
			iRet = srcBuf.readUInt32(ref this.dwMsgSize);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			// Rejecting an oversized length before the loop keeps the index within the 262144-byte
			// array; bytes past the new length keep whatever an earlier unpack left there.
			if( (uint)262144 < this.dwMsgSize ){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0 ;i<this.dwMsgSize ;i++){
				iRet = srcBuf.readUInt8(ref this.szMsgData[i]);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}

			return iRet;
		}
    }
}

//CSReqRechargeEnergyPara
namespace Protocol{
	/// <summary>
	/// A request whose whole encoding is one placeholder byte at version 118.
	/// </summary>
	public class CSReqRechargeEnergyPara
	{
		public byte bDummy;
		public CSReqRechargeEnergyPara ()
		{
		}
		public static readonly uint BASEVERSION = 118;
		public static readonly uint CURRVERSION = 118;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The single byte is the entire wire form, so the packed message is always exactly one
			// byte long.
			iRet = destBuf.writeUInt8(this.bDummy);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref this.bDummy);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
    }
}

//CSResRechargeEnergyPara
namespace Protocol{
	/// <summary>
	/// The response pairs a nested PromptInfo result with a 32-bit energy value and a 64-bit
	/// next-charge time.
	/// </summary>
	public class CSResRechargeEnergyPara
	{
		public PromptInfo stResultInfo;
		public uint dwCurEnergy;
		public ulong ullNextChargeTime;
		public CSResRechargeEnergyPara ()
		{
			// The nested result object must exist before pack or unpack runs, because both call
			// into it unconditionally.
			this.stResultInfo = new PromptInfo();
		}
		public static readonly uint BASEVERSION = 118;
		public static readonly uint CURRVERSION = 118;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The normalized cutVer is handed down, so the nested PromptInfo encodes against the
			// same version as this message.
			iRet = stResultInfo.pack(ref destBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwCurEnergy);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			// The full layout is the PromptInfo encoding, then 4 bytes of energy, then 8 bytes of
			// time; unpack depends on that exact order.
			iRet = destBuf.writeUInt64(this.ullNextChargeTime);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reading mirrors pack step for step; reordering either side would shift every later
			// field.
			iRet = stResultInfo.unpack(ref srcBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwCurEnergy);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref this.ullNextChargeTime);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
    }
}

//CSReqGetWareHouseInfoPara
namespace Protocol{
	/// <summary>
	/// A request carrying a single 32-bit version number, valid from version 179.
	/// </summary>
	public class CSReqGetWareHouseInfoPara
	{
		public uint dwVersion;
		public CSReqGetWareHouseInfoPara ()
		{
		}
		public static readonly uint BASEVERSION = 179;
		public static readonly uint CURRVERSION = 179;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The whole message is these four bytes.
			iRet = destBuf.writeUInt32(this.dwVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref this.dwVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
    }
}

//CSResGetWareHouseInfoPara
namespace Protocol{
	/// <summary>
	/// A response whose later fields were added in stages; the VERSION_ constants decide which of
	/// them a given cutVer puts on the wire.
	/// </summary>
	public class CSResGetWareHouseInfoPara
	{
		public PromptInfo stResultInfo;
		public uint dwCurVersion;
		public byte bNeedUpdate;
		public byte bWareHouseInfoNum;
		public STWareHouseOneLvlCfg[] astSTWareHouseOneLvlCfg;
		public uint dwWareHouseSize;
		public uint dwItemNumInWareHouse;
		public byte bPunchHoleCfgNum;
		public STPunchHoleCfgCfg[] astPunchHoleCfg;
		public ushort wJewelExpRatioAsExpMaterial;
		public CSResGetWareHouseInfoPara ()
		{
			this.stResultInfo = new PromptInfo();
			// Ten entries are created up front, and both count fields are capped at 10 so loops
			// index only preallocated objects.
			this.astSTWareHouseOneLvlCfg = new STWareHouseOneLvlCfg[10];
			for (int i = 0;i<10;i++ ) {
				this.astSTWareHouseOneLvlCfg[i] = new STWareHouseOneLvlCfg();
			}
			this.astPunchHoleCfg = new STPunchHoleCfgCfg[10];
			for (int i = 0;i<10;i++ ) {
				this.astPunchHoleCfg[i] = new STPunchHoleCfgCfg();
			}
		}
		public static readonly uint BASEVERSION = 179;
		/// <summary>
		/// Valid cut versions run from 179 to 217; fields join at 185, 204 and 217.
		/// </summary>
		public static readonly uint CURRVERSION = 217;
		public static readonly uint VERSION_dwWareHouseSize = 185;
		public static readonly uint VERSION_dwItemNumInWareHouse = 185;
		public static readonly uint VERSION_bPunchHoleCfgNum = 204;
		public static readonly uint VERSION_astPunchHoleCfg = 204;
		public static readonly uint VERSION_wJewelExpRatioAsExpMaterial = 217;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stResultInfo.pack(ref destBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwCurVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bNeedUpdate);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bWareHouseInfoNum);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			// The count is written before this check, and only counts from 0 to 10 go on to pack
			// entries.
			if( (uint)10 < this.bWareHouseInfoNum ){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0 ;i<this.bWareHouseInfoNum ;i++){
				iRet = this.astSTWareHouseOneLvlCfg[i].pack( ref destBuf,cutVer);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}
			// For example, cutVer 190 writes both 185-gated uint fields but omits the punch-hole
			// count, its array and the 16-bit ratio; cutVer 204 adds the punch-hole block, and 217
			// adds the ratio.
			if( CSResGetWareHouseInfoPara.VERSION_dwWareHouseSize <= cutVer ){
				iRet = destBuf.writeUInt32(this.dwWareHouseSize);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}
			if( CSResGetWareHouseInfoPara.VERSION_dwItemNumInWareHouse <= cutVer ){
				iRet = destBuf.writeUInt32(this.dwItemNumInWareHouse);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}
			if( CSResGetWareHouseInfoPara.VERSION_bPunchHoleCfgNum <= cutVer ){
				iRet = destBuf.writeUInt8(this.bPunchHoleCfgNum);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}
			// The count and the array share version 204, so either both are on the wire or neither
			// is, and the array length always matches the count written just before it.
			if( CSResGetWareHouseInfoPara.VERSION_astPunchHoleCfg <= cutVer ){
				if( (uint)10 < this.bPunchHoleCfgNum ){
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for( int i = 0 ;i<this.bPunchHoleCfgNum ;i++){
					iRet = this.astPunchHoleCfg[i].pack( ref destBuf,cutVer);
					if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
						return iRet;
					}
				}
			}
			// The 16-bit ratio is the last field and appears only at the current version 217.
			if( CSResGetWareHouseInfoPara.VERSION_wJewelExpRatioAsExpMaterial <= cutVer ){
			iRet = destBuf.writeUInt16(this.wJewelExpRatioAsExpMaterial);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
				}
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stResultInfo.unpack(ref srcBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwCurVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bNeedUpdate);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bWareHouseInfoNum);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			// This bound check comes before the loop, so a count from the wire above 10 cannot
			// index past the preallocated array.
			if( (uint)10 < this.bWareHouseInfoNum ){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0 ;i<this.bWareHouseInfoNum ;i++){
				iRet = this.astSTWareHouseOneLvlCfg[i].unpack( ref srcBuf,cutVer);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}
			// Below 185 the field is absent from the stream and is reset to 0, so a value left
			// over from an earlier unpack does not survive.
			if( CSResGetWareHouseInfoPara.VERSION_dwWareHouseSize <= cutVer ){
				iRet = srcBuf.readUInt32(ref this.dwWareHouseSize);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}else{
			this.dwWareHouseSize = 0;
			}
			if( CSResGetWareHouseInfoPara.VERSION_dwItemNumInWareHouse <= cutVer ){
				iRet = srcBuf.readUInt32(ref this.dwItemNumInWareHouse);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}else{
			this.dwItemNumInWareHouse = 0;
			}
			if( CSResGetWareHouseInfoPara.VERSION_bPunchHoleCfgNum <= cutVer ){
				iRet = srcBuf.readUInt8(ref this.bPunchHoleCfgNum);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}else{
			// Zeroing the count here means that, below version 204, the array branch below sees a
			// count of 0.
			this.bPunchHoleCfgNum = 0;
			}
			if( CSResGetWareHouseInfoPara.VERSION_astPunchHoleCfg <= cutVer ){
				if( (uint)10 < this.bPunchHoleCfgNum ){
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for( int i = 0 ;i<this.bPunchHoleCfgNum ;i++){
					iRet = this.astPunchHoleCfg[i].unpack( ref srcBuf,cutVer);
					if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
						return iRet;
					}
				}
			}else{
				// Because the count and the array share version 204, this branch runs only after
				// the count was set to 0, so the check passes and no construct call is made.
				if( (uint)10 < this.bPunchHoleCfgNum ){
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for( int i = 0 ;i<this.bPunchHoleCfgNum ;i++){
					iRet = this.astPunchHoleCfg[i].construct();
					if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
						return iRet;
					}
				}
			}
			if( CSResGetWareHouseInfoPara.VERSION_wJewelExpRatioAsExpMaterial <= cutVer ){
				iRet = srcBuf.readUInt16(ref this.wJewelExpRatioAsExpMaterial);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}else{
			// Below version 217 the ratio is reset to 0 rather than keeping a stale value.
			this.wJewelExpRatioAsExpMaterial = 0;
			}

			return iRet;
		}
    }
}

//CSReqGetJewelAttriPriceCfgPara
namespace Protocol{
	/// <summary>
	/// A request carrying a single 32-bit version number, valid only at version 191.
	/// </summary>
	public class CSReqGetJewelAttriPriceCfgPara
	{
		public uint dwVersion;
		public CSReqGetJewelAttriPriceCfgPara ()
		{
		}
		public static readonly uint BASEVERSION = 191;
		public static readonly uint CURRVERSION = 191;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt32(this.dwVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref this.dwVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
    }
}

//STJewelAttriPriceCfgData
namespace Protocol{
	/// <summary>
	/// Holds jewel attribute price data with no version-gated fields: version, update flag, a
	/// nested configuration, and up to four per-level entries.
	/// </summary>
	public class STJewelAttriPriceCfgData
	{
		public uint dwCurVersion;
		public byte bNeedUpdate;
		public STJewelAttriPriceCfg stJewelAttriPriceCfg;
		public byte bAttriNum;
		public STJewelLvlWithAttriNumCfg[] astJewelLvlWithAttriNumCfg;
		public STJewelAttriPriceCfgData ()
		{
			this.stJewelAttriPriceCfg = new STJewelAttriPriceCfg();
			// Four entries are preallocated, matching the cap of 4 that pack and unpack apply to
			// bAttriNum.
			this.astJewelLvlWithAttriNumCfg = new STJewelLvlWithAttriNumCfg[4];
			for (int i = 0;i<4;i++ ) {
				this.astJewelLvlWithAttriNumCfg[i] = new STJewelLvlWithAttriNumCfg();
			}
		}
		public static readonly uint BASEVERSION = 301;
		public static readonly uint CURRVERSION = 301;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt32(this.dwCurVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bNeedUpdate);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = stJewelAttriPriceCfg.pack(ref destBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bAttriNum);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			// A count of 5 or more fails here after the count byte has been written; counts 0 to 4
			// pack that many entries in order.
			if( (uint)4 < this.bAttriNum ){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0 ;i<this.bAttriNum ;i++){
				iRet = this.astJewelLvlWithAttriNumCfg[i].pack( ref destBuf,cutVer);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref this.dwCurVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bNeedUpdate);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			// The nested configuration is read between the flag byte and the count, matching
			// pack's order.
			iRet = stJewelAttriPriceCfg.unpack(ref srcBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bAttriNum);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			// Checking before the loop keeps a wire count above 4 from indexing outside the four
			// preallocated entries.
			if( (uint)4 < this.bAttriNum ){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0 ;i<this.bAttriNum ;i++){
				iRet = this.astJewelLvlWithAttriNumCfg[i].unpack( ref srcBuf,cutVer);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}

			return iRet;
		}
    }
}

//CSResGetJewelAttriPriceCfgPara
namespace Protocol{
	/// <summary>
	/// The same jewel data as the previous class, with a PromptInfo result in front and the count
	/// and array gated at version 194.
	/// </summary>
	public class CSResGetJewelAttriPriceCfgPara
	{
		public PromptInfo stResultInfo;
		public uint dwCurVersion;
		public byte bNeedUpdate;
		public STJewelAttriPriceCfg stJewelAttriPriceCfg;
		public byte bAttriNum;
		public STJewelLvlWithAttriNumCfg[] astJewelLvlWithAttriNumCfg;
		public CSResGetJewelAttriPriceCfgPara ()
		{
			this.stResultInfo = new PromptInfo();
			this.stJewelAttriPriceCfg = new STJewelAttriPriceCfg();
			this.astJewelLvlWithAttriNumCfg = new STJewelLvlWithAttriNumCfg[4];
			for (int i = 0;i<4;i++ ) {
				this.astJewelLvlWithAttriNumCfg[i] = new STJewelLvlWithAttriNumCfg();
			}
		}
		public static readonly uint BASEVERSION = 191;
		public static readonly uint CURRVERSION = 194;
		/// <summary>
		/// The count and array share version 194, so cutVer 191 to 193 ends the message right after
		/// the nested configuration.
		/// </summary>
		public static readonly uint VERSION_bAttriNum = 194;
		public static readonly uint VERSION_astJewelLvlWithAttriNumCfg = 194;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stResultInfo.pack(ref destBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwCurVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bNeedUpdate);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = stJewelAttriPriceCfg.pack(ref destBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			if( CSResGetJewelAttriPriceCfgPara.VERSION_bAttriNum <= cutVer ){
				iRet = destBuf.writeUInt8(this.bAttriNum);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}
			// With cutVer 194, a count of 2 writes the count byte and then entries 0 and 1; a
			// count above 4 fails with TDR_ERR_REFER_SURPASS_COUNT.
			if( CSResGetJewelAttriPriceCfgPara.VERSION_astJewelLvlWithAttriNumCfg <= cutVer ){
				if( (uint)4 < this.bAttriNum ){
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for( int i = 0 ;i<this.bAttriNum ;i++){
					iRet = this.astJewelLvlWithAttriNumCfg[i].pack( ref destBuf,cutVer);
					if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
						return iRet;
					}
				}
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = stResultInfo.unpack(ref srcBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwCurVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bNeedUpdate);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			iRet = stJewelAttriPriceCfg.unpack(ref srcBuf,cutVer);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}
			if( CSResGetJewelAttriPriceCfgPara.VERSION_bAttriNum <= cutVer ){
				iRet = srcBuf.readUInt8(ref this.bAttriNum);
				if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
					return iRet;
				}
			}else{
			// Below version 194 the count is reset to 0 so the array branch below sees no entries.
			this.bAttriNum = 0;
			}
			if( CSResGetJewelAttriPriceCfgPara.VERSION_astJewelLvlWithAttriNumCfg <= cutVer ){
				if( (uint)4 < this.bAttriNum ){
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for( int i = 0 ;i<this.bAttriNum ;i++){
					iRet = this.astJewelLvlWithAttriNumCfg[i].unpack( ref srcBuf,cutVer);
					if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
						return iRet;
					}
				}
			}else{
				// Reached only when cutVer is below 194, after the count was just set to 0, so the
				// check passes and the loop makes no construct calls.
				if( (uint)4 < this.bAttriNum ){
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for( int i = 0 ;i<this.bAttriNum ;i++){
					iRet = this.astJewelLvlWithAttriNumCfg[i].construct();
					if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
						return iRet;
					}
				}
			}

			return iRet;
		}
    }
}

//CSReqGetRelayModeCfgPara
namespace Protocol{
	/// <summary>
	/// A request carrying a single 32-bit version number, valid only at version 235.
	/// </summary>
	public class CSReqGetRelayModeCfgPara
	{
		public uint dwVersion;
		public CSReqGetRelayModeCfgPara ()
		{
		}
		public static readonly uint BASEVERSION = 235;
		public static readonly uint CURRVERSION = 235;
		public TdrError.ErrorType construct(){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The message body is this one four-byte value; unpack reads it back the same way.
			iRet = destBuf.writeUInt32(this.dwVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer){
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( cutVer == 0 || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if( BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref this.dwVersion);
			if( iRet != TdrError.ErrorType.TDR_NO_ERROR){
				return iRet;
			}

			return iRet;
		}
    }
}
