/*
 * Serializes gift records. GiftInfo holds four 32-bit fields that pack writes and unpack reads in
 * declared order. OwnGiftArray sends a 16-bit count, then that many GiftInfo records taken from a
 * fixed 50-slot array. Both types clamp cutVer the same way and pass it on unchanged to each
 * element. Every step stops at the first error the buffer reports and returns that code.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	public class GiftInfo
	{
		public uint dwGiftID;
		public uint dwTotalNum;
		public uint dwDailyNum;
		public uint dwLastUpdateTime;

	    public static readonly uint BASEVERSION = 333;
		public static readonly uint CURRVERSION = 333;

		public GiftInfo()
		{
		}

		/// <summary>
		/// construct changes no field and always returns TDR_NO_ERROR, so a new object keeps the
		/// language's zero defaults.
		/// </summary>
		public TdrError.ErrorType construct ( )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			return iRet;
		}

		public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Both limits are 333. A cutVer of 0, or anything above 333, becomes 333. A value from
			// 1 to 332 stays as it is and then fails the next check with TDR_ERR_CUTVER_TOO_SMALL;
			// for example, 100 is rejected.
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Each record is sent as four consecutive 32-bit values, 16 bytes in all, with no
			// version-gated fields.
			iRet = destBuf.writeUInt32(this.dwGiftID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwTotalNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwDailyNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwLastUpdateTime);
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
			// Reads in the same order pack writes; if a read fails partway, the fields already
			// read hold the new values.
			iRet = srcBuf.readUInt32(ref this.dwGiftID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwTotalNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwDailyNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwLastUpdateTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			return iRet;
		}
	}


	public class OwnGiftArray
	{
		public ushort wNum;
		public GiftInfo[] astInfo;

	    public static readonly uint BASEVERSION = 333;
		public static readonly uint CURRVERSION = 333;

		public OwnGiftArray()
		{
			// Preallocates all 50 records, so unpack never has to create objects and the count can
			// never index past a real slot.
			this.astInfo = new GiftInfo[50];
			for( int i = 0; i < 50; ++i ) {
				this.astInfo[i] = new GiftInfo();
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

			// For example, a wNum of 51 returns TDR_ERR_REFER_SURPASS_COUNT, while 3 sends
			// astInfo[0] through astInfo[2] and ignores the rest.
			if((int)this.wNum > 50){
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

			// Bounding the count before the loop keeps i below 50; entries past the new count keep
			// their earlier contents.
			if((int)this.wNum > 50){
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
