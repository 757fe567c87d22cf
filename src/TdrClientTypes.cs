/*
 * Defines the records for PVP history, PVP skills, shop items and shops, the overall PVP state,
 * and drift-car combat ranking. Each record writes its fields to a TdrWriteBuf in declaration
 * order and reads them back from a TdrReadBuf in the same order. Every pack and unpack first
 * clamps the requested cut version: 0 or anything above CURRVERSION becomes CURRVERSION, and
 * anything below BASEVERSION fails with TDR_ERR_CUTVER_TOO_SMALL. Fields tied to a VERSION_
 * constant are only transferred when the cut version reaches it, and unpack zeroes them otherwise.
 * Container records pass their already-clamped cut version down to nested records, and every
 * variable array is preceded by a count that is checked against its preallocated capacity.
 */
using tsf4g_tdr_csharp;

namespace Protocol {

/// <summary>
/// Has no version-gated fields, so every accepted cut version packs all ten fields identically.
/// </summary>
public class MultiPVPRecord
{
	public uint dwMaxPVPScore; //PVP最高分数 《defalut="0"/
	public uint dwCurrPVPScore; //当前PVP分数 《defalut="0"/
	public ushort wAllWinNum; // 累计胜利次数 《defalut="0"/
	public ushort wAllPlayNum; // 累计总次数 《defalut="0"/
	public uint dwLastPVPVehicle; //上次pvp使用载具 《defalut="0"/
	public uint dwLastPVPSkillID1; //上次pvp技能1 《defalut="0"/
	public byte bLastPVPSkillLv1; //上次pvp技能1等级 《defalut="0"/
	public uint dwLastPVPSkillID2; //上次pvp技能2 《defalut="0"/
	public byte bLastPVPSkillLv2; //上次pvp技能2等级 《defalut="0"/
	public uint dwLastPVPCombatValue; //上次pvp战车战斗力 《defalut="0"/
	/// <summary>
	/// With both constants equal to 270, the only effective cut version is 270: 0 or anything above
	/// maps to 270, and anything from 1 to 269 is rejected.
	/// </summary>
	public static readonly uint BASEVERSION = 270;
	public static readonly uint CURRVERSION = 270;

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	/// <summary>
	/// Writes fields in exactly the order unpack reads them. Adding, removing or reordering a write
	/// without doing the same in unpack shifts every later field on the reading side.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Example: cutVer 0 or 500 becomes 270 and passes the next check, while cutVer 200 stays
		// 200 and is rejected below.
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Each write is checked in turn, and the first non-success code is returned at once, so no
		// later field is written after a failure.
		iRet = destBuf.writeUInt32(this.dwMaxPVPScore);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwCurrPVPScore);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt16(this.wAllWinNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt16(this.wAllPlayNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwLastPVPVehicle);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwLastPVPSkillID1);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(this.bLastPVPSkillLv1);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwLastPVPSkillID2);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(this.bLastPVPSkillLv2);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwLastPVPCombatValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Mirrors pack field for field. On a failed read the method returns immediately, and the
	/// fields read before the failure already hold their new values.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt32(ref this.dwMaxPVPScore);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwCurrPVPScore);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref this.wAllWinNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref this.wAllPlayNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwLastPVPVehicle);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwLastPVPSkillID1);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref this.bLastPVPSkillLv1);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwLastPVPSkillID2);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref this.bLastPVPSkillLv2);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwLastPVPCombatValue);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
}

