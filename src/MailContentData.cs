/*
 * Holds one mail payload as a tagged union: a selector from 0 to 9 picks the single field that
 * matters, and construct, pack and unpack each branch on that same selector to touch only that
 * field. The selector is not stored here, so the caller must keep it and pass the same value to
 * all three calls. pack and unpack clamp the requested cut version and skip members newer than it,
 * so an older peer gets a shorter stream, while unpack fills a skipped member with constructed
 * defaults. Object members start null and are created lazily by construct or unpack for their
 * selector.
 */
namespace Protocol {
	public class MailContentData
	{
		/// <summary>
		/// Selector 0 payload, written and read as one byte with no version gate.
		/// </summary>
		public byte bTireData;
		public FriendChallengeResultInfo stFriendChallengeResult;
		public STSystemMsgInfo stSTSystemMsgInfo;
		public STStrangerMsgInfo stSTStrangerMsgInfo;
		public MatchResultInfo stMatchResultInfo;
		public PVPMatchMailInfo stPVPMatchMailInfo;
		/// <summary>
		/// Selector 6 payload, present on the wire only from cut version 118 onward.
		/// </summary>
		public byte bEnergyData;
		public MulMatchMailInfo stMulMatchMailInfo;
		public AddInGameFriendInfo stAddInGameFriendInfo;
		/// <summary>
		/// Selector 9 payload; it reuses the STSystemMsgInfo type of selector 2 but is a separate
		/// field gated at version 611.
		/// </summary>
		public STSystemMsgInfo stDriftWorldMailInfo;


		/// <summary>
		/// Every object member starts null, so pack returns TDR_ERR_ARG_IS_NULL for selectors 1 to
		/// 5 and 7 to 9 whenever the cut version includes them. This lasts until construct or
		/// unpack creates the member for that selector or the caller assigns one.
		/// </summary>
		public MailContentData() {
			stFriendChallengeResult = null;
			stSTSystemMsgInfo = null;
			stSTStrangerMsgInfo = null;
			stMatchResultInfo = null;
			stPVPMatchMailInfo = null;
			stMulMatchMailInfo = null;
			stAddInGameFriendInfo = null;
			stDriftWorldMailInfo = null;
		} // MailContentData

		public static readonly uint BASEVERSION = 1; 
		/// <summary>
		/// Newest layout this type knows; pack and unpack treat a cut version of 0, or any value
		/// above this one, as this value.
		/// </summary>
		public static readonly uint CURRVERSION = 687; 
		/// <summary>
		/// Each VERSION_ constant is the first cut version that carries that member. Below it, pack
		/// writes nothing for the selector and unpack substitutes defaults. For example, a cut
		/// version of 40 includes selector 4 (26) but not selector 5 (49).
		/// </summary>
		public static readonly uint VERSION_stMatchResultInfo = 26; 
		public static readonly uint VERSION_stPVPMatchMailInfo = 49; 
		public static readonly uint VERSION_bEnergyData = 118; 
		public static readonly uint VERSION_stMulMatchMailInfo = 278; 
		public static readonly uint VERSION_stAddInGameFriendInfo = 500; 
		public static readonly uint VERSION_stDriftWorldMailInfo = 611; 

