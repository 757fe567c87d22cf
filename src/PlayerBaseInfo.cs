/*
 * Keeps one player's base record and turns it into bytes on a TDR write buffer and back from a TDR
 * read buffer. pack and unpack walk the fields in one fixed order, hand the same normalized cutVer
 * down to each nested structure, and stop at the first call that does not return TDR_NO_ERROR.
 * Fields with a VERSION_ constant go on the wire only when cutVer is at least that constant. On
 * unpack, a skipped plain field is set to zero and a skipped nested structure is reset through its
 * construct method. The reader must therefore use the same cutVer as the writer, or every later
 * field is read from the wrong bytes.
 */
namespace Protocol {
using System;
using tsf4g_tdr_csharp;
using TdrBool = System.Byte;
using TdrChar = System.SByte;
using TdrVoidPointer = System.IntPtr;
using TdrUChar = System.Byte;
using TdrInt16 = System.Int16;
using TdrUInt16 = System.UInt16;
using TdrInt32 = System.Int32;
using TdrUInt32 = System.UInt32;
using TdrInt64 = System.Int64;
using TdrUInt64 = System.UInt64;
using TdrFloat = System.Single;
using TdrDouble = System.Double;
using TdrWChar = System.UInt16;
using TdrString = System.String;

/// <summary>
/// Its public fields are the record. The constructor makes every nested member, and pack and unpack
/// read and write those members in the order of the VERSION_ list. On an error the object is left
/// partly filled by unpack, and the buffer keeps whatever pack had already written.
/// </summary>
public class PlayerBaseInfo {
    /// <summary>
    /// Lowest cutVer that pack and unpack accept. Both methods compare against it after normalizing
    /// cutVer and return TDR_ERR_CUTVER_TOO_SMALL if it is below.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// Newest layout version. A cutVer of 0, or one above this value, is replaced by it, so by
    /// default every field is written or read. It equals VERSION_dwLoudSpeakerCount, the last field
    /// added.
    /// </summary>
    public static readonly uint CURRVERSION = 700;
    /// <summary>
    /// Each VERSION_ value is the first cutVer at which its field is on the wire. The values never
    /// decrease down the list, so the gated fields sent for any cutVer are a prefix of the list.
    /// For example, cutVer 118 sends everything up to dwEnergy and dwStationKey and stops before
    /// bRecvEnergyRemainNum at 123. Some fields share a version, and such a group is always sent or
    /// omitted together.
    /// </summary>
    public static readonly uint VERSION_iRandItemPara1 = 5;
    public static readonly uint VERSION_stPlayerGoldBuyUnlockInfoArray = 23;
    public static readonly uint VERSION_dwLuckPoint = 45;
    public static readonly uint VERSION_stShowOffWeaponIDArray = 78;
    public static readonly uint VERSION_stStationInfo = 115;
    public static readonly uint VERSION_dwEnergy = 118;
    public static readonly uint VERSION_dwStationKey = 118;
    public static readonly uint VERSION_bRecvEnergyRemainNum = 123;
    public static readonly uint VERSION_bBuyEnergyRemainNum = 125;
    public static readonly uint VERSION_dwWareHouseSize = 171;
    public static readonly uint VERSION_stEStationInfo = 178;
    public static readonly uint VERSION_dwStationTicket = 182;
    public static readonly uint VERSION_dwFreeJewelLotteryTime = 210;
    public static readonly uint VERSION_bNobleRefreshCDNum = 245;
    public static readonly uint VERSION_dwNobleAccSaveValue = 254;
    public static readonly uint VERSION_dwPVPTicket = 270;
    public static readonly uint VERSION_dwSweepTicket = 272;
    public static readonly uint VERSION_stOwnGiftArray = 333;
    public static readonly uint VERSION_bCurMonthAccLoginAwardIdx = 334;
    public static readonly uint VERSION_stVehicleExchangeInfo = 336;
    public static readonly uint VERSION_stGuildApplyArray = 500;
    public static readonly uint VERSION_stGuildRaidInfo = 510;
    public static readonly uint VERSION_dwFireExplorePoint = 546;
    public static readonly uint VERSION_bTodayTCarPartBuyNum = 563;
    public static readonly uint VERSION_dwSilverCoin = 574;
    /// <summary>
    /// dwSilverCoin, dwRedTrophy and dwPhysicalPoint all start at 574, so a cutVer of 573 omits all
    /// three and 574 includes all three.
    /// </summary>
    public static readonly uint VERSION_dwRedTrophy = 574;
    public static readonly uint VERSION_dwPhysicalPoint = 574;
    public static readonly uint VERSION_bTodayPhysicalPointBuyNum = 602;
    public static readonly uint VERSION_dwFreeSilverLotteryTime = 603;
    public static readonly uint VERSION_dwFreeRedDiamondLotteryTime = 603;
    public static readonly uint VERSION_stDriftWorldInfo = 604;
    public static readonly uint VERSION_ullDriftCarPoolExp = 604;
    public static readonly uint VERSION_bFreeSilverLotteryLeft = 609;
    public static readonly uint VERSION_dwDriftNobleAccSaveValue = 618;
    public static readonly uint VERSION_dwTechnologyPoint = 625;
    public static readonly uint VERSION_dwDriftSweepTicket = 638;
    public static readonly uint VERSION_bTodayTechnologyPointBuyNum = 640;
    public static readonly uint VERSION_dwLoudSpeakerCount = 700;
    /// <summary>
    /// From stVisibleInfo through dwRandItemID, no field has a version constant. These fields are
    /// written and read for every accepted cutVer and are overwritten on each unpack.
    /// </summary>
    public PlayerVisibleBaseInfo stVisibleInfo;
    public VehicleIDInfo stCurCar;
    public uint dwTire;
    public uint dwTrophy;
    public uint dwGold;
    public uint dwHonor;
    public ushort wCarNum;
    public ushort wRacerNum;
    /// <summary>
    /// Number of leading szOptionFlag bytes that are serialized. pack and unpack reject any value
    /// above 6, the array's length.
    /// </summary>
    public byte bOptionFlagLen;
    /// <summary>
    /// The constructor allocates it with exactly 6 bytes. Only the first bOptionFlagLen entries go
    /// on the wire, and entries past that count are neither sent nor cleared.
    /// </summary>
    public byte[] szOptionFlag;
    public byte bSingleGameBonusTaskType;
    public uint dwSingleGameBonusTaskThreshold;
    public uint dwSingleGameBonusTaskAwardGold;
    public byte bSingleGameBonusTaskScoreRatio;
    public byte bSingleGameBonusTaskExpRatio;
    public ShowOffCarIDArray stShowOffCarIDArray;
    public uint dwRandItemID;
    public int iRandItemPara1;
    public PlayerGoldBuyUnlockInfoArray stPlayerGoldBuyUnlockInfoArray;
    public uint dwLuckPoint;
    public ShowOffWeaponIDArray stShowOffWeaponIDArray;
    /// <summary>
    /// stStationInfo and stEStationInfo share the StationInfo type but have separate versions, 115
    /// and 178. Each one is packed at its own place in the order.
    /// </summary>
    public StationInfo stStationInfo;
    public uint dwEnergy;
    public uint dwStationKey;
    public byte bRecvEnergyRemainNum;
    public byte bBuyEnergyRemainNum;
    public uint dwWareHouseSize;
    public StationInfo stEStationInfo;
    public uint dwStationTicket;
    public uint dwFreeJewelLotteryTime;
    public byte bNobleRefreshCDNum;
    public uint dwNobleAccSaveValue;
    public uint dwPVPTicket;
    public uint dwSweepTicket;
    public OwnGiftArray stOwnGiftArray;
    public byte bCurMonthAccLoginAwardIdx;
    public VehicleExchangeInfo stVehicleExchangeInfo;
    public GuildApplyArray stGuildApplyArray;
    public GuildRaidInfo stGuildRaidInfo;
    public uint dwFireExplorePoint;
    public byte bTodayTCarPartBuyNum;
    public uint dwSilverCoin;
    public uint dwRedTrophy;
    public uint dwPhysicalPoint;
    public byte bTodayPhysicalPointBuyNum;
    public uint dwFreeSilverLotteryTime;
    public uint dwFreeRedDiamondLotteryTime;
    public DriftWorldInfo stDriftWorldInfo;
    /// <summary>
    /// This is the only 64-bit field. It takes 8 bytes on the wire through writeUInt64 and
    /// readUInt64.
    /// </summary>
    public ulong ullDriftCarPoolExp;
    public byte bFreeSilverLotteryLeft;
    public uint dwDriftNobleAccSaveValue;
    public uint dwTechnologyPoint;
    public uint dwDriftSweepTicket;
    public byte bTodayTechnologyPointBuyNum;
    public uint dwLoudSpeakerCount;

