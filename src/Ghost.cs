/*
 * Binary pack and unpack routines for a set of game protocol records: a start-game relay request
 * with its vehicle entries and team skills, a player's current racer and vehicle, an NPC opponent,
 * a round configuration, and per-round award groups. Each record's pack writes its fields in
 * declaration order through TdrWriteBuf, and its unpack reads them back in the same order through
 * TdrReadBuf; both stop at the first call that does not return TDR_NO_ERROR and hand that code
 * back. Variable-length arrays travel as a one-byte count followed by that many elements, and the
 * count is checked against the fixed array size the constructor allocates. Every method first
 * clamps the requested cut version to the record's own range, and composite records pass their
 * clamped version down to the records they contain, so pack and unpack must be given matching
 * versions for a stream to read back.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// A five-byte entry on the wire: the 4-byte vehicle ID followed by the one-byte
    /// bIsMaterVehicle, with no count or version-dependent fields.
    /// </summary>
    public class RelayReqStartGameVehicleInfo
    {
        public uint dwVehicleID;
        public byte bIsMaterVehicle;
        public static readonly uint BASEVERSION = 236;
        public static readonly uint CURRVERSION = 236;
        /// <summary>
        /// Does no initialisation and always reports TDR_NO_ERROR. The fields keep whatever values
        /// they already hold, including values left by an earlier unpack.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION. Because both
            // bounds here are 236, a cutVer of 0 or 300 packs the one layout, while 100 fails with
            // TDR_ERR_CUTVER_TOO_SMALL before anything is written.
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The stream carries no tags, so this order (ID first, then the single byte) must stay
            // identical to the order used in unpack.
            _ret = destBuf.writeUInt32(dwVehicleID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt8(bIsMaterVehicle);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads straight into the fields. If the second read fails, dwVehicleID has already
            // been overwritten, so a failed unpack can leave the object partly updated.
            _ret = srcBuf.readUInt32(ref dwVehicleID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bIsMaterVehicle);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
    };

    /**
     * @brief 开始游戏请求
     *
     */
    public class RelayReqStartGameInfo
    {
        /// <summary>
        /// How many entries of astRelayVehicleInfoArray are sent. It must be at most 4, the array
        /// length the constructor allocates, or pack and unpack return TDR_ERR_REFER_SURPASS_COUNT.
        /// </summary>
        public byte bRelayVehicleNum;	/**<  PC和NPC的总个数 */ /* [column = 4] */
        public RelayReqStartGameVehicleInfo[] astRelayVehicleInfoArray;	/**<  战车谱信息 */ /* [size_is = bRelayVehicleNum] */
        /// <summary>
        /// How many bytes of szSkillIDArray are sent, one byte per skill ID. It must be at most 10,
        /// the allocated length.
        /// </summary>
        public byte bTeamSkillNum;	/**<  队伍里面技能个数 */ /* [column = 10] */
        public byte[] szSkillIDArray;	/**<  队伍技能ID列表 */ /* [size_is = bTeamSkillNum] */
        public static readonly uint BASEVERSION = 236;
        public static readonly uint CURRVERSION = 236;
        /// <summary>
        /// Preallocates all four vehicle entries and the ten-byte skill array, so unpack can read
        /// into existing elements without creating them. The pack and unpack loops index these
        /// arrays directly up to the count, so the arrays must keep at least the lengths the bound
        /// checks allow.
        /// </summary>
        public RelayReqStartGameInfo()
        {
            astRelayVehicleInfoArray = new RelayReqStartGameVehicleInfo[4];
            for (int i = 0; i < 4; i++)
            {
                astRelayVehicleInfoArray[i] = new RelayReqStartGameVehicleInfo();
            }
            szSkillIDArray = new byte[10];
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// Layout: count byte, that many 5-byte vehicle entries, skill-count byte, then that many
        /// skill bytes. For example, 2 vehicles and 3 skills give 1 + 10 + 1 + 3 = 15 bytes;
        /// entries and skills past the counts are never written.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = destBuf.writeUInt8(bRelayVehicleNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // The count byte is already in destBuf when this check fails, so on
            // TDR_ERR_REFER_SURPASS_COUNT the buffer holds a partial record.
            if (4 < bRelayVehicleNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bRelayVehicleNum; i++)
            {
                // Passes the already clamped cutVer down; each entry clamps it again against its
                // own version range.
                _ret = astRelayVehicleInfoArray[i].pack(ref destBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            _ret = destBuf.writeUInt8(bTeamSkillNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (10 < bTeamSkillNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bTeamSkillNum; i++)
            {
                _ret = destBuf.writeUInt8(szSkillIDArray[i]);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }
        /// <summary>
        /// Reads each count from the stream and fills the preallocated arrays in place. Elements
        /// beyond the count keep their previous contents, so a shorter message does not clear
        /// entries left over from an earlier unpack.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt8(ref bRelayVehicleNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Checked before the loop, so a count byte above 4 from the stream cannot index past
            // the four allocated entries. bRelayVehicleNum already holds the rejected value when
            // this returns.
            if (4 < bRelayVehicleNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bRelayVehicleNum; i++)
            {
                _ret = astRelayVehicleInfoArray[i].unpack(ref srcBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            _ret = srcBuf.readUInt8(ref bTeamSkillNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // Same guard for the skills: a count above 10 is refused before any skill byte is
            // read, leaving szSkillIDArray untouched.
            if (10 < bTeamSkillNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bTeamSkillNum; i++)
            {
                _ret = srcBuf.readUInt8(ref szSkillIDArray[i]);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }
    };

    /**
     * @brief 玩家游戏信息
     *
     */
    public class STPlayerGameInfo
    {
        /// <summary>
        /// A fixed 12-byte record: player UID, current racer ID and current vehicle ID, each as a
        /// 4-byte value, in this order in both pack and unpack.
        /// </summary>
        public uint dwPlayerUID;
        public uint dwCurRacerID;
        public uint dwCurVehicleID;
        /// <summary>
        /// Both bounds are 265. Any cutVer from 1 to 264 fails with TDR_ERR_CUTVER_TOO_SMALL, while
        /// 0 or anything above 265 packs the single layout.
        /// </summary>
        public static readonly uint BASEVERSION = 265;
        public static readonly uint CURRVERSION = 265;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Any write failure returns at once. The bytes of the fields already written stay in
            // destBuf, so the caller should discard the buffer on error.
            _ret = destBuf.writeUInt32(dwPlayerUID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt32(dwCurRacerID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt32(dwCurVehicleID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // There is no length check of its own: if srcBuf runs short partway, the fields read
            // so far keep their new values and the rest keep their old ones.
            _ret = srcBuf.readUInt32(ref dwPlayerUID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwCurRacerID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwCurVehicleID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
    };

    /**
     * @brief NPC对手信息
     *
     */
    public class RoundNPC
    {
        /// <summary>
        /// A fixed 8-byte record: the 4-byte dwID followed by bRate, bLevel, bDifficulty and
        /// bAIType, one byte each, in the same order on pack and unpack.
        /// </summary>
        public uint dwID;	/**<  必须使用AI车ID */
        public byte bRate;	/**<  NPC出现的概率 */
        public byte bLevel;	/**<  对手战车等级差 */
        public byte bDifficulty;	/**<  难度系数 */
        public byte bAIType;	/**<  AI类型 */

        /// <summary>
        /// When this record is nested in RoundCfg, the cutVer handed down can be as high as 669.
        /// That value is above this CURRVERSION and is clamped back to 600, so the NPC layout does
        /// not change with RoundCfg's later versions.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 600;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = destBuf.writeUInt32(dwID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt8(bRate);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt8(bLevel);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt8(bDifficulty);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt8(bAIType);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads mirror the pack order exactly. A stream packed with a different field order
            // would still unpack without error, only into the wrong fields.
            _ret = srcBuf.readUInt32(ref dwID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bRate);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bLevel);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bDifficulty);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bAIType);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
    };

    /**
     * @brief 一轮比赛配置
     *
     */
    public class RoundCfg
    {
        /// <summary>
        /// Round configuration whose wire layout grows with version. Every field up to astNPCCfg is
        /// present from version 600, wFormationID is added from 627, and szRivalName from 669.
        /// </summary>
        public ushort wMapID;	/**<  赛道ID */
        public byte bUnlockLevel;	/**<  解锁等级 */
        public uint dwRecommValue;	/**<  推荐值*/ /* [default = 0] */
        /// <summary>
        /// How many CycleID entries are sent, each as 2 bytes. It must not exceed 5.
        /// </summary>
        public byte bCycleNum;	/**<  轮回总的局数 */ /* [column = 5] */
        public ushort[] CycleID;	/**<  轮回编号ID */ /* [size_is = bCycleNum] */
        /// <summary>
        /// How many astNPCCfg entries are sent, each as an 8-byte RoundNPC. It must not exceed 5.
        /// </summary>
        public byte bNPCNum;	/**<  NPC对手总个数 */ /* [column = 5] */
        public RoundNPC[] astNPCCfg;	/**<  NPC对手配置信息 */ /* [size_is = bNPCNum] */
        public ushort wFormationID;	/**<  阵型ID */ /* [version = 627] */
        /// <summary>
        /// A zero-terminated name in a 32-byte buffer. At most 31 bytes before the terminator can
        /// be packed.
        /// </summary>
        public byte[] szRivalName;	/**<  对手名称 */ /* [version = 669] */
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 669;
        /// <summary>
        /// Field-level version gates: a field is packed or unpacked only when the clamped cutVer is
        /// at least this value.
        /// </summary>
        public static readonly uint VERSION_wFormationID = 627;
        public static readonly uint VERSION_szRivalName = 669;
        /// <summary>
        /// Allocates the full five-entry arrays and the 32-byte name buffer up front, because
        /// unpack writes into them by index without resizing.
        /// </summary>
        public RoundCfg()
        {
            CycleID = new ushort[5];
            astNPCCfg = new RoundNPC[5];
            for (int i = 0; i < 5; i++)
            {
                astNPCCfg[i] = new RoundNPC();
            }
            szRivalName = new byte[32];
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// For example, 2 cycles, 1 NPC and the name "Ace" at cutVer 0 (clamped to 669) give
        /// 2+1+4+1+4+1+8+2+(4+4) = 31 bytes. At cutVer 650 the last 8 bytes are dropped, and at
        /// cutVer 620 the 2-byte formation ID is dropped as well, leaving 21.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = destBuf.writeUInt16(wMapID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt8(bUnlockLevel);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt32(dwRecommValue);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt8(bCycleNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (5 < bCycleNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bCycleNum; i++)
            {
                _ret = destBuf.writeUInt16(CycleID[i]);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            _ret = destBuf.writeUInt8(bNPCNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (5 < bNPCNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bNPCNum; i++)
            {
                _ret = astNPCCfg[i].pack(ref destBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            // For cutVer 600 to 626 the field is left out entirely, not zero-filled, so the reader
            // must use the same cutVer to find where the next field starts.
            if (VERSION_wFormationID <= cutVer)
            {
                _ret = destBuf.writeUInt16(wFormationID);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            if (VERSION_szRivalName <= cutVer)
            {
                // The name is length-prefixed. The current offset is remembered and 4 bytes are
                // reserved for the size, which is only known once the string has been written.
                int _posOfszRivalNameSize = destBuf.getUsedSize();
                _ret = destBuf.reserve(4);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
                int _sizeOfszRivalName = destBuf.getUsedSize();
                // This is the length before the first zero byte. A length of 32 or more is
                // rejected before any string byte is written, since the terminator must also fit
                // in the 32 bytes that unpack accepts.
                int _curStrLen3 = TdrTypeUtil.cstrlen(szRivalName);
                if (_curStrLen3 >= 32)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                _ret = destBuf.writeCString(szRivalName, _curStrLen3);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
                // The terminator is written explicitly, so the size counts it: "Ace" gives 3 + 1 =
                // 4.
                _ret = destBuf.writeUInt8((byte)(0));
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
                // The size is the number of bytes written since the reservation, that is, the
                // string plus its terminator. It is then written back into the 4 reserved bytes at
                // _posOfszRivalNameSize.
                _sizeOfszRivalName = destBuf.getUsedSize() - _sizeOfszRivalName;
                _ret = destBuf.writeUInt32((uint)(_sizeOfszRivalName), _posOfszRivalNameSize);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt16(ref wMapID);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bUnlockLevel);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt32(ref dwRecommValue);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt8(ref bCycleNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (5 < bCycleNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bCycleNum; i++)
            {
                _ret = srcBuf.readUInt16(ref CycleID[i]);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            _ret = srcBuf.readUInt8(ref bNPCNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (5 < bNPCNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bNPCNum; i++)
            {
                _ret = astNPCCfg[i].unpack(ref srcBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            // Mirrors pack's version gate. For cutVer below 627 the field is absent from the
            // stream and is set to 0 rather than kept from an earlier unpack.
            if (VERSION_wFormationID <= cutVer)
            {
                _ret = srcBuf.readUInt16(ref wFormationID);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            else
            {
                wFormationID = 0;
            }
            // Validates the size prefix before reading the string. It must fit in the bytes left
            // in srcBuf, be no larger than the 32-byte szRivalName, and be at least 1 so there is
            // room for the terminator.
            if (VERSION_szRivalName <= cutVer)
            {
                uint _sizeInfoOfszRivalName = 0;
                _ret = srcBuf.readUInt32(ref _sizeInfoOfszRivalName);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
                if ((long)(_sizeInfoOfszRivalName) > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((int)(_sizeInfoOfszRivalName) > szRivalName.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > (_sizeInfoOfszRivalName))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                // Reads exactly the prefixed number of bytes into the front of szRivalName. Bytes
                // after that count keep whatever the buffer held before.
                _ret = srcBuf.readCString(ref szRivalName, (int)(_sizeInfoOfszRivalName));
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
                // The last byte read must be the terminator. A name sent without one fails here
                // with TDR_ERR_STR_LEN_CONFLICT.
                if (szRivalName[_sizeInfoOfszRivalName - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // No earlier zero may appear either. With size 4, the bytes A c e 0 give cstrlen 3
                // + 1 = 4 and pass, while A 0 e 0 give 1 + 1 = 2 and fail.
                int _curStrLen = TdrTypeUtil.cstrlen(szRivalName) + 1;
                if (_sizeInfoOfszRivalName != _curStrLen)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
            }
            else
            {
            }
            return _ret;
        }
    };

    /**
     * @brief 单轮奖励组
     *
     */
    public class DAwardGroup
    {
        /// <summary>
        /// How many astAwardItem entries are sent, at most 3. Each entry is encoded by
        /// AwardItem.pack with the clamped cutVer.
        /// </summary>
        public byte bAwardNum;	/**<  单组奖励项数 */ /* [column = 3] */
        public AwardItem[] astAwardItem;	/**<  奖励项 */ /* [size_is = bAwardNum] */

        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 600;
        /// <summary>
        /// Creates all three AwardItem objects up front, because unpack calls unpack on the
        /// existing elements rather than creating them.
        /// </summary>
        public DAwardGroup()
        {
            astAwardItem = new AwardItem[3];
            for (int i = 0; i < 3; i++)
            {
                astAwardItem[i] = new AwardItem();
            }
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// Layout: a count byte, then each item's own encoding. The count byte is written before
        /// the limit check, so a count above 3 leaves that one byte in destBuf when the error is
        /// returned.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = destBuf.writeUInt8(bAwardNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (3 < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bAwardNum; i++)
            {
                // The cutVer passed down is at most 600 after clamping here; AwardItem applies its
                // own version handling to it.
                _ret = astAwardItem[i].pack(ref destBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt8(ref bAwardNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (3 < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Items past bAwardNum are not touched and keep their earlier values.
            for (int i = 0; i < bAwardNum; i++)
            {
                _ret = astAwardItem[i].unpack(ref srcBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            return _ret;
        }
    };

    /**
     * @brief 一轮比赛奖励
     *
     */
    public class DRoundAwards
    {
        /// <summary>
        /// How many award groups are sent, at most 5. Each group carries its own count byte, so the
        /// total length depends on every nested count.
        /// </summary>
        public byte bGroupNum;	/**<  一轮奖励组数 */ /* [column = 5] */
        public DAwardGroup[] astDAwardGroup;	/**<  各局奖励 */ /* [size_is = bGroupNum] */
        public ushort wDriftExp;	/**<  赛车手经验 */
        public ushort wCarExp;	/**<  战车经验 */
        public ushort wSilver;	/**<  银币 */

        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 600;
        /// <summary>
        /// Builds five groups, and each group builds three items, so a new DRoundAwards holds
        /// fifteen AwardItem objects ready for unpack.
        /// </summary>
        public DRoundAwards()
        {
            astDAwardGroup = new DAwardGroup[5];
            for (int i = 0; i < 5; i++)
            {
                astDAwardGroup[i] = new DAwardGroup();
            }
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            return _ret;
        }
        /// <summary>
        /// For example, 2 groups holding 1 and 0 items write 1 + (1 + one item) + 1 + 6 bytes,
        /// where the item's size comes from AwardItem's encoding.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = destBuf.writeUInt8(bGroupNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            if (5 < bGroupNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bGroupNum; i++)
            {
                _ret = astDAwardGroup[i].pack(ref destBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            // The three 2-byte totals follow the groups, so where they sit in the stream depends
            // on the groups' contents. They must be read only after every group has been unpacked.
            _ret = destBuf.writeUInt16(wDriftExp);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt16(wCarExp);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = destBuf.writeUInt16(wSilver);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _ret = srcBuf.readUInt8(ref bGroupNum);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            // A count above 5 from the stream is refused before any group is read, which keeps the
            // loop within the five preallocated groups.
            if (5 < bGroupNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bGroupNum; i++)
            {
                _ret = astDAwardGroup[i].unpack(ref srcBuf, cutVer);
                if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _ret;
                }
            }
            // These reads run only when every group unpacked cleanly. A failure in any nested item
            // therefore leaves all three totals with their previous values.
            _ret = srcBuf.readUInt16(ref wDriftExp);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt16(ref wCarExp);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            _ret = srcBuf.readUInt16(ref wSilver);
            if (_ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _ret;
            }
            return _ret;
        }
    }
}
