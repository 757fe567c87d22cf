/*
 * Defines a request record and copies it to or from a TDR byte buffer, field by field in one fixed
 * order, so pack and unpack must list the same fields in the same sequence. Both methods first
 * settle the cut version and then stop at the first buffer error, returning that error code. Two
 * count bytes say how many entries of the two five-slot arrays go on the wire. The constructor
 * allocates those arrays once, and unpack fills them in place.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqAdvanceJewelPara
	{
		/// <summary>
		/// Both bounds are 170, so a cut version is accepted only if it resolves to 170.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 170;
		public static readonly UInt32 CURRVERSION = 170;
 
		public UInt64	ullInstanceID;
		public UInt32	dwJewelID;
		public UInt32	dwPayGold;
		public UInt32	dwPayTrophy;
		public UInt32	dwJewelParaVersion;
		/// <summary>
		/// Number of used entries in astAdvanceMaterialArray. It must not exceed 5, the array's
		/// fixed length.
		/// </summary>
		public byte	bAdvanceMaterialNum;
		public ItemValue[] astAdvanceMaterialArray;
		/// <summary>
		/// Number of used entries in ExpJewelInstanceIDArray, with the same limit of 5.
		/// </summary>
		public byte	bJewelNum;
		public UInt64[]	ExpJewelInstanceIDArray;
 
		/// <summary>
		/// Every material slot gets an object here, so the pack and unpack loops can call methods
		/// on any index below 5 without meeting null. The ID array starts as five zeros.
		/// </summary>
		public CSReqAdvanceJewelPara()
		{
	                 astAdvanceMaterialArray = new ItemValue[5];
		    for( int i = 0; i < 5; ++i )
		    {
			    astAdvanceMaterialArray[i] = new ItemValue();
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
			// A cut version of 0, or one above CURRVERSION, means "use the current layout". For
			// example, 0 or 500 become 170, while 100 is kept and then fails the base check.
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
			iRet = destBuf.writeUInt32(dwJewelParaVersion);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = destBuf.writeUInt8(bAdvanceMaterialNum);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// The count byte is already in the buffer when this check runs, so a count of 6
			// returns an error after part of the record has been written.
			if (5 < bAdvanceMaterialNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		    // Only the used entries are written. A count of 2 packs slots 0 and 1 and leaves the
		    // other three off the wire.
		    for (int i = 0; i < bAdvanceMaterialNum; ++i)
		    {
				// The resolved cut version is passed down, so each nested item is encoded with the
				// same version rule.
				iRet = astAdvanceMaterialArray[i].pack(ref destBuf, cutVer);
				if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
					return iRet;
				}
	        }
			iRet = destBuf.writeUInt8(bJewelNum);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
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
			iRet = srcBuf.readUInt32(ref dwJewelParaVersion);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			iRet = srcBuf.readUInt8(ref bAdvanceMaterialNum);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
			// The count is checked before the loop so that indexing stays inside the five slots.
			// On failure the field keeps the out-of-range count it just read.
			if (5 < bAdvanceMaterialNum){
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
		    for (int i = 0; i < bAdvanceMaterialNum; ++i)
		    {
				// Unpack writes into the existing slots. Slots at or beyond the new count keep
				// whatever an earlier call left there.
				iRet = astAdvanceMaterialArray[i].unpack(ref srcBuf, cutVer);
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
			// Reads through a ref into the array element, so each ID lands directly in its slot.
			iRet = srcBuf.readUInt64(ref ExpJewelInstanceIDArray[i]);
			if ( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
				return iRet;
			}
	        }
 
			return iRet;
		}
	}
}
