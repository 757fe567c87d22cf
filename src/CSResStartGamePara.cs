/*
 * Carries a start-game reply and converts it to and from a TDR buffer. The reply holds a result
 * record, the start data, a counter, a variable-length list of item changes and two trailing
 * values gated by version. The list lives in a fixed array of 50 pre-built entries, and
 * bChangedGameItemNum says how many of them are on the wire. pack and unpack walk the same order
 * and pass the cut version to each nested record, and construct resets everything to its empty
 * state.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResStartGamePara
    {
        public PromptInfo stResultInfo;
        public StartGameData stStartGameData;
        public uint dwCurTireNum;
        public byte bChangedGameItemNum;
        /// <summary>
        /// Always holds 50 elements, allocated in the constructor. Only the indices below
        /// bChangedGameItemNum are serialized.
        /// </summary>
        public GameItemChangeInfo[] astGameItemChangeInfo;
        public byte bGameMode;
        public uint dwCurEnergy;

        public CSResStartGamePara()
        {
            stResultInfo = new PromptInfo();
            stStartGameData = new StartGameData();
            // Every slot is filled up front, so pack, unpack and construct can index any of the 50
            // entries without creating objects.
            astGameItemChangeInfo = new GameItemChangeInfo[50];
            for (int i = 0; i < 50; i++)
            {
                astGameItemChangeInfo[i] = new GameItemChangeInfo();
            }
        }

        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 548u;
        public static readonly uint VERSION_bGameMode = 25u;
        public static readonly uint VERSION_dwCurEnergy = 123u;

        public TdrError.ErrorType construct()
        {
            // Resets the nested records, the count, all 50 entries and the gated fields, stopping
            // at the first nested failure.
            TdrError.ErrorType ret = stResultInfo.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = stStartGameData.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            dwCurTireNum = 0;
            bChangedGameItemNum = 0;
            for (int i = 0; i < 50; i++)
            {
                ret = astGameItemChangeInfo[i].construct();
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            bGameMode = 0;
            dwCurEnergy = 0;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // 0, or anything above 548, becomes 548. Since the base version is 1, any nonzero cut
            // version up to 548 is accepted.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = stStartGameData.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwCurTireNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(bChangedGameItemNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The count byte has already been written when this check runs. So a count of 51..255
            // stays in destBuf and the call returns TDR_ERR_REFER_SURPASS_COUNT without writing
            // any entry.
            if (50 < bChangedGameItemNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the first bChangedGameItemNum entries are written. For example, a count of 3
            // writes entries 0, 1 and 2 and ignores entries 3..49.
            for (int i = 0; i < bChangedGameItemNum; i++)
            {
                ret = astGameItemChangeInfo[i].pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Worked case for cutVer 100: bGameMode (gated at 25) is written but dwCurEnergy
            // (gated at 123) is not. An unpack with the same cutVer then zeroes dwCurEnergy.
            if (VERSION_bGameMode <= cutVer)
            {
                ret = destBuf.writeUInt8(bGameMode);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwCurEnergy <= cutVer)
            {
                ret = destBuf.writeUInt32(dwCurEnergy);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = stStartGameData.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwCurTireNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bChangedGameItemNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // A count above 50 read from the stream is rejected before any entry is read, but
            // bChangedGameItemNum already holds that out-of-range value.
            if (50 < bChangedGameItemNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Entries at or beyond the count are not touched, so they keep their earlier values
            // unless construct was called first.
            for (int i = 0; i < bChangedGameItemNum; i++)
            {
                ret = astGameItemChangeInfo[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_bGameMode <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bGameMode);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // Cut versions below 25 lack this byte, so it is zeroed.
                bGameMode = 0;
            }
            if (VERSION_dwCurEnergy <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwCurEnergy);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                dwCurEnergy = 0;
            }
            return ret;
        }
    }
}
