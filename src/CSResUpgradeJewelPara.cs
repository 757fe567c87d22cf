/*
 * Defines a response record made of four nested objects and an optional trailing 32-bit value,
 * copied to or from a TDR buffer. Once the cut version is resolved, each nested object handles
 * itself in a fixed order. The trailing field is included only when that version is high enough.
 * Any error stops the sequence and is returned.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResUpgradeJewelPara
	{
		public static readonly UInt32 BASEVERSION = 170;
		/// <summary>
		/// CURRVERSION is 203 but BASEVERSION is 170, so cut versions from 170 to 202 give an older
		/// layout without the trailing field.
		/// </summary>
		public static readonly UInt32 CURRVERSION = 203;
		/// <summary>
		/// The first version whose layout contains dwCurCombatValue.
		/// </summary>
		public static readonly UInt32 VERSION_dwCurCombatValue = 203;
 
		public PromptInfo stResultInfo;
		public JewelInfo stCurJewelInfo;
		public MoneyUseInfoArray stMoneyUseInfoArray;
		public ItemUseInfoArray stItemUseInfoArray;
		public UInt32	dwCurCombatValue;
 
		public CSResUpgradeJewelPara()
		{
	                 // All four nested objects are created up front so that pack and unpack can
	                 // call them directly.
	                 stResultInfo = new PromptInfo();
	                 stCurJewelInfo = new JewelInfo();
	                 stMoneyUseInfoArray = new MoneyUseInfoArray();
	                 stItemUseInfoArray = new ItemUseInfoArray();
		}

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
 
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = stCurJewelInfo.pack(ref destBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = stItemUseInfoArray.pack(ref destBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// With a cut version of 180 the field is skipped. With 0 or 250 the version resolves
			// to 203 and the field is written.
			if (VERSION_dwCurCombatValue <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwCurCombatValue);
				if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
					return iRet;
				}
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
			
			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = stCurJewelInfo.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = stItemUseInfoArray.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			if (VERSION_dwCurCombatValue <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwCurCombatValue);
				if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
					return iRet;
				}
			}else{
				dwCurCombatValue = 0;
 
			}
			return iRet;
		}
	}
}
