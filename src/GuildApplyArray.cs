/*
 * Reads and writes a list of up to ten MyApplyItem entries through TDR buffers, prefixed by a
 * one-byte count. pack writes bApplyNum and then that many items in order. unpack reads the count,
 * rejects values above 10, and fills the preallocated slots from the start. Both methods treat a
 * cutVer of 0, or one above 500, as 500, and reject any other value below 500.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class GuildApplyArray
	{
		public GuildApplyArray()
		{
			// All ten slots are allocated here so that unpack can fill existing objects in place.
			// Slots past bApplyNum are kept but are never packed.
			this.astApplyList = new MyApplyItem[10];
			for (int i = 0; i < 10; i++)
			{
				this.astApplyList[i] = new MyApplyItem();
			}
		}
		
		public static readonly uint BASEVERSION = 500U;
		
		public static readonly uint CURRVERSION = 500U;
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or one above 500 means the current version. For example, a cutVer of
			// 700 is packed as 500.
			if (cutVer == 0U || 500U < cutVer)
			{
				cutVer = 500U;
			}
			if (500U > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt8(this.bApplyNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The limit matches the length of astApplyList. Without it, a count of 11 would index
			// past the array.
			if (10 < this.bApplyNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < (int)this.bApplyNum; i++)
			{
				errorType = this.astApplyList[i].pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0U || 500U < cutVer)
			{
				cutVer = 500U;
			}
			if (500U > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt8(ref this.bApplyNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The count from the stream is checked before the loop, so a byte such as 200 returns
			// an error instead of overrunning the slots. bApplyNum still holds the rejected value
			// afterwards.
			if (10 < this.bApplyNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < (int)this.bApplyNum; i++)
			{
				errorType = this.astApplyList[i].unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		
		/// <summary>
		/// Number of leading entries in astApplyList that are valid, from 0 to 10.
		/// </summary>
		public byte bApplyNum;
		
		public MyApplyItem[] astApplyList;
	}
}