		/// <summary>
		/// Resets only the member chosen by selector. Byte members become 0; object members are
		/// allocated if null and then asked to construct themselves, and their error is returned on
		/// failure. A selector outside 0 to 9 changes nothing and returns TDR_NO_ERROR.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct(long selector) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((selector == 0)){
				bTireData=0;
			}
			 else if ((selector == 1)){
				if (null == stFriendChallengeResult){ 
					stFriendChallengeResult = new FriendChallengeResultInfo(); 
				}
				
				iRet = stFriendChallengeResult.construct(); 
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 2)){
				if (null == stSTSystemMsgInfo){ 
					stSTSystemMsgInfo = new STSystemMsgInfo(); 
				}
				
				iRet = stSTSystemMsgInfo.construct(); 
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 3)){
				if (null == stSTStrangerMsgInfo){ 
					stSTStrangerMsgInfo = new STStrangerMsgInfo(); 
				}
				
				iRet = stSTStrangerMsgInfo.construct(); 
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 4)){
				if (null == stMatchResultInfo){ 
					stMatchResultInfo = new MatchResultInfo(); 
				}
				
				iRet = stMatchResultInfo.construct(); 
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 5)){
				if (null == stPVPMatchMailInfo){ 
					stPVPMatchMailInfo = new PVPMatchMailInfo(); 
				}
				
				iRet = stPVPMatchMailInfo.construct(); 
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 6)){
				bEnergyData=0;
			}
			 else if ((selector == 7)){
				if (null == stMulMatchMailInfo){ 
					stMulMatchMailInfo = new MulMatchMailInfo(); 
				}
				
				iRet = stMulMatchMailInfo.construct(); 
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 8)){
				if (null == stAddInGameFriendInfo){ 
					stAddInGameFriendInfo = new AddInGameFriendInfo(); 
				}
				
				iRet = stAddInGameFriendInfo.construct(); 
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 9)){
				// Same type as stSTSystemMsgInfo, but kept in its own field so selectors 2 and 9
				// do not share an object.
				if (null == stDriftWorldMailInfo){ 
					stDriftWorldMailInfo = new STSystemMsgInfo(); 
				}
				
				iRet = stDriftWorldMailInfo.construct(); 
				if (iRet != 0) {
					return iRet;
				}
				
			}
			
			return iRet;
		} // construct()


		/// <summary>
		/// Wraps a raw array. It rejects an empty array or a size larger than the array, then packs
		/// through a TdrWriteBuf limited to size bytes. Only on success does it copy the buffer
		/// back from getBeginPtr and the byte count into usedSize; on failure both ref arguments
		/// stay as passed.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer){
			if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.pack(selector, ref  destBuf, cutVer);
			if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(long selector, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			// Normalises the version: 0 or anything above 687 becomes 687, so a caller passing 0
			// gets the newest layout.
			if ((0 == cutVer) || (cutVer > CURRVERSION))
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Exactly one branch runs. A selector outside 0 to 9 writes nothing and still returns
			// TDR_NO_ERROR, so the caller gets an empty payload with no error.
			if ((selector == 0)){
				iRet = destBuf.writeUInt8(bTireData);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 1)){
				// pack never allocates; a missing member is an error rather than being written as
				// defaults.
				if (null == stFriendChallengeResult){
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				
				iRet = stFriendChallengeResult.pack(ref destBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 2)){
				if (null == stSTSystemMsgInfo){
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				
				iRet = stSTSystemMsgInfo.pack(ref destBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 3)){
				if (null == stSTStrangerMsgInfo){
					return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				
				iRet = stSTStrangerMsgInfo.pack(ref destBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 4)){
				// With a cutVer below 26 this selector adds zero bytes and the null check is
				// skipped, so packing for an older peer succeeds even when stMatchResultInfo is
				// null.
				if (VERSION_stMatchResultInfo <= cutVer){
					if (null == stMatchResultInfo){
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					
					iRet = stMatchResultInfo.pack(ref destBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}
				
			}
			 else if ((selector == 5)){
				if (VERSION_stPVPMatchMailInfo <= cutVer){
					if (null == stPVPMatchMailInfo){
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					
					iRet = stPVPMatchMailInfo.pack(ref destBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}
				
			}
			 else if ((selector == 6)){
				if (VERSION_bEnergyData <= cutVer){
					iRet = destBuf.writeUInt8(bEnergyData);
					if (iRet != 0) {
						return iRet;
					}
					
				}
				
			}
			 else if ((selector == 7)){
				if (VERSION_stMulMatchMailInfo <= cutVer){
					if (null == stMulMatchMailInfo){
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					
					iRet = stMulMatchMailInfo.pack(ref destBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}
				
			}
			 else if ((selector == 8)){
				if (VERSION_stAddInGameFriendInfo <= cutVer){
					if (null == stAddInGameFriendInfo){
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					
					iRet = stAddInGameFriendInfo.pack(ref destBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}
				
			}
			 else if ((selector == 9)){
				if (VERSION_stDriftWorldMailInfo <= cutVer){
					if (null == stDriftWorldMailInfo){
						return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					}
					
					iRet = stDriftWorldMailInfo.pack(ref destBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}
				
			}
			return iRet;
		} // pack()


		/// <summary>
		/// Wraps unpack for a raw array and applies the same buffer checks as the pack wrapper.
		/// usedSize is assigned from the read buffer even when decoding fails.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer){
			if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = this.unpack(selector, ref  srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		 
		/// <summary>
		/// Reads fields in the same order and under the same version gates as pack for the same
		/// selector. Object members are created when null and otherwise overwritten in place.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			if ((0 == cutVer) || (cutVer > CURRVERSION))
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((selector == 0)){
				iRet = srcBuf.readUInt8(ref bTireData);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 1)){
				// Lazy allocation lets unpack work on a fresh instance whose members are still
				// null from the constructor.
				if (null == stFriendChallengeResult){ 
					stFriendChallengeResult = new FriendChallengeResultInfo(); 
				}
				
				iRet = stFriendChallengeResult.unpack(ref srcBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 2)){
				if (null == stSTSystemMsgInfo){ 
					stSTSystemMsgInfo = new STSystemMsgInfo(); 
				}
				
				iRet = stSTSystemMsgInfo.unpack(ref srcBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 3)){
				if (null == stSTStrangerMsgInfo){ 
					stSTStrangerMsgInfo = new STStrangerMsgInfo(); 
				}
				
				iRet = stSTStrangerMsgInfo.unpack(ref srcBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			 else if ((selector == 4)){
				if (VERSION_stMatchResultInfo <= cutVer){
					
					if (null == stMatchResultInfo){ 
						stMatchResultInfo = new MatchResultInfo(); 
					}
					
					iRet = stMatchResultInfo.unpack(ref srcBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}

				else {
					// Below version 26 the stream holds nothing for this selector, so the member
					// is reset through construct instead of being read. For example, cutVer 20
					// with selector 4 consumes no bytes and leaves a constructed MatchResultInfo.
					if (null == stMatchResultInfo){ 
						stMatchResultInfo = new MatchResultInfo(); 
					}
					iRet = stMatchResultInfo.construct();
					if (iRet != 0) {
						return iRet;
					}
				}
				
			}
			 else if ((selector == 5)){
				if (VERSION_stPVPMatchMailInfo <= cutVer){
					
					if (null == stPVPMatchMailInfo){ 
						stPVPMatchMailInfo = new PVPMatchMailInfo(); 
					}
					
					iRet = stPVPMatchMailInfo.unpack(ref srcBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}

				else {
					if (null == stPVPMatchMailInfo){ 
						stPVPMatchMailInfo = new PVPMatchMailInfo(); 
					}
					iRet = stPVPMatchMailInfo.construct();
					if (iRet != 0) {
						return iRet;
					}
				}
				
			}
			 else if ((selector == 6)){
				if (VERSION_bEnergyData <= cutVer){
					iRet = srcBuf.readUInt8(ref bEnergyData);
					if (iRet != 0) {
						return iRet;
					}
					
				}

				else {
					// A byte member has no construct, so the version-gated default is set directly
					// to 0.
					bEnergyData=0;
				}
				
			}
			 else if ((selector == 7)){
				if (VERSION_stMulMatchMailInfo <= cutVer){
					
					if (null == stMulMatchMailInfo){ 
						stMulMatchMailInfo = new MulMatchMailInfo(); 
					}
					
					iRet = stMulMatchMailInfo.unpack(ref srcBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}

				else {
					if (null == stMulMatchMailInfo){ 
						stMulMatchMailInfo = new MulMatchMailInfo(); 
					}
					iRet = stMulMatchMailInfo.construct();
					if (iRet != 0) {
						return iRet;
					}
				}
				
			}
			 else if ((selector == 8)){
				if (VERSION_stAddInGameFriendInfo <= cutVer){
					
					if (null == stAddInGameFriendInfo){ 
						stAddInGameFriendInfo = new AddInGameFriendInfo(); 
					}
					
					iRet = stAddInGameFriendInfo.unpack(ref srcBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}

				else {
					if (null == stAddInGameFriendInfo){ 
						stAddInGameFriendInfo = new AddInGameFriendInfo(); 
					}
					iRet = stAddInGameFriendInfo.construct();
					if (iRet != 0) {
						return iRet;
					}
				}
				
			}
			 else if ((selector == 9)){
				if (VERSION_stDriftWorldMailInfo <= cutVer){
					
					if (null == stDriftWorldMailInfo){ 
						stDriftWorldMailInfo = new STSystemMsgInfo(); 
					}
					
					iRet = stDriftWorldMailInfo.unpack(ref srcBuf, cutVer);
					if (iRet != 0) {
						return iRet;
					}
					
				}

				else {
					if (null == stDriftWorldMailInfo){ 
						stDriftWorldMailInfo = new STSystemMsgInfo(); 
					}
					iRet = stDriftWorldMailInfo.construct();
					if (iRet != 0) {
						return iRet;
					}
				}
				
			}
			// Reaching here means the chosen branch succeeded or no branch matched the selector.
			return iRet;
		} // unpack()


	} // class MailContentData
} // namespace Protocol
