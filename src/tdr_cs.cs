/*
 * Serializes jewel data in three nested levels. VehicleJewelInfoArray sends a 16-bit count of
 * VehicleJewelInfo entries. Each entry sends a vehicle ID, an 8-bit count and that many
 * JewelVisibleInfo records. Each record sends its fixed fields plus an attribute list that depends
 * on the version. Every level clamps cutVer into the range 204 to 223 and passes it down, so a
 * whole message shares one layout. Each count is checked against its fixed array size before any
 * element is processed.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	public class JewelVisibleInfo
	{
		public ulong ullInstanceID;
		public uint dwJewelID;
		public byte bJewelLvl;
		public byte bJewelQuality;
		public byte bJewelAttriNum;
		/// <summary>
		/// Holds up to 4 attribute bytes; only the first bJewelAttriNum of them go on the wire.
		/// </summary>
		public byte[] szJewelAttributeArray;

	    public static readonly uint BASEVERSION = 204;
		public static readonly uint CURRVERSION = 223;

		/// <summary>
		/// Fields tagged 223 are written and read only when the normalised cutVer is at least 223.
		/// </summary>
		public static readonly uint VERSION_bJewelAttriNum = 223;
		public static readonly uint VERSION_szJewelAttributeArray = 223;

		public JewelVisibleInfo()
		{
			this.szJewelAttributeArray = new byte[4];
		}

		public TdrError.ErrorType construct ( )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// For example, a cutVer of 210 stays 210 and sends only the first four fields. A
			// cutVer of 0 or 300 becomes 223 and also sends the attribute count and bytes. A
			// cutVer of 150 returns TDR_ERR_CUTVER_TOO_SMALL.
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt64(this.ullInstanceID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwJewelID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bJewelLvl);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bJewelQuality);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			if (VERSION_bJewelAttriNum <= cutVer)			{
				iRet = destBuf.writeUInt8(this.bJewelAttriNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)				{
					return iRet;
				}
			}

			// The attribute bytes have no length prefix of their own, so the reader relies on the
			// count written just before them. A count of 2 sends bytes [0] and [1]; a count of 5
			// is rejected because the array holds 4.
			if (VERSION_szJewelAttributeArray <= cutVer)			{

			if((int)this.bJewelAttriNum > 4){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < this.bJewelAttriNum; ++i ) {
				{
					iRet = destBuf.writeUInt8(this.szJewelAttributeArray[i]);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)					{
						return iRet;
					}
				}
			}
			}

			return iRet;
		}

		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt64(ref this.ullInstanceID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwJewelID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bJewelLvl);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bJewelQuality);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			if (VERSION_bJewelAttriNum <= cutVer)			{
				iRet = srcBuf.readUInt8(ref this.bJewelAttriNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)				{
					return iRet;
				}
			}
			else{
				// Below 223 the count is not in the stream, so it is reset to 0 instead of keeping
				// a value from an earlier unpack, and no attribute bytes are read.
				this.bJewelAttriNum = 0;
			}

			if (VERSION_szJewelAttributeArray <= cutVer)			{

			if((int)this.bJewelAttriNum > 4){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Reads exactly as many bytes as the count just decoded; bytes past that count keep
			// their earlier values.
			for( int i = 0; i < this.bJewelAttriNum; ++i ) {
				{
					iRet = srcBuf.readUInt8(ref this.szJewelAttributeArray[i]);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)					{
						return iRet;
					}
				}
			}
			}
			else{

			if((int)this.bJewelAttriNum > 4){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			}

			return iRet;
		}
	}

	public class VehicleJewelInfo
	{
		public uint dwVehicleID;
		/// <summary>
		/// Number of jewel records that follow, limited to the 4 preallocated slots.
		/// </summary>
		public byte bJewelVisibleInfoNum;
		public JewelVisibleInfo[] astJewelVisibleInfo;

	    public static readonly uint BASEVERSION = 204;
		public static readonly uint CURRVERSION = 223;

		public VehicleJewelInfo()
		{
			// Preallocates 4 records, each with its own 4-byte attribute array.
			this.astJewelVisibleInfo = new JewelVisibleInfo[4];
			for( int i = 0; i < 4; ++i ) {
				this.astJewelVisibleInfo[i] = new JewelVisibleInfo();
			}
		}

		public TdrError.ErrorType construct ( )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt32(this.dwVehicleID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bJewelVisibleInfoNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			// A count above 4 is rejected before any record is packed, which keeps the index
			// inside astJewelVisibleInfo.
			if((int)this.bJewelVisibleInfoNum > 4){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < this.bJewelVisibleInfoNum; ++i ) {
				// Each record gets the same normalised cutVer, so every record in an entry either
				// has the attribute fields or lacks them.
				iRet = this.astJewelVisibleInfo[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt32(ref this.dwVehicleID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bJewelVisibleInfoNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			if((int)this.bJewelVisibleInfoNum > 4){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < this.bJewelVisibleInfoNum; ++i ) {
				iRet = this.astJewelVisibleInfo[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)				{
					return iRet;
				}
			}

			return iRet;
		}
	}

	public class VehicleJewelInfoArray
	{
		public ushort wVehicleJewelNum;
		public VehicleJewelInfo[] astVehicleJewelInfo;

	    public static readonly uint BASEVERSION = 204;
		public static readonly uint CURRVERSION = 223;

		public VehicleJewelInfoArray()
		{
			// Each of the 160 entries builds 4 JewelVisibleInfo objects, so one new array holds
			// 640 jewel records before any data arrives.
			this.astVehicleJewelInfo = new VehicleJewelInfo[160];
			for( int i = 0; i < 160; ++i ) {
				this.astVehicleJewelInfo[i] = new VehicleJewelInfo();
			}
		}

		public TdrError.ErrorType construct ( )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt16(this.wVehicleJewelNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			// A count above 160 returns TDR_ERR_REFER_SURPASS_COUNT; a count of 0 sends only the
			// 16-bit count.
			if((int)this.wVehicleJewelNum > 160){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < this.wVehicleJewelNum; ++i ) {
				iRet = this.astVehicleJewelInfo[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt16(ref this.wVehicleJewelNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			if((int)this.wVehicleJewelNum > 160){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < this.wVehicleJewelNum; ++i ) {
				// Each entry is decoded with the same cutVer the array accepted; entries past
				// wVehicleJewelNum are left as they were.
				iRet = this.astVehicleJewelInfo[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)				{
					return iRet;
				}
			}

			return iRet;
		}
	}

}
