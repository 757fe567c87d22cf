/*
 * Defines a fixed-layout request record of three scalar fields and copies it to or from a TDR
 * buffer. Pack and unpack resolve the cut version, then handle the fields in the same order,
 * returning the first error the buffer reports.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqUpgradeWeaponPara
	{
		/// <summary>
		/// Both bounds are 75, so any cut version that resolves to something below 75 is refused.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 75;
		public static readonly UInt32 CURRVERSION = 75;
 
		public UInt32	dwWeaponID;
		public byte	bPayType;
		public UInt32	dwWeaponLvlVersion;
 
		public CSReqUpgradeWeaponPara()
		{
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
 
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cut version of 0, or one above 75, becomes 75. A value such as 40 is kept and then
			// fails the base check.
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = destBuf.writeUInt32(dwWeaponID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// The one-byte field sits between two four-byte fields, and unpack must read them in
			// exactly this order.
			iRet = destBuf.writeUInt8(bPayType);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwWeaponLvlVersion);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
 
			return iRet;
		}
	
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = srcBuf.readUInt32(ref dwWeaponID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref bPayType);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwWeaponLvlVersion);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
 
			return iRet;
		}
	}
}
