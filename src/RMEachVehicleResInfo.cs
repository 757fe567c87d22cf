/*
 * Packs and unpacks one vehicle's score entry as two 32-bit values, vehicle id then score, 8 bytes
 * with no version prefix. Its base and current versions are both 251, so the record is only valid
 * at cut version 251.
 */
namespace Protocol
{
	public class RMEachVehicleResInfo
	{
		public static readonly uint BASEVERSION = 251u;
		public static readonly uint CURRVERSION = 251u;
		public uint dwVehicleID;
		public uint dwScore;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// 0 or anything above 251 becomes 251, while 1 to 250 is kept and fails the next
			// check: for example cutVer 200 returns TDR_ERR_CUTVER_TOO_SMALL and writes nothing.
			if (cutVer == 0u || RMEachVehicleResInfo.CURRVERSION < cutVer)
			{
				cutVer = RMEachVehicleResInfo.CURRVERSION;
			}
			if (RMEachVehicleResInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			result = destBuf.writeUInt32(this.dwVehicleID);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeUInt32(this.dwScore);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Same normalisation as pack, so a caller passing a cut version from 1 to 250 gets an
			// error before any byte is read.
			if (cutVer == 0u || RMEachVehicleResInfo.CURRVERSION < cutVer)
			{
				cutVer = RMEachVehicleResInfo.CURRVERSION;
			}
			if (RMEachVehicleResInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			result = srcBuf.readUInt32(ref this.dwVehicleID);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readUInt32(ref this.dwScore);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}
	}
}