    /// <summary>
    /// Makes every nested member and the 6-byte flag array up front. pack and unpack call into them
    /// directly and never check for null, so a field set to null later fails there. Plain numeric
    /// fields start at zero.
    /// </summary>
    public PlayerBaseInfo() {
        stVisibleInfo = new PlayerVisibleBaseInfo();
        stCurCar = new VehicleIDInfo();
        szOptionFlag = new byte[6];
        stShowOffCarIDArray = new ShowOffCarIDArray();
        stPlayerGoldBuyUnlockInfoArray = new PlayerGoldBuyUnlockInfoArray();
        stShowOffWeaponIDArray = new ShowOffWeaponIDArray();
        stStationInfo = new StationInfo();
        stEStationInfo = new StationInfo();
        stOwnGiftArray = new OwnGiftArray();
        stVehicleExchangeInfo = new VehicleExchangeInfo();
        stGuildApplyArray = new GuildApplyArray();
        stGuildRaidInfo = new GuildRaidInfo();
        stDriftWorldInfo = new DriftWorldInfo();
    }

    /// <summary>
    /// Only reports success here and changes no field. unpack resets skipped nested members by
    /// calling construct on their own types.
    /// </summary>
    public TdrError.ErrorType construct() {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        return ret;
    }


    /// <summary>
    /// Writes the record to destBuf, limited to the fields that exist at cutVer. It returns the
    /// first error from a nested pack or a buffer write, leaving the bytes already written in
    /// destBuf.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Normalizes the version. 0 or 900 becomes 700, and 300 is kept, which sends every gated
        // field up to dwSweepTicket at 272 and stops before stOwnGiftArray at 333.
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if( cutVer < BASEVERSION) 
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Nested structures get the normalized cutVer, so they apply their own version gates
        // against the same value.
        ret = stVisibleInfo.pack(ref destBuf, cutVer);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = stCurCar.pack(ref destBuf, cutVer);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // Fixed 4-, 2- and 1-byte scalars follow. Their order has to match the reads in unpack
        // exactly, because the format carries no field tags.
        ret = destBuf.writeUInt32(dwTire);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt32(dwTrophy);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt32(dwGold);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt32(dwHonor);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt16(wCarNum);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt16(wRacerNum);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // The count byte goes out before the flag bytes so the reader knows how many follow.
        ret = destBuf.writeUInt8(bOptionFlagLen);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // A count of 7 or more returns TDR_ERR_REFER_SURPASS_COUNT before the loop would index
        // past the 6-byte array. The count byte has already been written by then.
        if (6 < bOptionFlagLen) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Writes exactly bOptionFlagLen bytes. A count of 0 writes none, and a count of 6 writes
        // the whole array.
        for (int bOptionFlagLenSzOptionFlagIdx = 0; bOptionFlagLenSzOptionFlagIdx < bOptionFlagLen; bOptionFlagLenSzOptionFlagIdx ++) {
            ret = destBuf.writeUInt8(szOptionFlag[bOptionFlagLenSzOptionFlagIdx]);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // The single-game bonus task values go out as one byte, two 4-byte values, then two bytes,
        // in this order.
        ret = destBuf.writeUInt8(bSingleGameBonusTaskType);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt32(dwSingleGameBonusTaskThreshold);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt32(dwSingleGameBonusTaskAwardGold);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt8(bSingleGameBonusTaskScoreRatio);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt8(bSingleGameBonusTaskExpRatio);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = stShowOffCarIDArray.pack(ref destBuf, cutVer);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        ret = destBuf.writeUInt32(dwRandItemID);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }
        // This is the first gated field. Any cutVer from 1 to 4 ends the fixed part with
        // dwRandItemID and writes nothing after it.
        if (VERSION_iRandItemPara1 <= cutVer)
        {
            ret = destBuf.writeInt32(iRandItemPara1);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stPlayerGoldBuyUnlockInfoArray <= cutVer)
        {
            ret = stPlayerGoldBuyUnlockInfoArray.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwLuckPoint <= cutVer)
        {
            ret = destBuf.writeUInt32(dwLuckPoint);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stShowOffWeaponIDArray <= cutVer)
        {
            ret = stShowOffWeaponIDArray.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stStationInfo <= cutVer)
        {
            ret = stStationInfo.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // dwEnergy and dwStationKey both start at 118, so they are written together, dwEnergy
        // first.
        if (VERSION_dwEnergy <= cutVer)
        {
            ret = destBuf.writeUInt32(dwEnergy);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwStationKey <= cutVer)
        {
            ret = destBuf.writeUInt32(dwStationKey);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bRecvEnergyRemainNum <= cutVer)
        {
            ret = destBuf.writeUInt8(bRecvEnergyRemainNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bBuyEnergyRemainNum <= cutVer)
        {
            ret = destBuf.writeUInt8(bBuyEnergyRemainNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwWareHouseSize <= cutVer)
        {
            ret = destBuf.writeUInt32(dwWareHouseSize);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // The second StationInfo uses the same pack as stStationInfo but is gated at 178 instead
        // of 115.
        if (VERSION_stEStationInfo <= cutVer)
        {
            ret = stEStationInfo.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwStationTicket <= cutVer)
        {
            ret = destBuf.writeUInt32(dwStationTicket);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwFreeJewelLotteryTime <= cutVer)
        {
            ret = destBuf.writeUInt32(dwFreeJewelLotteryTime);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bNobleRefreshCDNum <= cutVer)
        {
            ret = destBuf.writeUInt8(bNobleRefreshCDNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwNobleAccSaveValue <= cutVer)
        {
            ret = destBuf.writeUInt32(dwNobleAccSaveValue);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwPVPTicket <= cutVer)
        {
            ret = destBuf.writeUInt32(dwPVPTicket);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwSweepTicket <= cutVer)
        {
            ret = destBuf.writeUInt32(dwSweepTicket);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // Gated nested structures such as this one are packed only at their version. Below it,
        // they add no bytes at all, not even an empty count.
        if (VERSION_stOwnGiftArray <= cutVer)
        {
            ret = stOwnGiftArray.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bCurMonthAccLoginAwardIdx <= cutVer)
        {
            ret = destBuf.writeUInt8(bCurMonthAccLoginAwardIdx);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stVehicleExchangeInfo <= cutVer)
        {
            ret = stVehicleExchangeInfo.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stGuildApplyArray <= cutVer)
        {
            ret = stGuildApplyArray.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stGuildRaidInfo <= cutVer)
        {
            ret = stGuildRaidInfo.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwFireExplorePoint <= cutVer)
        {
            ret = destBuf.writeUInt32(dwFireExplorePoint);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bTodayTCarPartBuyNum <= cutVer)
        {
            ret = destBuf.writeUInt8(bTodayTCarPartBuyNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // This is the first of the three fields gated at 574.
        if (VERSION_dwSilverCoin <= cutVer)
        {
            ret = destBuf.writeUInt32(dwSilverCoin);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwRedTrophy <= cutVer)
        {
            ret = destBuf.writeUInt32(dwRedTrophy);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwPhysicalPoint <= cutVer)
        {
            ret = destBuf.writeUInt32(dwPhysicalPoint);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bTodayPhysicalPointBuyNum <= cutVer)
        {
            ret = destBuf.writeUInt8(bTodayPhysicalPointBuyNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwFreeSilverLotteryTime <= cutVer)
        {
            ret = destBuf.writeUInt32(dwFreeSilverLotteryTime);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwFreeRedDiamondLotteryTime <= cutVer)
        {
            ret = destBuf.writeUInt32(dwFreeRedDiamondLotteryTime);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // stDriftWorldInfo and ullDriftCarPoolExp both start at 604 and are written in that order.
        if (VERSION_stDriftWorldInfo <= cutVer)
        {
            ret = stDriftWorldInfo.pack(ref destBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_ullDriftCarPoolExp <= cutVer)
        {
            ret = destBuf.writeUInt64(ullDriftCarPoolExp);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bFreeSilverLotteryLeft <= cutVer)
        {
            ret = destBuf.writeUInt8(bFreeSilverLotteryLeft);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwDriftNobleAccSaveValue <= cutVer)
        {
            ret = destBuf.writeUInt32(dwDriftNobleAccSaveValue);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwTechnologyPoint <= cutVer)
        {
            ret = destBuf.writeUInt32(dwTechnologyPoint);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwDriftSweepTicket <= cutVer)
        {
            ret = destBuf.writeUInt32(dwDriftSweepTicket);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bTodayTechnologyPointBuyNum <= cutVer)
        {
            ret = destBuf.writeUInt8(bTodayTechnologyPointBuyNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // The last field, gated at 700, is written only when cutVer normalizes to CURRVERSION.
        if (VERSION_dwLoudSpeakerCount <= cutVer)
        {
            ret = destBuf.writeUInt32(dwLoudSpeakerCount);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // Every failure returned early, so ret here is TDR_NO_ERROR from the last write that ran,
        // or the initial value when the final gated field was skipped.
        return ret;
    }


    /// <summary>
    /// Reads the record from srcBuf in the same order as pack. The caller must pass the cutVer used
    /// to pack. With data packed at 118 and read at 123, for example, the byte after dwStationKey
    /// would be taken as bRecvEnergyRemainNum and every later field would shift.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Same normalization as in pack, so 0 or any value above 700 reads the full current
        // layout.
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        if( cutVer < BASEVERSION) 
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Nested structures read their own bytes with the same cutVer before the fixed scalars
        // that follow.
        ret = stVisibleInfo.unpack(ref srcBuf, cutVer);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = stCurCar.unpack(ref srcBuf, cutVer);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt32(ref dwTire);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt32(ref dwTrophy);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt32(ref dwGold);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt32(ref dwHonor);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt16(ref wCarNum);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt16(ref wRacerNum);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        // The count is stored in the field before it is checked. On the error below,
        // bOptionFlagLen keeps the out-of-range value.
        ret = srcBuf.readUInt8(ref bOptionFlagLen);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }

        // Checks the count before the loop, so reads into the 6-byte array stay in bounds. A count
        // of 9, for example, returns TDR_ERR_REFER_SURPASS_COUNT.
        if (6 < bOptionFlagLen) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Fills only the first bOptionFlagLen entries. Entries past the count keep what they held
        // before, either zero from the constructor or data from an earlier unpack.
        for (int bOptionFlagLenSzOptionFlagIdx = 0; bOptionFlagLenSzOptionFlagIdx < bOptionFlagLen; bOptionFlagLenSzOptionFlagIdx ++) {
            ret = srcBuf.readUInt8(ref szOptionFlag[bOptionFlagLenSzOptionFlagIdx]);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
        }
        ret = srcBuf.readUInt8(ref bSingleGameBonusTaskType);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt32(ref dwSingleGameBonusTaskThreshold);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt32(ref dwSingleGameBonusTaskAwardGold);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt8(ref bSingleGameBonusTaskScoreRatio);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt8(ref bSingleGameBonusTaskExpRatio);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = stShowOffCarIDArray.unpack(ref srcBuf, cutVer);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        ret = srcBuf.readUInt32(ref dwRandItemID);
        if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return  ret;
        }
        // Gated reads mirror pack. Below the field's version the bytes are absent, so the field
        // gets a default instead of a read.
        if (VERSION_iRandItemPara1 <= cutVer)
        {
            ret = srcBuf.readInt32(ref iRandItemPara1);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            // Zeroing keeps an object reused across unpack calls from carrying a value from an
            // older, newer-version read into an older-version record.
            iRandItemPara1 = 0;
        }
        if (VERSION_stPlayerGoldBuyUnlockInfoArray <= cutVer)
        {
            ret = stPlayerGoldBuyUnlockInfoArray.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            // A skipped nested structure is reset through its construct method rather than set to
            // zero, and any error from that reset is returned like a read error.
            ret = stPlayerGoldBuyUnlockInfoArray.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwLuckPoint <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwLuckPoint);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwLuckPoint = 0;
        }
        if (VERSION_stShowOffWeaponIDArray <= cutVer)
        {
            ret = stShowOffWeaponIDArray.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ret = stShowOffWeaponIDArray.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stStationInfo <= cutVer)
        {
            ret = stStationInfo.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ret = stStationInfo.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // dwEnergy and dwStationKey are read or zeroed together, since both are gated at 118.
        if (VERSION_dwEnergy <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwEnergy);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwEnergy = 0;
        }
        if (VERSION_dwStationKey <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwStationKey);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwStationKey = 0;
        }
        if (VERSION_bRecvEnergyRemainNum <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bRecvEnergyRemainNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            bRecvEnergyRemainNum = 0;
        }
        if (VERSION_bBuyEnergyRemainNum <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bBuyEnergyRemainNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            bBuyEnergyRemainNum = 0;
        }
        if (VERSION_dwWareHouseSize <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwWareHouseSize);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwWareHouseSize = 0;
        }
        // The second StationInfo is read at 178 or later and reset otherwise, independent of
        // stStationInfo's gate at 115.
        if (VERSION_stEStationInfo <= cutVer)
        {
            ret = stEStationInfo.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ret = stEStationInfo.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwStationTicket <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwStationTicket);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwStationTicket = 0;
        }
        if (VERSION_dwFreeJewelLotteryTime <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwFreeJewelLotteryTime);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwFreeJewelLotteryTime = 0;
        }
        if (VERSION_bNobleRefreshCDNum <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bNobleRefreshCDNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            bNobleRefreshCDNum = 0;
        }
        if (VERSION_dwNobleAccSaveValue <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwNobleAccSaveValue);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwNobleAccSaveValue = 0;
        }
        if (VERSION_dwPVPTicket <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwPVPTicket);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwPVPTicket = 0;
        }
        if (VERSION_dwSweepTicket <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwSweepTicket);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwSweepTicket = 0;
        }
        // Reads the owned-gift structure from 333 on, and below that resets it so no earlier
        // contents remain.
        if (VERSION_stOwnGiftArray <= cutVer)
        {
            ret = stOwnGiftArray.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ret = stOwnGiftArray.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_bCurMonthAccLoginAwardIdx <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bCurMonthAccLoginAwardIdx);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            bCurMonthAccLoginAwardIdx = 0;
        }
        if (VERSION_stVehicleExchangeInfo <= cutVer)
        {
            ret = stVehicleExchangeInfo.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ret = stVehicleExchangeInfo.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stGuildApplyArray <= cutVer)
        {
            ret = stGuildApplyArray.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ret = stGuildApplyArray.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_stGuildRaidInfo <= cutVer)
        {
            ret = stGuildRaidInfo.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ret = stGuildRaidInfo.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        if (VERSION_dwFireExplorePoint <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwFireExplorePoint);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwFireExplorePoint = 0;
        }
        if (VERSION_bTodayTCarPartBuyNum <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bTodayTCarPartBuyNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            bTodayTCarPartBuyNum = 0;
        }
        // The three fields gated at 574 are read or zeroed as a group, in the order dwSilverCoin,
        // dwRedTrophy, dwPhysicalPoint.
        if (VERSION_dwSilverCoin <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwSilverCoin);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwSilverCoin = 0;
        }
        if (VERSION_dwRedTrophy <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwRedTrophy);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwRedTrophy = 0;
        }
        if (VERSION_dwPhysicalPoint <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwPhysicalPoint);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwPhysicalPoint = 0;
        }
        if (VERSION_bTodayPhysicalPointBuyNum <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bTodayPhysicalPointBuyNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            bTodayPhysicalPointBuyNum = 0;
        }
        if (VERSION_dwFreeSilverLotteryTime <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwFreeSilverLotteryTime);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwFreeSilverLotteryTime = 0;
        }
        if (VERSION_dwFreeRedDiamondLotteryTime <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwFreeRedDiamondLotteryTime);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwFreeRedDiamondLotteryTime = 0;
        }
        // stDriftWorldInfo is unpacked from 604 on and reset through construct below it.
        // ullDriftCarPoolExp, gated at the same version, follows it.
        if (VERSION_stDriftWorldInfo <= cutVer)
        {
            ret = stDriftWorldInfo.unpack(ref srcBuf, cutVer);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ret = stDriftWorldInfo.construct();
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
        // Reads 8 bytes, matching the writeUInt64 in pack.
        if (VERSION_ullDriftCarPoolExp <= cutVer)
        {
            ret = srcBuf.readUInt64(ref ullDriftCarPoolExp);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            ullDriftCarPoolExp = 0;
        }
        if (VERSION_bFreeSilverLotteryLeft <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bFreeSilverLotteryLeft);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            bFreeSilverLotteryLeft = 0;
        }
        if (VERSION_dwDriftNobleAccSaveValue <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwDriftNobleAccSaveValue);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwDriftNobleAccSaveValue = 0;
        }
        if (VERSION_dwTechnologyPoint <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwTechnologyPoint);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwTechnologyPoint = 0;
        }
        if (VERSION_dwDriftSweepTicket <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwDriftSweepTicket);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwDriftSweepTicket = 0;
        }
        if (VERSION_bTodayTechnologyPointBuyNum <= cutVer)
        {
            ret = srcBuf.readUInt8(ref bTodayTechnologyPointBuyNum);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            bTodayTechnologyPointBuyNum = 0;
        }
        // The newest field is read only at cutVer 700. Otherwise it is zeroed, so a record read at
        // an older version ends with it at 0.
        if (VERSION_dwLoudSpeakerCount <= cutVer)
        {
            ret = srcBuf.readUInt32(ref dwLoudSpeakerCount);
            if ((ret) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return  ret;
            }
    
        }
        else
        {
            dwLoudSpeakerCount = 0;
        }
        // On success every field up to cutVer has been read and every newer field has been reset,
        // so no value is left over from a previous unpack except unused szOptionFlag entries.
        return ret;
    }

}
}
