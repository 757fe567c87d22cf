/*
 * Defines a request record and copies it to or from a TDR buffer in one fixed field order that
 * pack and unpack must keep identical. After resolving the cut version, both methods handle the
 * fixed-size fields, then a counted list of up to five nested items, then a counted list of up to
 * five 64-bit IDs. They stop at the first failing step. The constructor allocates both arrays
 * once, and unpack fills them in place.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqUpgradeJewelPara
	{
		/// <summary>
		/// Both bounds are 170, so only a cut version resolving to 170 passes.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 170;
 
		public UInt64	ullInstanceID;
		public UInt32	dwJewelID;
		public UInt32	dwPayGold;
		public UInt32	dwPayTrophy;
		public UInt32	dwJewelLvlVersion;
		public UInt32	dwExpMaterialVersion;
		/// <summary>
		/// Number of used entries in astExpMaterialArray. Pack and unpack reject any value above 5.
		/// </summary>
		public byte	bExpMaterialNum;
		public ItemValue[] astExpMaterialArray;
		/// <summary>
		/// Number of used entries in ExpJewelInstanceIDArray, also limited to 5.
		/// </summary>
		public byte	bJewelNum;
		public UInt64[]	ExpJewelInstanceIDArray;
 
		/// <summary>
		/// All five material slots receive objects so the loops never call into null. The ID array
		/// starts zeroed.
		/// </summary>
		public CSReqUpgradeJewelPara()
		{
	                 astExpMaterialArray = new ItemValue[5];
		    for( int i = 0; i < 5; ++i )
		    {
			    astExpMaterialArray[i] = new ItemValue();
		    }
	                                                ExpJewelInstanceIDArray = new UInt64[5];
		}

		/// <summary>
		/// Does no work and always reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
 
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// For example, a cut version of 0 or 300 becomes 170, while 120 is kept and rejected
			// by the next check.
			if (0 == cutVer || CURRVERSION < cutVer){
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer){
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			iRet = destBuf.writeUInt64(ullInstanceID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwJewelID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwPayGold);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwPayTrophy);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwJewelLvlVersion);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwExpMaterialVersion);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt8(bExpMaterialNum);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// This check follows the write of the count byte, so an over-large count leaves that
			// byte and all earlier fields in the buffer when the error is returned.
			if (5 < bExpMaterialNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		    // With a count of 3, slots 0 to 2 are packed and slots 3 and 4 are ignored.
		    for (int i = 0; i < bExpMaterialNum; ++i)
		    {
				// The nested item receives the resolved cut version and applies its own version
				// handling to it.
				iRet = astExpMaterialArray[i].pack(ref destBuf, cutVer);
				if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
					return iRet;
				}
	        }
			iRet = destBuf.writeUInt8(bJewelNum);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// The same limit guards the ID loop, for the same reason of keeping the index below
			// the array length.
			if (5 < bJewelNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		    for (int i = 0; i < bJewelNum; ++i)
		    {
			iRet = destBuf.writeUInt64(ExpJewelInstanceIDArray[i]);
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
			
			iRet = srcBuf.readUInt64(ref ullInstanceID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwJewelID);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwPayGold);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwPayTrophy);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwJewelLvlVersion);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref dwExpMaterialVersion);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref bExpMaterialNum);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// Rejecting the count before the loop keeps the indexes inside the five preallocated
			// slots. The field still holds the rejected value afterwards.
			if (5 < bExpMaterialNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		    for (int i = 0; i < bExpMaterialNum; ++i)
		    {
				// Existing slot objects are overwritten in place. Entries past the new count keep
				// data from earlier calls.
				iRet = astExpMaterialArray[i].unpack(ref srcBuf, cutVer);
				if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
					return iRet;
				}
	        }
			iRet = srcBuf.readUInt8(ref bJewelNum);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			if (5 < bJewelNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		    for (int i = 0; i < bJewelNum; ++i)
		    {
			// Each ID is read straight into its array element through the ref.
			iRet = srcBuf.readUInt64(ref ExpJewelInstanceIDArray[i]);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
	        }
 
			return iRet;
		}
	}
}
