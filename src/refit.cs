/*
 * Serializes vehicle exchange and refit data. VehicleExchangeInfo writes and reads two 32-bit
 * fields. VehicleRefitArray sends a 16-bit count followed by that many VehicleRefit elements, held
 * in a 160-slot array. Each method first normalises cutVer, then stops at the first buffer error.
 * The array hands its normalised cutVer to every element's pack or unpack, so those calls see the
 * same version the array accepted.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	public class VehicleExchangeInfo
	{
		public uint dwVehicleID;
		public uint dwVehicleFragmentNum;

	    public static readonly uint BASEVERSION = 336;
		public static readonly uint CURRVERSION = 336;

		public VehicleExchangeInfo()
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
			// Both limits are 336: a cutVer of 0 or above 336 becomes 336, while 1 through 335
			// fail with TDR_ERR_CUTVER_TOO_SMALL.
			if (0 == cutVer || CURRVERSION < cutVer)			{
				cutVer = CURRVERSION; 
			}
			if (BASEVERSION > cutVer)			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The ID goes first and the fragment count second; unpack reads them back in the same
			// order.
			iRet = destBuf.writeUInt32(this.dwVehicleID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(this.dwVehicleFragmentNum);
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
			iRet = srcBuf.readUInt32(ref this.dwVehicleID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref this.dwVehicleFragmentNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			return iRet;
		}
	}

	public class VehicleRefitArray
	{
		public ushort wVehicleRefitNum;
		public VehicleRefit[] astVehicleRefit;

	    /// <summary>
	    /// This range is wider than the element types above. A cutVer of 50 stays 50, while 0 or
	    /// 200 becomes 170, and that value then reaches every VehicleRefit call.
	    /// </summary>
	    public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 170;

		public VehicleRefitArray()
		{
			// Builds 160 elements up front so unpack decodes into existing objects by index.
			this.astVehicleRefit = new VehicleRefit[160];
			for( int i = 0; i < 160; ++i ) {
				this.astVehicleRefit[i] = new VehicleRefit();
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
			iRet = destBuf.writeUInt16(this.wVehicleRefitNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			// A count above 160 returns TDR_ERR_REFER_SURPASS_COUNT before any element is packed.
			if((int)this.wVehicleRefitNum > 160){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < this.wVehicleRefitNum; ++i ) {
				iRet = this.astVehicleRefit[i].pack(ref destBuf, cutVer);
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
			iRet = srcBuf.readUInt16(ref this.wVehicleRefitNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)			{
				return iRet;
			}

			if((int)this.wVehicleRefitNum > 160){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Only the first wVehicleRefitNum elements are decoded; later slots keep earlier
			// contents.
			for( int i = 0; i < this.wVehicleRefitNum; ++i ) {
				iRet = this.astVehicleRefit[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)				{
					return iRet;
				}
			}

			return iRet;
		}
	}

}
