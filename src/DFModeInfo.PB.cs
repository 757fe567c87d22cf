/*
 * Holds a configuration record and converts it to and from a versioned binary layout through
 * tsf4g_tdr_csharp write and read buffers. pack and unpack walk the fields in the same fixed
 * order. Each field after the weapon list is present only when the normalized cutVer has reached
 * that field's VERSION_ constant, so data packed with one cutVer must be unpacked with the same
 * cutVer. Nested records are handled by calling their own pack, unpack or construct with that same
 * cutVer. Count fields say how many leading entries of the preallocated arrays are on the wire.
 */
using System;
namespace Protocol
{
	///<summary>
	///高达
	///</summary>
	public class DFModeInfo
	{
		/// <summary>
		/// BASEVERSION is the smallest cutVer that pack and unpack accept. CURRVERSION is the
		/// layout used when the caller passes 0 or any value above it.
		/// </summary>
		public static readonly uint BASEVERSION = 76;
		public static readonly uint CURRVERSION = 95;

		//_ST_DFMODE_MAP_EVENT
		public static readonly uint VERSION_stDFModeMapEvent = 79;
		//回血
		public static readonly uint VERSION_bMaxHPRecoveryGenNum = 80;
		public static readonly uint VERSION_dwHPRecoveryRatio = 80;

		/// <summary>
		/// Each VERSION_ constant is the first cutVer whose layout includes that field. A count and
		/// its array share one value, so they appear or vanish together.
		/// </summary>
		public static readonly uint VERSION_dwBossNum = 81;
		public static readonly uint VERSION_astBossInfo = 81;
		public static readonly uint VERSION_dwCrazyRushDistance = 87;
		public static readonly uint VERSION_dwNuclearBoomDamage = 87;
		public static readonly uint VERSION_dwDefeatBossHPRecoveryRatio = 88;
		public static readonly uint VERSION_dwBossMechaNum = 90;
		public static readonly uint VERSION_astBossMechaInfo = 90;
		public static readonly uint VERSION_dwDropItemNum = 90;
		public static readonly uint VERSION_astDropItemInfo = 90;
		public static readonly uint VERSION_bMaxMissileGenNum = 93;
		public static readonly uint VERSION_bOneTimeMaxMissileNum = 93;
		public static readonly uint VERSION_dwOneMissileDamage = 93;
		public static readonly uint VERSION_dwNuclearBoomCDFlushTime = 95;

