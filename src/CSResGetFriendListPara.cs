/*
 * Serializes the friend-list response. The layout is a PromptInfo result, a clear time, an
 * increment byte and a DataVersion, then three counted lists (added and updated ClientFriendInfo
 * records and deleted UIDs, each capped at 1000), then five fixed weekly fields, and last five
 * fields that exist only from given protocol versions on. pack and unpack walk this sequence in
 * the same order, and the VERSION_ constants, checked against the clamped cutVer, decide which of
 * the trailing fields are on the wire.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResGetFriendListPara
    {
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Highest layout this type knows; a cutVer of 0 or above 690 is treated as 690, which
        /// includes all five versioned fields.
        /// </summary>
        public static readonly uint CURRVERSION = 690;
        /// <summary>
        /// Each VERSION_ constant is the lowest cutVer whose layout contains the matching field.
        /// The values rise in field order, so a lower cutVer drops a trailing run of the optional
        /// fields.
        /// </summary>
        public static readonly uint VERSION_wDFLastWeekRank = 81;
        public static readonly uint VERSION_wStarLastWeekRank = 205;
        public static readonly uint VERSION_bStarScoreTypeLastWeek = 214;
        public static readonly uint VERSION_wRelayLastWeekRank = 253;
        public static readonly uint VERSION_bQQVipFlag = 685;
        public PromptInfo stResultInfo;
        /// <summary>
        ///下次拉取的时间
        /// </summary>
        public UInt32 dwTimeToClear;
        public byte bByIncrement;
        public DataVersion stNewVersion;
        public UInt16 wAddNum;           /** stAddInfoList数量 */
        public ClientFriendInfo[] astAddInfo;
        public UInt16 wUpdateNum;           /** stUpdateInfoList数量 */
        public ClientFriendInfo[] astUpdateInfo;
        public UInt16 wDelNum;           /** stDelInfoList数量 */
        /// <summary>
        /// Deleted entries as plain 32-bit values; only the first wDelNum of them are on the wire.
        /// </summary>
        public UInt32[] DelUID;
        public byte bNeedWeekSummary;
        public UInt16 wLastWeekRank;
        public UInt16 wRemainFriendFundNum;
        public UInt16 wMaxFriendFundNum;
        public UInt32 dwMinFriendFundScore;
        public UInt16 wDFLastWeekRank;
        public UInt16 wStarLastWeekRank;
        public byte bStarScoreTypeLastWeek;
        public UInt16 wRelayLastWeekRank;
        public byte bQQVipFlag;
        /// <summary>
        /// Both record arrays get 1000 ready objects and DelUID gets 1000 zeroed slots, matching
        /// the 1000 cap that pack and unpack enforce on each count; this means 2000
        /// ClientFriendInfo allocations per instance.
        /// </summary>
        public CSResGetFriendListPara()
        {
            stResultInfo = new PromptInfo();
            stNewVersion = new DataVersion();
            astAddInfo = new ClientFriendInfo[1000];
            for (int i = 0; i < 1000; ++i)
            {
                astAddInfo[i] = new ClientFriendInfo();
            }
            astUpdateInfo = new ClientFriendInfo[1000];
            for (int i = 0; i < 1000; ++i)
            {
                astUpdateInfo[i] = new ClientFriendInfo();
            }
            DelUID = new uint[1000];
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Example: a cutVer of 0 becomes 690, while a cutVer of 250 stays 250.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The nested PromptInfo and DataVersion get the clamped cutVer, so they choose their
            // own layout for the same version.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt32(dwTimeToClear);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt8(bByIncrement);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // stNewVersion sits between the header bytes and the lists, so its size at this cutVer
            // shifts where every list begins.
            ret = stNewVersion.pack(ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt16(wAddNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Bounds the add count against the 1000-slot array before any record is written; a
            // wAddNum of 1001 returns TDR_ERR_REFER_SURPASS_COUNT.
            if (1000 < wAddNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i<wAddNum; ++i)
            {
                ret = astAddInfo[i].pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            // Each list is a count followed by its items, so the update count comes right after
            // the last added record.
            ret = destBuf.writeUInt16(wUpdateNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (1000 < wUpdateNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Update records use the same ClientFriendInfo packing as added ones, each at the
            // clamped cutVer.
            for (int i=0; i<wUpdateNum; ++i)
            {
                ret = astUpdateInfo[i].pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = destBuf.writeUInt16(wDelNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (1000 < wDelNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Deleted entries are bare UIDs, four bytes each through writeUInt32, not whole
            // ClientFriendInfo records.
            for (int i=0; i<wDelNum; ++i)
            {
                ret = destBuf.writeUInt32(DelUID[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // These five fields follow the lists at every version.
            ret = destBuf.writeUInt8(bNeedWeekSummary);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt16(wLastWeekRank);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt16(wRemainFriendFundNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt16(wMaxFriendFundNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = destBuf.writeUInt32(dwMinFriendFundScore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Optional fields start here, and each is written only if cutVer has reached its
            // VERSION_ constant. With cutVer 210, wDFLastWeekRank (81) and wStarLastWeekRank (205)
            // are written, but bStarScoreTypeLastWeek (214), wRelayLastWeekRank (253) and
            // bQQVipFlag (685) are not, so the output ends after wStarLastWeekRank.
            if (VERSION_wDFLastWeekRank <= cutVer)
            {
                ret = destBuf.writeUInt16(wDFLastWeekRank);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (VERSION_wStarLastWeekRank <= cutVer)
            {
                ret = destBuf.writeUInt16(wStarLastWeekRank);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (VERSION_bStarScoreTypeLastWeek <= cutVer)
            {
                ret = destBuf.writeUInt8(bStarScoreTypeLastWeek);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (VERSION_wRelayLastWeekRank <= cutVer)
            {
                ret = destBuf.writeUInt16(wRelayLastWeekRank);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // bQQVipFlag is the last field, so only a cutVer from 685 through 690 carries it.
            if (VERSION_bQQVipFlag <= cutVer)
            {
                ret = destBuf.writeUInt8(bQQVipFlag);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Same clamp as pack. The reader must use the cutVer the writer used, or the optional
            // tail and any nested versioned fields are read at the wrong offsets.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // A failing step returns at once, so fields before it already hold new values and the
            // rest keep their old ones.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwTimeToClear);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt8(ref bByIncrement);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = stNewVersion.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt16(ref wAddNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Checked before the loop indexes astAddInfo, so a received count over 1000 cannot
            // reach past the array.
            if (1000 < wAddNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Records decode into the objects made by the constructor; slots past wAddNum are not
            // cleared and can still hold data from an earlier unpack.
            for (int i=0; i<wAddNum; ++i)
            {
                ret = astAddInfo[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = srcBuf.readUInt16(ref wUpdateNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Each of the three counts gets the same 1000 bound, checked right after it is read.
            if (1000 < wUpdateNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i<wUpdateNum; ++i)
            {
                ret = astUpdateInfo[i].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            ret = srcBuf.readUInt16(ref wDelNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (1000 < wDelNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i<wDelNum; ++i)
            {
                // DelUID is filled in place the same way, and entries past wDelNum keep their old
                // values.
                ret = srcBuf.readUInt32(ref DelUID[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The fixed weekly fields are read at every cutVer.
            ret = srcBuf.readUInt8(ref bNeedWeekSummary);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt16(ref wLastWeekRank);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt16(ref wRemainFriendFundNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt16(ref wMaxFriendFundNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            ret = srcBuf.readUInt32(ref dwMinFriendFundScore);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Each optional field is read only when its version is reached and is otherwise set to
            // 0, so an object reused across unpacks never keeps a stale value for a field the
            // payload lacks. Example: cutVer 100 reads wDFLastWeekRank and zeroes the other four.
            if (VERSION_wDFLastWeekRank <= cutVer)
            {
                ret = srcBuf.readUInt16(ref wDFLastWeekRank);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                wDFLastWeekRank = 0;
            }

            // Thresholds are checked in rising order, so once one is missed every later one is
            // missed too.
            if (VERSION_wStarLastWeekRank <= cutVer)
            {
                ret = srcBuf.readUInt16(ref wStarLastWeekRank);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                wStarLastWeekRank = 0;
            }

            if (VERSION_bStarScoreTypeLastWeek <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bStarScoreTypeLastWeek);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bStarScoreTypeLastWeek = 0;
            }

            if (VERSION_wRelayLastWeekRank <= cutVer)
            {
                ret = srcBuf.readUInt16(ref wRelayLastWeekRank);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                wRelayLastWeekRank = 0;
            }

            // Any cutVer below 685 gives bQQVipFlag 0, and no byte is read for it.
            if (VERSION_bQQVipFlag <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bQQVipFlag);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bQQVipFlag = 0;
            }
            return ret;
        }

    }
}
