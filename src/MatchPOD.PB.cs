/*
 * Defines two records that serialize to and from tsf4g_tdr_csharp buffers with one pattern:
 * normalize cutVer, reject it below BASEVERSION, then write or read the fields in a fixed order,
 * stopping at the first nonzero error code. MatchCondition has a single layout version, so every
 * one of its fields is always on the wire, and its car ID list is prefixed by a byte count.
 * MatchAwardInfo carries a byte count followed by that many nested AwardInfo records and passes
 * cutVer down to them.
 */
using System;
namespace Protocol
{
	///<summary>
	///竞技门槛
	///</summary>
	public class MatchCondition
	{
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 23, so any accepted cutVer is treated as 23. For
		/// example, cutVer 0 or 100 becomes 23, while 10 is rejected.
		/// </summary>
		public static readonly uint BASEVERSION = 23;
		public static readonly uint CURRVERSION = 23;
		public uint dwGoldToll;
		public uint dwTrophyToll;
		public uint dwBestScore;
		public uint dwLimitCarRateFlag;
		/// <summary>
		/// bLimitCarNum says how many leading LimitCarID entries are serialized; pack and unpack
		/// refuse values above 16.
		/// </summary>
		public byte bLimitCarNum;
		public uint[] LimitCarID;
		public MatchCondition()
		{
			// LimitCarID has a fixed capacity of 16, and its slots start at 0 until they are
			// filled.
			LimitCarID = new uint[16];
		}
        /// <summary>
        /// Leaves every field as is and always returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
                    if (BASEVERSION > cutVer)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }
					// The wire layout is four 32-bit values, one count byte, then 4 bytes per car
					// ID; with bLimitCarNum 3 that is 16 + 1 + 12 = 29 bytes.
					iRet = destBuf.writeUInt32(dwGoldToll);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
					iRet = destBuf.writeUInt32(dwTrophyToll);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
					iRet = destBuf.writeUInt32(dwBestScore);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
					iRet = destBuf.writeUInt32(dwLimitCarRateFlag);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
					iRet = destBuf.writeUInt8(bLimitCarNum);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
                    // The count byte is already written when this bound fails. The check keeps the
                    // loop inside the 16-slot LimitCarID array.
                    if(bLimitCarNum > 16)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    for(int i=0; i < (long)bLimitCarNum; ++i)
		{
					iRet = destBuf.writeUInt32(LimitCarID[i]);
					if(0 != (int)iRet)
					{
					    return iRet;
                        }
                    }
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
                    if (BASEVERSION > cutVer)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }
					iRet = srcBuf.readUInt32(ref dwGoldToll);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
					iRet = srcBuf.readUInt32(ref dwTrophyToll);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
					iRet = srcBuf.readUInt32(ref dwBestScore);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
					iRet = srcBuf.readUInt32(ref dwLimitCarRateFlag);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
					iRet = srcBuf.readUInt8(ref bLimitCarNum);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
                    // This is checked right after the count is read and before any slot is
                    // indexed.
                    if(bLimitCarNum > 16)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    for(int i=0; i < (long)bLimitCarNum; ++i)
		{
					// Each ID is read in place through ref into its array slot; slots past
					// bLimitCarNum keep their previous values.
					iRet = srcBuf.readUInt32(ref LimitCarID[i]);
					if(0 != (int)iRet)
					{
					    return iRet;
                        }
                    }
            return iRet;
        }
	};

	///<summary>
	///竞技奖励
	///</summary>
	public class MatchAwardInfo
	{
		public static readonly uint BASEVERSION = 23;
		/// <summary>
		/// No field here is version-gated, so this record's own layout is the same for every
		/// accepted cutVer. The normalized value still matters because it is passed to each
		/// AwardInfo: cutVer 200 becomes 184, while 100 is passed on unchanged.
		/// </summary>
		public static readonly uint CURRVERSION = 184;
		/// <summary>
		/// bAwardNum counts the leading astAwardInfo entries on the wire, at most 5.
		/// </summary>
		public byte bAwardNum;
		public AwardInfo[] astAwardInfo;
		/// <summary>
		/// Each of the 5 slots gets an instance up front, so pack and unpack can call into it by
		/// index.
		/// </summary>
		public MatchAwardInfo()
		{
			astAwardInfo = new AwardInfo[5];
			for (int i = 0; i < 5;++i )
			{
				astAwardInfo[i] = new AwardInfo();
			}
		}
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
                    if (BASEVERSION > cutVer)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }
					iRet = destBuf.writeUInt8(bAwardNum);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
                    // A count above 5 is refused after the count byte is written and before any
                    // AwardInfo is packed.
                    if(bAwardNum > 5)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    for(int i=0; i < (long)bAwardNum; ++i)
		{
			iRet = astAwardInfo[i].pack(ref destBuf, cutVer);
                        if(0 != (int)iRet)
                        {
                            return iRet;
                        }
                    }
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
                    if (BASEVERSION > cutVer)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }
					iRet = srcBuf.readUInt8(ref bAwardNum);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
                    if(bAwardNum > 5)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    // Entries are unpacked into the existing instances, and those past bAwardNum
                    // are left as they were.
                    for(int i=0; i < (long)bAwardNum; ++i)
		{
			iRet = astAwardInfo[i].unpack(ref srcBuf, cutVer);
                        if(0 != (int)iRet)
                        {
                            return iRet;
                        }
                    }
            return iRet;
        }
	};

}
