/*
 * Defines a response record: a nested result object followed by six scalar fields, copied to or
 * from a TDR buffer. Pack and unpack resolve the cut version, encode or decode the nested object
 * with it, and then move the scalars in one fixed order. They return the first error they meet.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResUpgradeWeaponPara
	{
		/// <summary>
		/// Both bounds are 75, so only a cut version resolving to 75 is accepted.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 75;
		public static readonly UInt32 CURRVERSION = 75;
 
		public PromptInfo stResultInfo;
		public UInt32	dwWeaponID;
		public byte	bCurLevel;
		public UInt32	dwConsumedGold;
		public UInt32	dwCurGold;
		public UInt32	dwConsumedTrophy;
		public UInt32	dwCurTrophy;
 
		public CSResUpgradeWeaponPara()
		{
	                 // The nested object is allocated here because both pack and unpack call into
	                 // it unconditionally.
	                 stResultInfo = new PromptInfo();
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
 
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// For example, 0 or 90 become 75, while 60 stays 60 and is rejected as too small.
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The nested object comes first on the wire, ahead of every scalar field.
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwWeaponID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// A single byte, written between two four-byte fields. The reader must match this
			// width and position exactly.
			iRet = destBuf.writeUInt8(bCurLevel);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// The four money fields alternate between consumed and current amounts, gold then
			// trophy, and unpack reads them back in the same sequence.
			iRet = destBuf.writeUInt32(dwConsumedGold);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwCurGold);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwConsumedTrophy);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwCurTrophy);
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
			
			// If the nested object fails, no scalar field is read, and all of them keep their
			// earlier values.
			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwWeaponID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// Reading this field as a wider integer would shift every field that follows.
			iRet = srcBuf.readUInt8(ref bCurLevel);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwConsumedGold);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwCurGold);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwConsumedTrophy);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwCurTrophy);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
 
			return iRet;
		}
	}
}