		/// <summary>
		/// bWeaponNum tells how many leading astWeaponParam entries are on the wire. pack and
		/// unpack reject any value above the array capacity of 10.
		/// </summary>
		public byte bWeaponNum;
		public WeaponParam[] astWeaponParam;
		public DFModeMapEvent stDFModeMapEvent;
		public byte bMaxHPRecoveryGenNum;
		public uint dwHPRecoveryRatio;
		/// <summary>
		/// dwBossNum, dwBossMechaNum and dwDropItemNum play the same role for astBossInfo (capacity
		/// 20), astBossMechaInfo (30) and astDropItemInfo (20).
		/// </summary>
		public uint dwBossNum;
		public STBossInfo[] astBossInfo;
		public uint dwCrazyRushDistance;
		public uint dwNuclearBoomDamage;
		public uint dwDefeatBossHPRecoveryRatio;
		public uint dwBossMechaNum;
		public BossMechaInfo[] astBossMechaInfo;
		public uint dwDropItemNum;
		public DropItemInfo[] astDropItemInfo;
		public byte bMaxMissileGenNum;
		public byte bOneTimeMaxMissileNum;
		public uint dwOneMissileDamage;
		public uint dwNuclearBoomCDFlushTime;
		/// <summary>
		/// Fills every array slot and the map event with a new instance up front, so pack and
		/// unpack can index any slot below capacity directly; entries past a count are kept in
		/// memory but are not serialized.
		/// </summary>
		public DFModeInfo()
		{
			astWeaponParam = new WeaponParam[10];
			for (int i = 0; i < 10;++i )
			{
				astWeaponParam[i] = new WeaponParam();
			}
			stDFModeMapEvent = new DFModeMapEvent();
		astBossInfo = new STBossInfo[20];
			for (int i = 0; i < 20;++i )
			{
				astBossInfo[i] = new STBossInfo();
			}
			astBossMechaInfo = new BossMechaInfo[30];
			for (int i = 0; i < 30;++i )
			{
				astBossMechaInfo[i] = new BossMechaInfo();
			}
			astDropItemInfo = new DropItemInfo[20];
			for (int i = 0; i < 20;++i )
			{
				astDropItemInfo[i] = new DropItemInfo();
			}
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
		// Normalizes the version so that 0 or anything above CURRVERSION means the current layout:
		// cutVer 0 or 120 becomes 95. A cutVer of 85 stays 85, so pack writes the fields up to
		// version 81 and skips those added at 87 and later.
		if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
                    // No layout is defined below BASEVERSION, so a cutVer such as 70 writes
                    // nothing and returns this error.
                    if (BASEVERSION > cutVer)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }
					iRet = destBuf.writeUInt8(bWeaponNum);
                    // Every write reports a nonzero error code on failure; pack returns that code
                    // at once and leaves the later fields unwritten.
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
                    // The count byte is already written when this bound is checked. The check
                    // keeps the loop inside the 10-slot array.
                    if(bWeaponNum > 10)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    for(int i=0; i < (long)bWeaponNum; ++i)
		{
			// Nested records receive the same cutVer, so their own optional fields follow the same
			// layout version.
			iRet = astWeaponParam[i].pack(ref destBuf, cutVer);
                        if(0 != (int)iRet)
                        {
                            return iRet;
                        }
                    }
			// Fields from here on are version-gated; with cutVer 78, pack stops after the weapon
			// list.
			if (VERSION_stDFModeMapEvent <= cutVer)
			{
				iRet = stDFModeMapEvent.pack(ref destBuf, cutVer);
				if (0 != (int)iRet)
				{
					return iRet;
				}
			}
		if (VERSION_bMaxHPRecoveryGenNum <= cutVer)
		{
					iRet = destBuf.writeUInt8(bMaxHPRecoveryGenNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_dwHPRecoveryRatio <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwHPRecoveryRatio);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_dwBossNum <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwBossNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		// dwBossNum also has version 81, so the count is on the wire whenever these entries are.
		if (VERSION_astBossInfo <= cutVer)
		{
		                // A count above 20 would index past astBossInfo, so it is refused before
		                // any boss entry is written.
		                if(dwBossNum > 20)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                for(int i=0; i < (long)dwBossNum; ++i)
				{
					iRet = astBossInfo[i].pack(ref destBuf, cutVer);
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		if (VERSION_dwCrazyRushDistance <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwCrazyRushDistance);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_dwNuclearBoomDamage <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwNuclearBoomDamage);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_dwDefeatBossHPRecoveryRatio <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwDefeatBossHPRecoveryRatio);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_dwBossMechaNum <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwBossMechaNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_astBossMechaInfo <= cutVer)
		{
		                // This is the same bound rule as for the boss entries, but against the
		                // 30-slot astBossMechaInfo.
		                if(dwBossMechaNum > 30)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                for(int i=0; i < (long)dwBossMechaNum; ++i)
				{
					iRet = astBossMechaInfo[i].pack(ref destBuf, cutVer);
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		if (VERSION_dwDropItemNum <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwDropItemNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_astDropItemInfo <= cutVer)
		{
		                if(dwDropItemNum > 20)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                for(int i=0; i < (long)dwDropItemNum; ++i)
				{
					iRet = astDropItemInfo[i].pack(ref destBuf, cutVer);
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		if (VERSION_bMaxMissileGenNum <= cutVer)
		{
					iRet = destBuf.writeUInt8(bMaxMissileGenNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_bOneTimeMaxMissileNum <= cutVer)
		{
					iRet = destBuf.writeUInt8(bOneTimeMaxMissileNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_dwOneMissileDamage <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwOneMissileDamage);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		if (VERSION_dwNuclearBoomCDFlushTime <= cutVer)
		{
					iRet = destBuf.writeUInt32(dwNuclearBoomCDFlushTime);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
            // Reaching here means every write for this cutVer succeeded, so iRet holds the zero
            // result of the last write.
            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		// Uses the same normalization as pack. The reader must get the cutVer the writer used,
		// because the read sequence depends on it.
		if (cutVer == 0 || CURRVERSION < cutVer) { cutVer = CURRVERSION; }
                    if (BASEVERSION > cutVer)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                    }
					// Values are read straight into the fields through ref, so a failure partway
					// leaves the earlier fields updated and the later ones untouched.
					iRet = srcBuf.readUInt8(ref bWeaponNum);
                    if(0 != (int)iRet)
                    {
                        return iRet;
                    }
                    // This runs after the count is read and before the loop, so a stored count
                    // above 10 fails instead of indexing past astWeaponParam.
                    if(bWeaponNum > 10)
                    {
                        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    for(int i=0; i < (long)bWeaponNum; ++i)
		{
			iRet = astWeaponParam[i].unpack(ref srcBuf, cutVer);
                        if(0 != (int)iRet)
                        {
                            return iRet;
                        }
                    }
			if (VERSION_stDFModeMapEvent <= cutVer)
			{
				iRet = stDFModeMapEvent.unpack(ref srcBuf, cutVer);
				if (0 != (int)iRet)
				{
					return iRet;
				}
			}
			else
			{
                // When cutVer is below 79, the map event is absent from the data and is reset
                // through its construct method instead.
                iRet = stDFModeMapEvent.construct();
                if (0 != (int)iRet)
                {
                    return iRet;
                }
			}
		if (VERSION_bMaxHPRecoveryGenNum <= cutVer)
		{
					iRet = srcBuf.readUInt8(ref bMaxHPRecoveryGenNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        // Scalar fields newer than cutVer are set to 0, so a record unpacked from version
		        // 79 data reads as if those settings were zero.
		        bMaxHPRecoveryGenNum = 0;
		}
		if (VERSION_dwHPRecoveryRatio <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwHPRecoveryRatio);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        dwHPRecoveryRatio = 0;
		}
		if (VERSION_dwBossNum <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwBossNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        dwBossNum = 0;
		}
		if (VERSION_astBossInfo <= cutVer)
		{
		                if(dwBossNum > 20)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                for(int i=0; i < (long)dwBossNum; ++i)
				{
					iRet = astBossInfo[i].unpack(ref srcBuf, cutVer);
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		else
		{
		                // This branch runs only when cutVer is below 81. dwBossNum has just been
		                // set to 0 in that case, so the check passes and the loop runs zero times.
		                if(dwBossNum > 20)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                for (int i = 0; i < (long)dwBossNum; ++i)
		                {
					iRet = astBossInfo[i].construct();
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		if (VERSION_dwCrazyRushDistance <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwCrazyRushDistance);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        dwCrazyRushDistance = 0;
		}
		if (VERSION_dwNuclearBoomDamage <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwNuclearBoomDamage);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        dwNuclearBoomDamage = 0;
		}
		if (VERSION_dwDefeatBossHPRecoveryRatio <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwDefeatBossHPRecoveryRatio);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        dwDefeatBossHPRecoveryRatio = 0;
		}
		if (VERSION_dwBossMechaNum <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwBossMechaNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        dwBossMechaNum = 0;
		}
		if (VERSION_astBossMechaInfo <= cutVer)
		{
		                if(dwBossMechaNum > 30)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                for(int i=0; i < (long)dwBossMechaNum; ++i)
				{
					iRet = astBossMechaInfo[i].unpack(ref srcBuf, cutVer);
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		else
		{
		                // The same holds with version 90: dwBossMechaNum is 0 here, so no entry is
		                // constructed.
		                if(dwBossMechaNum > 30)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                for (int i = 0; i < (long)dwBossMechaNum; ++i)
		                {
					iRet = astBossMechaInfo[i].construct();
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		if (VERSION_dwDropItemNum <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwDropItemNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        dwDropItemNum = 0;
		}
		if (VERSION_astDropItemInfo <= cutVer)
		{
		                if(dwDropItemNum > 20)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                // Entries past dwDropItemNum keep whatever they held before this call.
		                for(int i=0; i < (long)dwDropItemNum; ++i)
				{
					iRet = astDropItemInfo[i].unpack(ref srcBuf, cutVer);
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		else
		{
		                if(dwDropItemNum > 20)
		                {
		                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		                }
		                for (int i = 0; i < (long)dwDropItemNum; ++i)
		                {
					iRet = astDropItemInfo[i].construct();
				        if(0 != (int)iRet)
				        {
				            return iRet;
				        }
		                }
		}
		if (VERSION_bMaxMissileGenNum <= cutVer)
		{
					iRet = srcBuf.readUInt8(ref bMaxMissileGenNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        bMaxMissileGenNum = 0;
		}
		if (VERSION_bOneTimeMaxMissileNum <= cutVer)
		{
					iRet = srcBuf.readUInt8(ref bOneTimeMaxMissileNum);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        bOneTimeMaxMissileNum = 0;
		}
		if (VERSION_dwOneMissileDamage <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwOneMissileDamage);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        dwOneMissileDamage = 0;
		}
		if (VERSION_dwNuclearBoomCDFlushTime <= cutVer)
		{
					iRet = srcBuf.readUInt32(ref dwNuclearBoomCDFlushTime);
					if(0 != (int)iRet)
					{
					    return iRet;
					}
		}
		else
		{
		        // dwNuclearBoomCDFlushTime was added at 95, so it is read only when the normalized
		        // cutVer equals CURRVERSION.
		        dwNuclearBoomCDFlushTime = 0;
		}
            return iRet;
        }
	};

}
