/*
 * Serialises a fixed record of two 32-bit values and one byte, in that order, with no optional
 * members.
 */
namespace Protocol {
	public class TaskIconInfo
	{
		public uint dwIconID;
		public uint dwIconType;
		public byte bIsSpecialIcon;


		public TaskIconInfo() {
		} // TaskIconInfo

		/// <summary>
		/// Both bounds are 644, so cut versions from 1 to 643 are rejected with
		/// TDR_ERR_CUTVER_TOO_SMALL, while 0 or anything above 644 becomes 644. For example, cutVer
		/// 600 fails and cutVer 700 packs normally.
		/// </summary>
		public static readonly uint BASEVERSION = 644; 
		public static readonly uint CURRVERSION = 644; 

		/// <summary>
		/// Leaves the fields unchanged and always reports success.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		} // construct()



		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (cutVer > CURRVERSION))
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = destBuf.writeUInt32(dwIconID);
			if (iRet != 0) {
				return iRet;
			}
			
			iRet = destBuf.writeUInt32(dwIconType);
			if (iRet != 0) {
				return iRet;
			}
			
			iRet = destBuf.writeUInt8(bIsSpecialIcon);
			if (iRet != 0) {
				return iRet;
			}
			
			return iRet;
		} // pack()


 
		/// <summary>
		/// Reads in the same order as pack; on an early error, the fields read so far are already
		/// overwritten.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (cutVer > CURRVERSION))
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt32(ref dwIconID);
			if (iRet != 0) {
				return iRet;
			}
			
			iRet = srcBuf.readUInt32(ref dwIconType);
			if (iRet != 0) {
				return iRet;
			}
			
			iRet = srcBuf.readUInt8(ref bIsSpecialIcon);
			if (iRet != 0) {
				return iRet;
			}
			
			return iRet;
		} // unpack()


	} // class TaskIconInfo
} // namespace Protocol
