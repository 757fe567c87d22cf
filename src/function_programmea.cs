/*
 * Defines a complete mail record as a header followed by content, each written in a fixed order
 * through the tsf4g_tdr_csharp buffers. MailInfo pack and unpack call MailHead and then
 * MailContent with the same cut version. MailContent writes a type byte, passes it as the selector
 * to MailContentData, and then adds up to five attached awards. Each level clamps the cut version
 * to its own CURRVERSION, so members newer than the requested version are left out of the stream
 * and given defaults when read.
 */
namespace Protocol {
	public class MailHead
	{
		public uint dwSrcUID;
		/// <summary>
		/// Created in the constructor, so pack can call it without a null check.
		/// </summary>
		public DataVersion stVersion;
		public byte bPlatType;


		public MailHead() {
			stVersion = new DataVersion();
		} // MailHead

		public static readonly uint BASEVERSION = 1; 
		/// <summary>
		/// CURRVERSION equals VERSION_bPlatType, so bPlatType is written for every clamped cut
		/// version of 51 and for none below it. A cutVer of 50 gives a header one byte shorter.
		/// </summary>
		public static readonly uint CURRVERSION = 51; 
		public static readonly uint VERSION_bPlatType = 51; 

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
			iRet = destBuf.writeUInt32(dwSrcUID);
			if (iRet != 0) {
				return iRet;
			}
			
			iRet = stVersion.pack(ref  destBuf, cutVer);
			if (iRet != 0) {
				return iRet;
			}
			
			if (VERSION_bPlatType <= cutVer){
				iRet = destBuf.writeUInt8(bPlatType);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			
			return iRet;
		} // pack()


 
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (cutVer > CURRVERSION))
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt32(ref dwSrcUID);
			if (iRet != 0) {
				return iRet;
			}
			
			iRet = stVersion.unpack(ref srcBuf, cutVer);
			if (iRet != 0) {
				return iRet;
			}
			
			if (VERSION_bPlatType <= cutVer){
				iRet = srcBuf.readUInt8(ref bPlatType);
				if (iRet != 0) {
					return iRet;
				}
				
			}

			else {
				// An older stream has no bPlatType byte, so the field is zeroed rather than kept
				// from a previous unpack.
				bPlatType=0;
			}
			
			return iRet;
		} // unpack()


	} // class MailHead

	public class MailContent
	{
		public byte bType;
		public MailContentData stData;
		/// <summary>
		/// Count of meaningful entries in astAttachAward. Only the first this many are packed or
		/// unpacked, and the count must not exceed 5.
		/// </summary>
		public byte bAttachAwardNum;
		public AwardInfo[] astAttachAward;


		public MailContent() {
			stData = new MailContentData();
			// Fixed capacity of 5 with every slot allocated up front, so unpack can fill entries
			// in place without null checks.
			astAttachAward = new Protocol.AwardInfo[5]; 
			for (int i=0; i<5; ++i) { 
				astAttachAward[i] = new Protocol.AwardInfo(); 
			} 
		} // MailContent

		public static readonly uint BASEVERSION = 1; 
		public static readonly uint CURRVERSION = 687; 

		/// <summary>
		/// Does nothing and reports success; stData and the award slots are already allocated by
		/// the constructor.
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
			iRet = destBuf.writeUInt8(bType);
			if (iRet != 0) {
				return iRet;
			}
			
			{
				// The type byte written just above also serves as the union selector, so a reader
				// learns which member follows from the byte before it.
				long selector = (long)(bType);
				
				iRet = stData.pack(selector, ref  destBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
			}
			
			iRet = destBuf.writeUInt8(bAttachAwardNum);
			if (iRet != 0) {
				return iRet;
			}
			
			// The count byte is already in the buffer when this check fails, and values 6 to 255
			// stop pack before any award is written. For example, a count of 3 writes awards 0, 1
			// and 2.
			if ((int)(bAttachAwardNum) > 5) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			for (int i=0 ; i<(int)bAttachAwardNum; ++i) {
				
				iRet = astAttachAward[i].pack(ref destBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			
			return iRet;
		} // pack()


 
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (cutVer > CURRVERSION))
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = srcBuf.readUInt8(ref bType);
			if (iRet != 0) {
				return iRet;
			}
			
			{
				long selector = (long)(bType);
				
				iRet = stData.unpack(selector, ref srcBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
			}
			
			iRet = srcBuf.readUInt8(ref bAttachAwardNum);
			if (iRet != 0) {
				return iRet;
			}
			
			// Checked before the loop so a stream claiming more than 5 awards cannot index past
			// the array.
			if ((int)(bAttachAwardNum) > 5) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			for (int i=0 ; i<(int)bAttachAwardNum; ++i) {
				
				iRet = astAttachAward[i].unpack(ref srcBuf, cutVer);
				if (iRet != 0) {
					return iRet;
				}
				
			}
			
			return iRet;
		} // unpack()


	} // class MailContent

	public class MailInfo
	{
		public MailHead stHead;
		public MailContent stContent;


		public MailInfo() {
			stHead = new MailHead();
			stContent = new MailContent();
		} // MailInfo

		public static readonly uint BASEVERSION = 1; 
		public static readonly uint CURRVERSION = 687; 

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
			// The header must come first; unpack reads in this same order, and reversing either
			// side would misread the stream.
			iRet = stHead.pack(ref destBuf, cutVer);
			if (iRet != 0) {
				return iRet;
			}
			
			iRet = stContent.pack(ref  destBuf, cutVer);
			if (iRet != 0) {
				return iRet;
			}
			
			return iRet;
		} // pack()


 
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (cutVer > CURRVERSION))
				cutVer = CURRVERSION;
			if (BASEVERSION > cutVer)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			iRet = stHead.unpack(ref srcBuf, cutVer);
			if (iRet != 0) {
				return iRet;
			}
			
			iRet = stContent.unpack(ref srcBuf, cutVer);
			if (iRet != 0) {
				return iRet;
			}
			
			return iRet;
		} // unpack()


	} // class MailInfo
} // namespace Protocol
