/*
 * Holds one item record and copies it to and from a TDR buffer. pack writes the five fields in
 * declaration order and unpack reads them back in that same order, so the two lists must stay in
 * step. Both methods clamp cutVer the same way and stop at the first failing read or write.
 */
using tsf4g_tdr_csharp;
namespace Protocol{
	public  class ItemDBInfo{
		
		// 所有原子类型使用pc系统本字节序。 
		public uint dwItemID;	//道具id 
		public byte bItemType;	//道具类型 
		public uint dwObtainTime;	//获得时间 
		public int iItemValue;	//道具数值型属性 
		public int iTime2Expire;	//过期时间 
		
		public ItemDBInfo(){
			
		}

		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so every accepted cutVer ends up as 1 and no
		/// field here depends on the version.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public  TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, selects the current layout; 0 and 7 both
			// become 1.
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
					// The loop runs only once. Each break skips the remaining fields and returns
					// the first error, which leaves the buffer partly written.
					while(true)
			{
										error = destBuf.writeUInt32(dwItemID);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(bItemType);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwObtainTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeInt32(iItemValue);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeInt32(iTime2Expire);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								break;
			}
			return error;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
				while(true)
			{
										// Fields read before a failure keep their new values, and
										// later fields keep whatever they held before.
										error = srcBuf.readUInt32(ref dwItemID);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt8(ref bItemType);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwObtainTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readInt32(ref iItemValue);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readInt32(ref iTime2Expire);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								break;
			}
			return error;
		}
	} // class ItemDBInfo
}
