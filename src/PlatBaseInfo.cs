/*
 * Reads and writes a record whose fields were added between version 274 and version 688. Each
 * field after the base set is guarded by its VERSION_ constant, so a lower cutVer gives a shorter
 * stream. pack writes bHasInitialized and the nested MultiPVPInfo first, then each later field
 * whose version is at or below cutVer. The fire block also depends on the bHasFireInfo flag
 * written just before it. unpack follows the same order and sets to zero each field the stream
 * version lacks, so both sides must use the same cutVer.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class PlatBaseInfo
	{
		public PlatBaseInfo()
		{
			this.stMultiPVPInfo = new MultiPVPInfo();
			this.stFireComDBInfo = new FireComDBInfo();
		}
		
		public static readonly uint BASEVERSION = 274U;
		
		public static readonly uint CURRVERSION = 688U;
		
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 or one above 688 means the current version. For example, a cutVer of
			// 650 keeps the fields up to version 647 and drops those added in 657, 673 and 688.
			if (cutVer == 0U || 688U < cutVer)
			{
				cutVer = 688U;
			}
			// A value below the base version of 274 is rejected before anything is written.
			if (274U > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt8(this.bHasInitialized);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The nested struct is given the same cutVer, so its version checks agree with this
			// record's.
			errorType = this.stMultiPVPInfo.pack(ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (PlatBaseInfo.VERSION_bHasFireInfo <= cutVer)
			{
				errorType = destBuf.writeUInt8(this.bHasFireInfo);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// The block is written only when the flag is exactly 1. With any other value, such as
			// 2, only the flag is written. unpack makes the same test on the flag it reads, so the
			// two sides stay aligned.
			if (PlatBaseInfo.VERSION_stFireComDBInfo <= cutVer && this.bHasFireInfo == 1)
			{
				errorType = this.stFireComDBInfo.pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (PlatBaseInfo.VERSION_bTodayExchangeSilverNum <= cutVer)
			{
				errorType = destBuf.writeUInt8(this.bTodayExchangeSilverNum);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (PlatBaseInfo.VERSION_bTodayExchangeSilverByGoldNum <= cutVer)
			{
				errorType = destBuf.writeUInt8(this.bTodayExchangeSilverByGoldNum);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (PlatBaseInfo.VERSION_dwNewCoinFromCarDeposeNum <= cutVer)
			{
				errorType = destBuf.writeUInt32(this.dwNewCoinFromCarDeposeNum);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (PlatBaseInfo.VERSION_bAccRedLotteryNum <= cutVer)
			{
				errorType = destBuf.writeUInt8(this.bAccRedLotteryNum);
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
			if (cutVer == 0U || 688U < cutVer)
			{
				cutVer = 688U;
			}
			if (274U > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt8(ref this.bHasInitialized);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = this.stMultiPVPInfo.unpack(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// A stream older than 545 has no flag, so it is set to 0 and the fire block below is
			// skipped.
			if (PlatBaseInfo.VERSION_bHasFireInfo <= cutVer)
			{
				errorType = srcBuf.readUInt8(ref this.bHasFireInfo);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				this.bHasFireInfo = 0;
			}
			// The block is read only when the flag that was just read equals 1, matching the test
			// in pack.
			if (PlatBaseInfo.VERSION_stFireComDBInfo <= cutVer)
			{
				if (this.bHasFireInfo == 1)
				{
					errorType = this.stFireComDBInfo.unpack(ref srcBuf, cutVer);
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return errorType;
					}
				}
			}
			else if (this.bHasFireInfo == 1)
			{
				errorType = this.stFireComDBInfo.construct();
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (PlatBaseInfo.VERSION_bTodayExchangeSilverNum <= cutVer)
			{
				errorType = srcBuf.readUInt8(ref this.bTodayExchangeSilverNum);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Streams older than 647 lack this counter. It is reset to 0 so that a value from
				// an earlier unpack does not remain.
				this.bTodayExchangeSilverNum = 0;
			}
			if (PlatBaseInfo.VERSION_bTodayExchangeSilverByGoldNum <= cutVer)
			{
				errorType = srcBuf.readUInt8(ref this.bTodayExchangeSilverByGoldNum);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				this.bTodayExchangeSilverByGoldNum = 0;
			}
			if (PlatBaseInfo.VERSION_dwNewCoinFromCarDeposeNum <= cutVer)
			{
				errorType = srcBuf.readUInt32(ref this.dwNewCoinFromCarDeposeNum);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Streams older than 673 lack this counter, so it is reset to 0 in the same way.
				this.dwNewCoinFromCarDeposeNum = 0U;
			}
			if (PlatBaseInfo.VERSION_bAccRedLotteryNum <= cutVer)
			{
				errorType = srcBuf.readUInt8(ref this.bAccRedLotteryNum);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Streams older than 688 lack this counter. It is set to 0 so that reusing the
				// object leaves no old value.
				this.bAccRedLotteryNum = 0;
			}
			return errorType;
		}
		
		public byte bHasInitialized;
		
		public MultiPVPInfo stMultiPVPInfo;
		
		/// <summary>
		/// The flag and the fire block share version 545, so the flag is present in every stream
		/// that can hold the block.
		/// </summary>
		public static readonly uint VERSION_bHasFireInfo = 545U;
		
		public byte bHasFireInfo;
		
		public static readonly uint VERSION_stFireComDBInfo = 545U;
		
		public FireComDBInfo stFireComDBInfo;
		
		public static readonly uint VERSION_bTodayExchangeSilverNum = 647U;
		
		public byte bTodayExchangeSilverNum;
		
		public static readonly uint VERSION_bTodayExchangeSilverByGoldNum = 657U;
		
		public byte bTodayExchangeSilverByGoldNum;
		
		public static readonly uint VERSION_dwNewCoinFromCarDeposeNum = 673U;
		
		public uint dwNewCoinFromCarDeposeNum;
		
		/// <summary>
		/// This version equals CURRVERSION and the literal 688 used in both clamps, which makes it
		/// the newest field.
		/// </summary>
		public static readonly uint VERSION_bAccRedLotteryNum = 688U;
		
		public byte bAccRedLotteryNum;
	}
}
