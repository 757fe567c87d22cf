/*
 * Encodes and decodes a versioned request record: five fields that are always present, then
 * optional fields, each tied to a VERSION_ constant. The optional fields include two counted
 * UInt32 arrays and one nested RelayReqStartGameInfo. pack and unpack walk the fields in the same
 * order and test each VERSION_ constant against the clamped cutVer, so a field exists on the wire
 * only when cutVer is at least its version. unpack zeroes each gated scalar that the version
 * leaves out. The constructor allocates the arrays and the nested record, which pack and unpack
 * use without null checks.
 */
using System;

namespace Protocol
{
public class CSReqStartGamePara
{
    public static readonly UInt32 BASEVERSION = 1;
    public static readonly UInt32 CURRVERSION = 507;
    public Byte bGameMode;
    public UInt32 dwVehicleID;
    public UInt32 dwRacerID;
    public UInt32 dwChallengeFriendUID;  // 对战好友的UID，仅当模式为好友模式时要传
    public UInt32 dwClientTime;
    public static readonly UInt32 VERSION_bVipLevel = 12;
    public Byte bVipLevel;
    public static readonly UInt32 VERSION_wSequence = 13;
    public UInt16 wSequence;  // 客户端随机生成的标识请求，以与结果包对应
    public static readonly UInt32 VERSION_dwMatchID = 26;
    public UInt32 dwMatchID;
    public static readonly UInt32 VERSION_bUseItemNum = 39;
    public Byte bUseItemNum;
    public static readonly UInt32 VERSION_UseItemID = 39;
    /// <summary>
    /// Has a fixed capacity of 20, set in the constructor. Only the first bUseItemNum entries are
    /// packed or unpacked, and entries past the count keep whatever they held.
    /// </summary>
    public UInt32[] UseItemID;
    public static readonly UInt32 VERSION_dwPVPMatchID = 49;
    public UInt32 dwPVPMatchID;
    public static readonly UInt32 VERSION_bWeaponNum = 76;
    public Byte bWeaponNum;
    public static readonly UInt32 VERSION_WeaponIDArray = 76;
    /// <summary>
    /// Has a fixed capacity of 10; at most bWeaponNum entries are sent, and unpack fills only that
    /// prefix.
    /// </summary>
    public UInt32[] WeaponIDArray;
    public static readonly UInt32 VERSION_dwFriendIDofRelay = 86;
    public UInt32 dwFriendIDofRelay;
    public static readonly UInt32 VERSION_dwDFModeEventVersion = 98;
    public UInt32 dwDFModeEventVersion;
    public static readonly UInt32 VERSION_wStartStationID = 110;
    public UInt16 wStartStationID;
    public static readonly UInt32 VERSION_bStartRateID = 110;
    public Byte bStartRateID;
    public static readonly UInt32 VERSION_dwStationBaseFormationVersion = 130;
    public UInt32 dwStationBaseFormationVersion;
    public static readonly UInt32 VERSION_dwStationFormationVersion = 130;
    public UInt32 dwStationFormationVersion;
    public static readonly UInt32 VERSION_dwStationCfgVersion = 134;
    public UInt32 dwStationCfgVersion;
    public static readonly UInt32 VERSION_bStationType = 178;
    public Byte bStationType;
    public static readonly UInt32 VERSION_bStarScoreMethod = 225;
    public Byte bStarScoreMethod;
    public static readonly UInt32 VERSION_bHasRelayReqStartGameInfo = 236;
    /// <summary>
    /// Only the value 1 causes stRelayReqStartGameInfo to be packed or unpacked; 0 or any other
    /// value leaves it off the wire.
    /// </summary>
    public Byte bHasRelayReqStartGameInfo;
    public static readonly UInt32 VERSION_stRelayReqStartGameInfo = 236;
    public RelayReqStartGameInfo stRelayReqStartGameInfo;
    public static readonly UInt32 VERSION_bIsFromGuild = 507;
    public Byte bIsFromGuild;

    public CSReqStartGamePara()
    {
        // These sizes must match the limits of 20 and 10 checked in pack and unpack, because those
        // checks are what keep the loops inside the arrays.
        UseItemID = new UInt32[20];
        WeaponIDArray = new UInt32[10];
        stRelayReqStartGameInfo = new RelayReqStartGameInfo();
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        return iRet ;
    }

