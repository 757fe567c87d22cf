/*
 * Serializes a record made of a prompt result, a count-prefixed list of up to five award entries,
 * and a material ID with its remaining amount, to and from TDR buffers. pack and unpack walk the
 * fields in the same order. Apart from the prompt info, each field is read or written only when
 * the clamped cut version reaches the version that introduced it. When the version is too low,
 * unpack sets the count, material ID and remaining amount to zero. Both methods stop at the first
 * non-success code from a nested call or buffer operation.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSResDriftConsumePara
	{
		public PromptInfo stResultInfo;
		public byte bMaterialNum;
		public AwardInfo[] astAwardInfo;
		public uint dwMaterialID;
		public uint dwMaterialLeftNum;

		public CSResDriftConsumePara()
		{
			stResultInfo = new PromptInfo();
			// The array always has five prefilled slots, so any entry below bMaterialNum can be
			// indexed without null checks. bMaterialNum, not the array length, says how many
			// entries are in use.
			astAwardInfo = new AwardInfo[5];
			for (int i = 0; i < 5; i++)
			{
				astAwardInfo[i] = new AwardInfo();
			}
		}
		public static readonly uint BASEVERSION = 628;
		public static readonly uint CURRVERSION = 681;
		public static readonly uint VERSION_bMaterialNum = 681;
		public static readonly uint VERSION_astAwardInfo = 681;
		public static readonly uint VERSION_dwMaterialID = 661;
		public static readonly uint VERSION_dwMaterialLeftNum = 661;
		public TdrError.ErrorType construct()
		{

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cut version of 0 or above 681 becomes 681, and anything below 628 is refused. For
			// example, 700 packs as 681, while 650 packs only the prompt info. Between 661 and 680
			// the material ID and remaining amount are written, but the count and awards are not.
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if (cutVer >= VERSION_bMaterialNum)
			{
				{
					iRet = destBuf.writeUInt8(bMaterialNum);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			if (cutVer >= VERSION_astAwardInfo)
			{
				// Only the first bMaterialNum slots are written, in order. A count of 0 writes no
				// entries, and any count above the five slots fails here.
				if ((int)bMaterialNum > 5)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i = 0; i <(int)bMaterialNum; i++)
				{
					iRet = astAwardInfo[i].pack(ref destBuf, cutVer);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			if (cutVer >= VERSION_dwMaterialID)
			{
				{
					iRet = destBuf.writeUInt32(dwMaterialID);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			if (cutVer >= VERSION_dwMaterialLeftNum)
			{
				{
					iRet = destBuf.writeUInt32(dwMaterialLeftNum);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}
			if (cutVer < BASEVERSION)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return iRet;
			}
			if (cutVer >= VERSION_bMaterialNum)
			{
				{
					iRet = srcBuf.readUInt8(ref this.bMaterialNum);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			else
			{
				// Before version 681 there is no count on the wire, so it is zeroed. That makes
				// the else branch below construct no entries.
				this.bMaterialNum = 0;
			}
			if (cutVer >= VERSION_astAwardInfo)
			{
				if ((int)bMaterialNum > 5)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i = 0; i <(int)bMaterialNum; i++)
				{
					iRet = astAwardInfo[i].unpack(ref srcBuf, cutVer);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			else
			{
				if ((int)bMaterialNum > 5)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i = 0; i <(int)bMaterialNum; i++)
				{
					iRet = astAwardInfo[i].construct();
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			if (cutVer >= VERSION_dwMaterialID)
			{
				{
					iRet = srcBuf.readUInt32(ref this.dwMaterialID);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			else
			{
				this.dwMaterialID = 0;
			}
			if (cutVer >= VERSION_dwMaterialLeftNum)
			{
				{
					iRet = srcBuf.readUInt32(ref this.dwMaterialLeftNum);
					if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return iRet;
					}
				}
			}
			else
			{
				this.dwMaterialLeftNum = 0;
			}
			return iRet;
		}

	}
}
