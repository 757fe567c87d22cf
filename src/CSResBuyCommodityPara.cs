/*
 * Carries the result of a purchase: a PromptInfo result, seven 32-bit fields, a counted list of up
 * to five ItemDBInfo entries, and seven fields added in later versions. pack and unpack follow one
 * order: the nested PromptInfo, the seven fixed fields, a one-byte count with that many items,
 * then the versioned fields, each gated on the clamped cutVer. Nested parts receive the same
 * clamped cutVer. unpack zeroes any versioned field that the layout lacks.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    //返回请求购买货物的结果
    public class CSResBuyCommodityPara
    {
        /// <summary>
        /// All five ItemDBInfo slots are created up front so pack and unpack can index any entry
        /// below the count without allocating.
        /// </summary>
        public CSResBuyCommodityPara()
        {
            stResultInfo = new PromptInfo();
            astItemDBInfo = new ItemDBInfo[(int)(5)];
            for (int i = 0; i < (int)(5); i++)
            {
                astItemDBInfo[i] = new ItemDBInfo();
            }
        }

        /// <summary>
        /// Does nothing; fields keep their constructor values or whatever an earlier unpack left.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            
            return iRet;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            // A cutVer of 0, or anything above 700, becomes 700, which includes every versioned
            // field.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            {
                // The result info comes first on the wire and receives the already clamped cutVer.
                iRet = stResultInfo.pack(ref destBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            iRet = destBuf.writeUInt32(dwReqBuySeq);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwCommodityID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwConsumedGold);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwRemainGold);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwConsumedTrophy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwRemainTrophy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = destBuf.writeUInt32(dwCurTire);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            // The count is written, then compared with the five array slots; if it is above 5,
            // pack stops with TDR_ERR_REFER_SURPASS_COUNT.
            iRet = destBuf.writeUInt8(bUpdateItemNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            if (5 < bUpdateItemNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the first bUpdateItemNum entries are written; with a count of 2, slots 2 to 4
            // are ignored whatever they hold.
            for (int i = 0; i < bUpdateItemNum; i++)
            {
                {
                    iRet = astItemDBInfo[i].pack(ref destBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            
            // Each versioned field is written only when cutVer reaches its constant. At cutVer
            // 150, the two luck point fields, dwCurEnergy, dwCurStationKey and bRemainBuyEnergyNum
            // add 17 bytes, while dwCurStationTicket and dwCurLoudSpeakerCount are left out. At
            // 700, all seven add 25 bytes.
            if (VERSION_dwConsumedLuckPoint <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwConsumedLuckPoint);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            if (VERSION_dwRemainLuckPoint <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwRemainLuckPoint);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            if (VERSION_dwCurEnergy <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwCurEnergy);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            if (VERSION_dwCurStationKey <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwCurStationKey);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            if (VERSION_bRemainBuyEnergyNum <= cutVer)
            {
                iRet = destBuf.writeUInt8(bRemainBuyEnergyNum);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            if (VERSION_dwCurStationTicket <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwCurStationTicket);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            // This constant equals CURRVERSION, so the field is written only when cutVer is 0 or
            // at least 700.
            if (VERSION_dwCurLoudSpeakerCount <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwCurLoudSpeakerCount);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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
            
            {
                // Reading mirrors pack field by field; if the two sides differ in order or in
                // cutVer, every later field shifts.
                iRet = stResultInfo.unpack(ref srcBuf, cutVer);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            
            iRet = srcBuf.readUInt32(ref dwReqBuySeq);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwCommodityID);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwConsumedGold);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwRemainGold);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwConsumedTrophy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwRemainTrophy);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt32(ref dwCurTire);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = srcBuf.readUInt8(ref bUpdateItemNum);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            // The count is checked before the loop so the loop never indexes past the five slots.
            if (5 < bUpdateItemNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Entries at or beyond the count are not read and keep whatever they held before this
            // unpack.
            for (int i = 0; i < bUpdateItemNum; i++)
            {
                {
                    iRet = astItemDBInfo[i].unpack(ref srcBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
            }
            
            if (VERSION_dwConsumedLuckPoint <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwConsumedLuckPoint);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                // Fields missing from an older layout are zeroed rather than kept from an earlier
                // unpack, so a reused object reflects only this message.
                dwConsumedLuckPoint = (uint)(0);
            }
            
            if (VERSION_dwRemainLuckPoint <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwRemainLuckPoint);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                dwRemainLuckPoint = (uint)(0);
            }
            
            if (VERSION_dwCurEnergy <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCurEnergy);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                dwCurEnergy = (uint)(0);
            }
            
            if (VERSION_dwCurStationKey <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCurStationKey);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                dwCurStationKey = (uint)(0);
            }
            
            if (VERSION_bRemainBuyEnergyNum <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bRemainBuyEnergyNum);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                bRemainBuyEnergyNum = (byte)(0);
            }
            
            if (VERSION_dwCurStationTicket <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCurStationTicket);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                dwCurStationTicket = (uint)(0);
            }
            
            if (VERSION_dwCurLoudSpeakerCount <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwCurLoudSpeakerCount);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
            }
            else
            {
                dwCurLoudSpeakerCount = (uint)(0);
            }
            
            return iRet;
        }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 700;
        /// <summary>
        /// Each constant is the first cutVer whose layout holds that field; the two luck point
        /// fields share 46, and dwCurEnergy and dwCurStationKey share 122.
        /// </summary>
        public static readonly uint VERSION_dwConsumedLuckPoint = 46;
        public static readonly uint VERSION_dwRemainLuckPoint = 46;
        public static readonly uint VERSION_dwCurEnergy = 122;
        public static readonly uint VERSION_dwCurStationKey = 122;
        public static readonly uint VERSION_bRemainBuyEnergyNum = 125;
        public static readonly uint VERSION_dwCurStationTicket = 182;
        public static readonly uint VERSION_dwCurLoudSpeakerCount = 700;
        
        public PromptInfo stResultInfo;
        public uint dwReqBuySeq;
        public uint dwCommodityID;
        public uint dwConsumedGold;
        public uint dwRemainGold;
        public uint dwConsumedTrophy;
        public uint dwRemainTrophy;
        public uint dwCurTire;
        /// <summary>
        /// Gives how many astItemDBInfo entries are valid, and must stay at most 5, the array's
        /// length.
        /// </summary>
        public byte bUpdateItemNum;
        public ItemDBInfo[] astItemDBInfo;
        public uint dwConsumedLuckPoint;
        public uint dwRemainLuckPoint;
        public uint dwCurEnergy;
        public uint dwCurStationKey;
        public byte bRemainBuyEnergyNum;
        public uint dwCurStationTicket;
        public uint dwCurLoudSpeakerCount;
    };
    
}