    /// <summary>
    /// Writes the record into destBuf and returns the first nonzero result, so a failure partway
    /// leaves the fields before it already written.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0 means newest, and a value above 507 is cut down to 507. Example: cutVer
        // 100 keeps every field up to dwDFModeEventVersion (98) and drops wStartStationID (110)
        // and all later fields.
        if(cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // These five fields have no version gate and are written for every accepted cutVer.
        iRet = destBuf.writeUInt8(bGameMode);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwVehicleID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwRacerID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwChallengeFriendUID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = destBuf.writeUInt32(dwClientTime);
        if (iRet != 0)
        {
            return iRet;
        }

        // Each gated block is skipped as a whole when cutVer is below its VERSION_ constant; the
        // reader must skip the same blocks, so both sides need the same cutVer.
        if(VERSION_bVipLevel <= cutVer)
        {
            iRet = destBuf.writeUInt8(bVipLevel);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_wSequence <= cutVer)
        {
            iRet = destBuf.writeUInt16(wSequence);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_dwMatchID <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwMatchID);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        // The count byte goes out before the item IDs so the reader knows how many UInt32 values
        // follow.
        if(VERSION_bUseItemNum <= cutVer)
        {
            iRet = destBuf.writeUInt8(bUseItemNum);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_UseItemID <= cutVer)
        {
            // A count above the array capacity is rejected rather than indexing past UseItemID; a
            // count of 0 writes no IDs.
            if (bUseItemNum > 20)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Example: bUseItemNum 3 writes UseItemID[0] through UseItemID[2] and ignores the
            // other 17 slots.
            for(int i=0; i<bUseItemNum; ++i)
            {
                iRet = destBuf.writeUInt32(UseItemID[i]);
                if (iRet != 0)
                {
                    return iRet;
                }
            }
        }

        if(VERSION_dwPVPMatchID <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwPVPMatchID);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        // bWeaponNum and WeaponIDArray share version 76, so from that version on, the count and
        // its IDs are always sent together.
        if(VERSION_bWeaponNum <= cutVer)
        {
            iRet = destBuf.writeUInt8(bWeaponNum);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_WeaponIDArray <= cutVer)
        {
            // Same bound as for items, checked against the capacity of 10 for WeaponIDArray.
            if (bWeaponNum > 10)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for(int i=0; i<bWeaponNum; ++i)
            {
                iRet = destBuf.writeUInt32(WeaponIDArray[i]);
                if (iRet != 0)
                {
                    return iRet;
                }
            }
        }

        if(VERSION_dwFriendIDofRelay <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwFriendIDofRelay);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_dwDFModeEventVersion <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwDFModeEventVersion);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        // wStartStationID and bStartRateID share version 110, so they appear or vanish together;
        // the two formation versions at 130 do the same.
        if(VERSION_wStartStationID <= cutVer)
        {
            iRet = destBuf.writeUInt16(wStartStationID);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_bStartRateID <= cutVer)
        {
            iRet = destBuf.writeUInt8(bStartRateID);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_dwStationBaseFormationVersion <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwStationBaseFormationVersion);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_dwStationFormationVersion <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwStationFormationVersion);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_dwStationCfgVersion <= cutVer)
        {
            iRet = destBuf.writeUInt32(dwStationCfgVersion);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_bStationType <= cutVer)
        {
            iRet = destBuf.writeUInt8(bStationType);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_bStarScoreMethod <= cutVer)
        {
            iRet = destBuf.writeUInt8(bStarScoreMethod);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        // The presence flag is written even when it is 0, so the reader can decide whether the
        // nested record follows.
        if(VERSION_bHasRelayReqStartGameInfo <= cutVer)
        {
            iRet = destBuf.writeUInt8(bHasRelayReqStartGameInfo);
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_stRelayReqStartGameInfo <= cutVer)
        {
            // The nested record is packed with this class's clamped cutVer, not the caller's raw
            // value.
            if(bHasRelayReqStartGameInfo == 1)
            {
                iRet = stRelayReqStartGameInfo.pack(ref destBuf, cutVer);
                if (iRet != 0)
                {
                    return iRet;
                }
            }
        }

        // bIsFromGuild is the newest field and is present only at cutVer 507, which is
        // CURRVERSION.
        if(VERSION_bIsFromGuild <= cutVer)
        {
            iRet = destBuf.writeUInt8(bIsFromGuild);
            if (iRet != 0)
            {
                return iRet;
            }
        }


        return iRet;
    }


    /// <summary>
    /// Returns the first nonzero result from the buffer or from a count check. On such a return,
    /// the fields read so far are updated and the rest keep their old values.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if(cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if(BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Reads follow exactly the order pack writes, so any change to the field order in one
        // method must be made in the other.
        iRet = srcBuf.readUInt8(ref bGameMode);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwVehicleID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwRacerID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwChallengeFriendUID);
        if (iRet != 0)
        {
            return iRet;
        }

        iRet = srcBuf.readUInt32(ref dwClientTime);
        if (iRet != 0)
        {
            return iRet;
        }

        if(VERSION_bVipLevel <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bVipLevel);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            // A field that the sender's version does not carry is set to 0, so stale values from a
            // previous unpack into the same object do not survive.
            bVipLevel = 0;
        }

        if(VERSION_wSequence <= cutVer)
        {
            iRet = srcBuf.readUInt16(ref wSequence);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            wSequence = 0;
        }

        if(VERSION_dwMatchID <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwMatchID);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            dwMatchID = 0;
        }

        if(VERSION_bUseItemNum <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bUseItemNum);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            bUseItemNum = 0;
        }

        if(VERSION_UseItemID <= cutVer)
        {
            // The count is checked before the loop because it comes from the buffer and may exceed
            // the 20 slots of UseItemID.
            if (bUseItemNum > 20)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only slots 0 to bUseItemNum-1 are overwritten; later slots keep data from earlier
            // use of this object.
            for(int i=0; i<bUseItemNum; ++i)
            {
                iRet = srcBuf.readUInt32(ref UseItemID[i]);
                if (iRet != 0)
                {
                    return iRet;
                }
            }
        }
        else if (bUseItemNum > 20)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        if(VERSION_dwPVPMatchID <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwPVPMatchID);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            dwPVPMatchID = 0;
        }

        if(VERSION_bWeaponNum <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bWeaponNum);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            bWeaponNum = 0;
        }

        if(VERSION_WeaponIDArray <= cutVer)
        {
            // Same bound for weapons, checked against the 10 slots of WeaponIDArray.
            if (bWeaponNum > 10)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for(int i=0; i<bWeaponNum; ++i)
            {
                iRet = srcBuf.readUInt32(ref WeaponIDArray[i]);
                if (iRet != 0)
                {
                    return iRet;
                }
            }
        }
        else if (bWeaponNum > 10)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }

        if(VERSION_dwFriendIDofRelay <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwFriendIDofRelay);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            dwFriendIDofRelay = 0;
        }

        if(VERSION_dwDFModeEventVersion <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwDFModeEventVersion);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            dwDFModeEventVersion = 0;
        }

        if(VERSION_wStartStationID <= cutVer)
        {
            iRet = srcBuf.readUInt16(ref wStartStationID);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            wStartStationID = 0;
        }

        if(VERSION_bStartRateID <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bStartRateID);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            bStartRateID = 0;
        }

        if(VERSION_dwStationBaseFormationVersion <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwStationBaseFormationVersion);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            dwStationBaseFormationVersion = 0;
        }

        if(VERSION_dwStationFormationVersion <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwStationFormationVersion);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            dwStationFormationVersion = 0;
        }

        if(VERSION_dwStationCfgVersion <= cutVer)
        {
            iRet = srcBuf.readUInt32(ref dwStationCfgVersion);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            dwStationCfgVersion = 0;
        }

        if(VERSION_bStationType <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bStationType);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            bStationType = 0;
        }

        if(VERSION_bStarScoreMethod <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bStarScoreMethod);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            bStarScoreMethod = 0;
        }

        // The flag is read before the nested record, and its value alone decides whether the next
        // bytes belong to that record.
        if(VERSION_bHasRelayReqStartGameInfo <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bHasRelayReqStartGameInfo);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            bHasRelayReqStartGameInfo = 0;
        }

        if(VERSION_stRelayReqStartGameInfo <= cutVer)
        {
            // When the flag is not 1, nothing is read, and stRelayReqStartGameInfo keeps its
            // previous contents.
            if(bHasRelayReqStartGameInfo == 1)
            {
                // The nested unpack receives the clamped cutVer, matching what pack passed to the
                // nested pack.
                iRet = stRelayReqStartGameInfo.unpack(ref srcBuf, cutVer);
                if (iRet != 0)
                {
                    return iRet;
                }
            }
        }
        else if(bHasRelayReqStartGameInfo == 1)
        {
            iRet = stRelayReqStartGameInfo.construct();
            if (iRet != 0)
            {
                return iRet;
            }
        }

        if(VERSION_bIsFromGuild <= cutVer)
        {
            iRet = srcBuf.readUInt8(ref bIsFromGuild);
            if (iRet != 0)
            {
                return iRet;
            }
        }
        else
        {
            bIsFromGuild = 0;
        }


        return iRet;
    }


}

}
