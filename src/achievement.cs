/*
 * Serializes achievement records to and from TDR buffers. AchievementInfo writes and reads three
 * fixed-width fields in a set order. AchievementArray writes a 16-bit count followed by that many
 * AchievementInfo records, passing its cutVer down to each one. pack and unpack must mirror each
 * other field for field, because nothing on the wire marks where a field starts. Every method
 * stops at the first non-success code the buffer returns and hands that code back.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	/// <summary>
	/// One record: wID, bLevel and dwValue, sent as 16, 8 and 32 bits in that order.
	/// </summary>
	public class AchievementInfo
	{
		public ushort wID;
		public byte bLevel;
		public uint dwValue;

	    public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public AchievementInfo()
		{
		}

		public TdrError.ErrorType construct ( )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or above CURRVERSION becomes CURRVERSION; since both limits are 1,
			// every input ends up as 1 here.
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// This field order must match unpack exactly, or a reader would assign bytes to the
			// wrong fields.
			iRet = destBuf.writeUInt16(this.wID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(this.bLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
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
			// A failed read returns at once, so earlier fields are already updated while later
			// ones keep their prior values.
			iRet = srcBuf.readUInt16(ref this.wID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref this.bLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			return iRet;
		}
	}

	public class AchievementArray
	{
		public ushort wNum;
		public AchievementInfo[] astInfo;

	    public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public AchievementArray()
		{
			// All 13 slots are filled up front so unpack can decode straight into astInfo[i]; 13
			// is also the largest count pack and unpack accept.
			this.astInfo = new AchievementInfo[13];
			for( int i = 0; i < 13; ++i ) {
				this.astInfo[i] = new AchievementInfo();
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
			iRet = destBuf.writeUInt16(this.wNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			// A count above 13 returns TDR_ERR_REFER_SURPASS_COUNT; otherwise only the first wNum
			// slots are sent, and a count of 0 sends just the count.
			if((int)this.wNum > 13){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < this.wNum; ++i ) {
				iRet = this.astInfo[i].pack(ref destBuf, cutVer);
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
			iRet = srcBuf.readUInt16(ref this.wNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			// The count is checked before any element is read, so an oversized count touches no
			// entry; slots at or past wNum keep whatever an earlier unpack left in them.
			if((int)this.wNum > 13){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < this.wNum; ++i ) {
				iRet = this.astInfo[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)				{
					return iRet;
				}
			}

			return iRet;
		}
	}

}