/// <summary>
/// Skill entry stored in MultiPVPInfo.astPVPSkillInfo. Its fourth field, dwFragNum, only exists in
/// the wire format from version 279 onward.
/// </summary>
public class PVPSkillInfo
{
	public uint dwID; // 技能ID 《defalut="0"/
	public byte bLevel; // 技能等级 《defalut="0"/
	public uint dwPos; // 技能装备位置 《defalut="0"/
	public uint dwFragNum; // 技能碎片数 《defalut="0"/
	public static readonly uint BASEVERSION = 270;
	public static readonly uint CURRVERSION = 279;
	/// <summary>
	/// Gate for dwFragNum. The first three fields are present at every accepted version.
	/// </summary>
	public static readonly uint VERSION_dwFragNum = 279;

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt32(this.dwID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(this.bLevel);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwPos);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Example: cutVer 0 becomes 279, so dwFragNum is written. cutVer 275 stays 275, so only
		// dwID, bLevel and dwPos are written.
		if (VERSION_dwFragNum <= cutVer)
		{
			iRet = destBuf.writeUInt32(this.dwFragNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt32(ref this.dwID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref this.bLevel);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwPos);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The read side must use the same gate as pack, or a 275-format record would read four
		// bytes belonging to the next record.
		if (VERSION_dwFragNum <= cutVer)
		{
			iRet = srcBuf.readUInt32(ref this.dwFragNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// Clears the value so an older-format read does not leave a fragment count from a
			// previous unpack in this object.
			this.dwFragNum = 0;
		}
		return iRet;
	}
}

/// <summary>
/// Shop entry stored in PVPShopInfo.astShopItemInfo. It wraps a nested AwardInfo between the
/// sold-out flag and the two price fields added at 279.
/// </summary>
public class ShopItemInfo
{
	public byte bSellOut; // 道具是否卖完了 《defalut="0"/
	public AwardInfo stAwardItem; // 道具信息
	public ushort wNeedTrophy; // 需要的勋章数量 《defalut="0"/
	public ushort wNeedPVPTicket; // 需要的竞技场币数量 《defalut="0"/
	public static readonly uint BASEVERSION = 270;
	public static readonly uint CURRVERSION = 279;
	public static readonly uint VERSION_wNeedTrophy = 279;
	public static readonly uint VERSION_wNeedPVPTicket = 279;
	/// <summary>
	/// Allocates the nested record up front so pack and unpack can call into it without a null
	/// check.
	/// </summary>
	public ShopItemInfo(){
		stAwardItem = new AwardInfo();
	}

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt8(this.bSellOut);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The nested record receives the already-clamped cutVer, not the caller's original value.
		// Its output sits between bSellOut and the price fields.
		iRet = this.stAwardItem.pack(ref destBuf,cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Both price fields share version 279, so they are either both present or both absent. A
		// cut version between 270 and 278 ends the record after the award item.
		if (VERSION_wNeedTrophy <= cutVer)
		{
			iRet = destBuf.writeUInt16(this.wNeedTrophy);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		if (VERSION_wNeedPVPTicket <= cutVer)
		{
			iRet = destBuf.writeUInt16(this.wNeedPVPTicket);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt8(ref this.bSellOut);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = this.stAwardItem.unpack(ref srcBuf,cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (VERSION_wNeedTrophy <= cutVer)
		{
			iRet = srcBuf.readUInt16(ref this.wNeedTrophy);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// Zeroed on older-format reads, mirroring the skipped write in pack.
			this.wNeedTrophy = 0;
		}
		if (VERSION_wNeedPVPTicket <= cutVer)
		{
			iRet = srcBuf.readUInt16(ref this.wNeedPVPTicket);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			this.wNeedPVPTicket = 0;
		}
		return iRet;
	}
}

/// <summary>
/// One PVP shop: refresh counters, up to 12 shop items, and an auto-open count added at version
/// 286.
/// </summary>
public class PVPShopInfo
{
	public byte bShopRefreshNum; // 商店今天刷新次数 《defalut="0"/
	public uint dwAutoRefreshTime; // 商店自动刷新时间 《defalut="0"/
	public byte bShopItemNum; // 商品的数量 《defalut="0"/
	public ShopItemInfo[] astShopItemInfo;
	public byte bOpenPos; // 自动开启装备的次数 《defalut="0"/
	public static readonly uint BASEVERSION = 270;
	public static readonly uint CURRVERSION = 286;
	public static readonly uint VERSION_bOpenPos = 286;
	/// <summary>
	/// Preallocates all 12 entries so the loops in pack and unpack can index straight into the
	/// array. The literal 12 must agree with the bound checks in both methods.
	/// </summary>
	public PVPShopInfo(){
		astShopItemInfo=new ShopItemInfo[12];
		for (uint i=0; i < 12; i++) {
			astShopItemInfo[i] = new ShopItemInfo();
		}
	}

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt8(this.bShopRefreshNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwAutoRefreshTime);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(this.bShopItemNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Rejects counts above the 12-slot capacity before the loop, so indexing astShopItemInfo
		// stays in range. A count of 0 writes no entries.
		if (12 < this.bShopItemNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Only the first bShopItemNum entries are serialized. For example, with a count of 3,
		// entries 0 to 2 are written and 3 to 11 are ignored.
		for(uint i=0; i<this.bShopItemNum; ++i)
		{
			iRet = this.astShopItemInfo[i].pack(ref destBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		// When reached from MultiPVPInfo with cut version 329, this method clamps it to 286, so
		// bOpenPos is included.
		if (VERSION_bOpenPos <= cutVer)
		{
			iRet = destBuf.writeUInt8(this.bOpenPos);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt8(ref this.bShopRefreshNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwAutoRefreshTime);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref this.bShopItemNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (12 < this.bShopItemNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Overwrites the first bShopItemNum preallocated entries in place. Entries beyond the
		// count keep whatever values they held before this call.
		for(uint i=0; i<this.bShopItemNum; ++i)
		{
			iRet = this.astShopItemInfo[i].unpack(ref srcBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		if (VERSION_bOpenPos <= cutVer)
		{
			iRet = srcBuf.readUInt8(ref this.bOpenPos);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// Zeroed when the data predates version 286, matching the skipped write in pack.
			this.bOpenPos = 0;
		}
		return iRet;
	}
}

/// <summary>
/// Top-level PVP state: counters, a skill list, raw grade-award bytes, a shop list, and two fields
/// appended at versions 286 and 329.
/// </summary>
public class MultiPVPInfo
{
	public byte bRefreshPVPNum; // 刷新匹配次数 《defalut="0"/
	public ushort wAttendNum; // 参与的次数 《defalut="0"/
	public byte bPVPSkillNum; // 技能数量 《defalut="0"/
	public PVPSkillInfo[] astPVPSkillInfo;
	public byte bGradeNum; // 阶级数量 《defalut="0"/
	public byte[] szGradeAwardInfo;
	public byte bPVPShopNum; // 商店数量 《defalut="0"/
	public PVPShopInfo[] astPVPShopInfo;
	public uint dwLastResetTime; //上次重置时间 《defalut="0"/
	public ushort wTodayAttendNum; //今日参与次数 《defalut="0"/
	public static readonly uint BASEVERSION = 270;
	public static readonly uint CURRVERSION = 329;
	public static readonly uint VERSION_dwLastResetTime = 286;
	public static readonly uint VERSION_wTodayAttendNum = 329;
	/// <summary>
	/// Capacities are 64 skills, 21 grade bytes and 5 shops. Each one must match the bound check
	/// that guards the corresponding loop in pack and unpack.
	/// </summary>
	public MultiPVPInfo(){
		astPVPSkillInfo=new PVPSkillInfo[64];
		for (uint i=0; i < 64; i++) {
			astPVPSkillInfo[i] = new PVPSkillInfo();
		}
		szGradeAwardInfo=new byte[21];
		astPVPShopInfo=new PVPShopInfo[5];
		for (uint i=0; i < 5; i++) {
			astPVPShopInfo[i] = new PVPShopInfo();
		}
	}

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	/// <summary>
	/// Fixed order: three counters, the skill count and skills, the grade count and bytes, the shop
	/// count and shops, then the version-gated tail fields.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt8(this.bRefreshPVPNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt16(this.wAttendNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(this.bPVPSkillNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// A skill count above 64 fails with TDR_ERR_REFER_SURPASS_COUNT before any skill is
		// packed.
		if (64 < this.bPVPSkillNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Example: a cutVer of 0 becomes 329 here and is passed on. Each PVPSkillInfo clamps it to
		// 279 and writes dwFragNum, and each PVPShopInfo later clamps it to 286.
		for(uint i=0; i<this.bPVPSkillNum; ++i)
		{
			iRet = this.astPVPSkillInfo[i].pack(ref destBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		iRet = destBuf.writeUInt8(this.bGradeNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// Grade-award entries are single raw bytes, written one writeUInt8 call per element up to
		// bGradeNum.
		if (21 < this.bGradeNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(uint i=0; i<this.bGradeNum; ++i)
		{
			iRet = destBuf.writeUInt8(this.szGradeAwardInfo[i]);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		iRet = destBuf.writeUInt8(this.bPVPShopNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (5 < this.bPVPShopNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(uint i=0; i<this.bPVPShopNum; ++i)
		{
			iRet = this.astPVPShopInfo[i].pack(ref destBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		// The gated fields come last, in ascending version order. Newer fields must stay after
		// older ones so lower cut versions simply stop earlier in the stream.
		if (VERSION_dwLastResetTime <= cutVer)
		{
			iRet = destBuf.writeUInt32(this.dwLastResetTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		if (VERSION_wTodayAttendNum <= cutVer)
		{
			iRet = destBuf.writeUInt16(this.wTodayAttendNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt8(ref this.bRefreshPVPNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt16(ref this.wAttendNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref this.bPVPSkillNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (64 < this.bPVPSkillNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// As with the shops, only the first bPVPSkillNum preallocated skill objects are refreshed.
		// Later slots keep their previous contents.
		for(uint i=0; i<this.bPVPSkillNum; ++i)
		{
			iRet = this.astPVPSkillInfo[i].unpack(ref srcBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		iRet = srcBuf.readUInt8(ref this.bGradeNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (21 < this.bGradeNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		// Reads each grade byte directly into szGradeAwardInfo. The bound check above keeps i
		// below 21.
		for(uint i=0; i<this.bGradeNum; ++i)
		{
			iRet = srcBuf.readUInt8(ref this.szGradeAwardInfo[i]);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		iRet = srcBuf.readUInt8(ref this.bPVPShopNum);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (5 < this.bPVPShopNum)
		{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		for(uint i=0; i<this.bPVPShopNum; ++i)
		{
			iRet = this.astPVPShopInfo[i].unpack(ref srcBuf,cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		if (VERSION_dwLastResetTime <= cutVer)
		{
			iRet = srcBuf.readUInt32(ref this.dwLastResetTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// Zeroed when the cut version is below 286.
			this.dwLastResetTime = 0;
		}
		if (VERSION_wTodayAttendNum <= cutVer)
		{
			iRet = srcBuf.readUInt16(ref this.wTodayAttendNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// Zeroed when the cut version is below 329. For example, a 300-format read fills
			// dwLastResetTime but clears this field.
			this.wTodayAttendNum = 0;
		}
		return iRet;
	}
}

/// <summary>
/// Single ranked car entry. BASEVERSION and CURRVERSION are both 641, so a cut version from 1 to
/// 640 is rejected.
/// </summary>
public class DriftCarRankInfo
{
	public ulong ullInstanceID; // 等级ID 《defalut="0"/
	public uint dwDriftCarID; // 机甲ID 《defalut="0"/
	public byte bDriftCarQuality; // 机甲品质 《defalut="0"/
	public static readonly uint BASEVERSION = 641;
	public static readonly uint CURRVERSION = 641;

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// A 64-bit instance id comes first, followed by the 32-bit car id and the 8-bit quality.
		iRet = destBuf.writeUInt64(this.ullInstanceID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwDriftCarID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(this.bDriftCarQuality);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt64(ref this.ullInstanceID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwDriftCarID);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt8(ref this.bDriftCarQuality);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
}

/// <summary>
/// Combat totals for drift cars. From version 641 it also carries a count and up to 5
/// DriftCarRankInfo entries, and it accepts cut versions from 629.
/// </summary>
public class DriftWorldCombatInfo
{
	public uint dwTotalCombatAbility; // 机甲总战斗力 《defalut="0"/
	public uint dwTeamCombatAbility; // 机甲编队战力数值 《defalut="0"/
	public byte bDriftCarNum; // 上榜机甲数量 《defalut="0"/
	public DriftCarRankInfo[] astDriftCarRankInfoArray;
	public static readonly uint BASEVERSION = 629;
	public static readonly uint CURRVERSION = 641;
	public static readonly uint VERSION_bDriftCarNum = 641;
	public static readonly uint VERSION_astDriftCarRankInfoArray = 641;
	/// <summary>
	/// Preallocates 5 rank entries, matching the bound of 5 checked in pack and unpack.
	/// </summary>
	public DriftWorldCombatInfo(){
		astDriftCarRankInfoArray=new DriftCarRankInfo[5];
		for (uint i=0; i < 5; i++) {
			astDriftCarRankInfoArray[i] = new DriftCarRankInfo();
		}
	}

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt32(this.dwTotalCombatAbility);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwTeamCombatAbility);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The count and the array share version 641. For cut versions 629 to 640 only the two uint
		// totals are written.
		if (VERSION_bDriftCarNum <= cutVer)
		{
			iRet = destBuf.writeUInt8(this.bDriftCarNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		// Nested entries are packed only inside this 641 gate, so DriftCarRankInfo never receives
		// a cut version below its own base of 641.
		if (VERSION_astDriftCarRankInfoArray <= cutVer)
		{
			if (5 < this.bDriftCarNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for(uint i=0; i<this.bDriftCarNum; ++i)
			{
				iRet = this.astDriftCarRankInfoArray[i].pack(ref destBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt32(ref this.dwTotalCombatAbility);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwTeamCombatAbility);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		if (VERSION_bDriftCarNum <= cutVer)
		{
			iRet = srcBuf.readUInt8(ref this.bDriftCarNum);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		}
		else
		{
			// Ensures the count is 0 when the data predates version 641.
			this.bDriftCarNum = 0;
		}
		if (VERSION_astDriftCarRankInfoArray <= cutVer)
		{
			if (5 < this.bDriftCarNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for(uint i=0; i<this.bDriftCarNum; ++i)
			{
				iRet = this.astDriftCarRankInfoArray[i].unpack(ref srcBuf,cutVer);
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
		}
		else
		{
			if (5 < this.bDriftCarNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (uint i=0; i < this.bDriftCarNum; ++i)
			{
				// construct returns TDR_NO_ERROR and leaves the entry's fields unchanged.
				iRet = this.astDriftCarRankInfoArray[i].construct();
				if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
		}
		return iRet;
	}
}

/// <summary>
/// Holds only the two combat totals, with both version constants at 641. Its layout matches the
/// first two fields that DriftWorldCombatInfo writes.
/// </summary>
public class DriftWorldCombatRankInfo
{
	public uint dwTotalCombatAbility; // 机甲总战斗力 《defalut="0"/
	public uint dwTeamCombatAbility; // 机甲编队战力数值 《defalut="0"/
	public static readonly uint BASEVERSION = 641;
	public static readonly uint CURRVERSION = 641;

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	/// <summary>
	/// Writes dwTotalCombatAbility then dwTeamCombatAbility, stopping at the first failed write.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeUInt32(this.dwTotalCombatAbility);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt32(this.dwTeamCombatAbility);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Reads the two totals in the same order as pack, returning the first failure code.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if( 0==cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}
		if( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt32(ref this.dwTotalCombatAbility);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readUInt32(ref this.dwTeamCombatAbility);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
}
}
