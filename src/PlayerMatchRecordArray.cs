/*
 * Serializes up to eight PlayerMatchRecord entries behind a one-byte count. The constructor
 * creates all eight element objects, and both pack and unpack check the count against 8. The
 * normalised cutVer is forwarded, so each element decides on its own whether to include its 64-bit
 * field.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class PlayerMatchRecordArray
	{

	//构造初始化
	public TdrError.ErrorType construct()
{
   TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


   return iRet;
}



		public PlayerMatchRecordArray()
		{
			astMatchRecord = new PlayerMatchRecord[8];
			for (int i = 0; i < 8; i++)
			{
				astMatchRecord[i] = new PlayerMatchRecord();
			}
			
		}

		// 数据成员
		public byte	bNum;	/* 当前拥有的大乱斗赛事记录的数目 */
		public PlayerMatchRecord[] astMatchRecord;

		public static readonly UInt32 BASEVERSION = 23;
		/// <summary>
		/// CURRVERSION matches PlayerMatchRecord's, so cutVer 0 resolves to 684 and the elements
		/// include their newest field.
		/// </summary>
		public static readonly UInt32 CURRVERSION = 684;

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt8(bNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			// Counts 9 through 255 fail with TDR_ERR_REFER_SURPASS_COUNT, while a count of 0
			// writes only the count byte.
			if (8 < bNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < bNum; i++)
			{
				iRet = astMatchRecord[i].pack(ref destBuf, cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bNum);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			if (8 < bNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < bNum; i++)
			{
				// Entries at index bNum and above are not read and keep their previous contents.
				iRet = astMatchRecord[i].unpack(ref srcBuf, cutVer);
				if (iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
			}
			return iRet;
		}
}
}
