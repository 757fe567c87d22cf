/*
 * Serializes a flat record of unsigned counters and totals, plus two bounded lists of PropStatInfo
 * and SkillStatInfo records, to and from TDR buffers with per-field versioning. The constructor
 * fills both 30-slot arrays with element objects, so both pack and unpack can index any slot below
 * the stored count. pack and unpack take a cutVer, clamp it to the range BASEVERSION..CURRVERSION,
 * and then visit the fields in the same fixed order. A field is touched only when its VERSION_
 * constant is at most the clamped cutVer. unpack also zeroes any skipped scalar, so a record read
 * at an older version reads back with empty values for newer fields.
 */
namespace Protocol
{
    /// <summary>
    /// Each public field has a matching VERSION_ constant, and the field is included on the wire
    /// only when that constant is at most the clamped cutVer. Element records delegate to
    /// PropStatInfo and SkillStatInfo, which receive the same cutVer.
    /// </summary>
    public class STAntiMultiData
    {
        /// <summary>
        /// Lowest cutVer pack and unpack accept after clamping. Any nonzero cutVer below 293 makes
        /// both methods return TDR_ERR_CUTVER_TOO_SMALL before touching the buffer or any field.
        /// </summary>
        public static readonly uint BASEVERSION = (uint) 293U;
        /// <summary>
        /// Upper bound for cutVer: both methods replace 0 or anything larger with this value.
        /// Because of that clamp, a field whose VERSION_ constant is above CURRVERSION is never
        /// written or read, so a new field also needs this value raised to at least its own
        /// version.
        /// </summary>
        public static readonly uint CURRVERSION = (uint) 345U;
        /// <summary>
        /// The eleven constants from here through VERSION_astSkillStatInfo share 304. So a cutVer
        /// of 293 through 303 passes the base check yet includes none of them, and pack then writes
        /// nothing and returns TDR_NO_ERROR.
        /// </summary>
        public static readonly uint VERSION_bUsePropNum = (uint) 304U;
        public static readonly uint VERSION_bPickPropNum = (uint) 304U;
        public static readonly uint VERSION_dwMaxSpeed = (uint) 304U;
        public static readonly uint VERSION_dwMinSpeed = (uint) 304U;
        public static readonly uint VERSION_wBeAttackByMissleNum = (uint) 304U;
        public static readonly uint VERSION_wBeAttackByTurtleNum = (uint) 304U;
        public static readonly uint VERSION_dwTotalGameTime = (uint) 304U;
        public static readonly uint VERSION_bPropStatNum = (uint) 304U;
        /// <summary>
        /// Same version as VERSION_bPropStatNum, so the count and the list it bounds are always
        /// both present or both absent. unpack's construct branch relies on this: with both skipped
        /// the count has just been set to 0, and the loop runs no times.
        /// </summary>
        public static readonly uint VERSION_astPropStat = (uint) 304U;
        /// <summary>
        /// Pairs with VERSION_astSkillStatInfo on the same version, for the same reason as the prop
        /// count and list above.
        /// </summary>
        public static readonly uint VERSION_bSkillStatNum = (uint) 304U;
        public static readonly uint VERSION_astSkillStatInfo = (uint) 304U;
        /// <summary>
        /// The 36 constants from here through VERSION_wPVPSkillAtHitTotal2 share 316. A cutVer of
        /// 316 through 344 therefore adds 36 scalar fields after the two lists, while the four
        /// fields of version 345 stay out.
        /// </summary>
        public static readonly uint VERSION_dwPVPctrlCount = (uint) 316U;
        public static readonly uint VERSION_dwPVPLeftskillCount = (uint) 316U;
        public static readonly uint VERSION_dwPVPRightskillCount = (uint) 316U;
        public static readonly uint VERSION_dwPVPUpItemCount = (uint) 316U;
        public static readonly uint VERSION_dwPVPspeedMax = (uint) 316U;
        public static readonly uint VERSION_dwPVPRaceLength = (uint) 316U;
        public static readonly uint VERSION_dwPVPRoadLength = (uint) 316U;
        public static readonly uint VERSION_dwPVPQTEShotTime = (uint) 316U;
        public static readonly uint VERSION_bPVPQTEShotLevel = (uint) 316U;
        public static readonly uint VERSION_dwPVPQTEEffect = (uint) 316U;
        public static readonly uint VERSION_dwPVPQTETimeTotal = (uint) 316U;
        public static readonly uint VERSION_dwPVP1stKeep = (uint) 316U;
        public static readonly uint VERSION_dwPVP2ndKeep = (uint) 316U;
        public static readonly uint VERSION_dwPVP3rdKeep = (uint) 316U;
        public static readonly uint VERSION_dwPVP4thKeep = (uint) 316U;
        public static readonly uint VERSION_dwPVPHurryMaxEffect = (uint) 316U;
        public static readonly uint VERSION_dwPVPHurryTimeTotal = (uint) 316U;
        public static readonly uint VERSION_dwPVPOvertakeTotal = (uint) 316U;
        public static readonly uint VERSION_dwPVPAtOvertakeTotal = (uint) 316U;
        public static readonly uint VERSION_dwPVPDeformationSkillTimeTotal1 = (uint) 316U;
        public static readonly uint VERSION_dwPVPNO2TimeMax = (uint) 316U;
        public static readonly uint VERSION_dwPVPNO2TimeTotal = (uint) 316U;
        public static readonly uint VERSION_wPVPMineMakeMax = (uint) 316U;
        public static readonly uint VERSION_wPVPMineMakecountTotal = (uint) 316U;
        public static readonly uint VERSION_wPVPSkillMisscount1 = (uint) 316U;
        public static readonly uint VERSION_wPVPSkillMisscount2 = (uint) 316U;
        public static readonly uint VERSION_wPVPSkillMisscount3 = (uint) 316U;
        public static readonly uint VERSION_wPVPSkillMisscount4 = (uint) 316U;
        public static readonly uint VERSION_wPVPItemMisscount1 = (uint) 316U;
        public static readonly uint VERSION_wPVPItemMisscount2 = (uint) 316U;
        public static readonly uint VERSION_wPVPItemMisscount3 = (uint) 316U;
        public static readonly uint VERSION_wPVPItemMisscount4 = (uint) 316U;
        public static readonly uint VERSION_wPVPSkillHitTotal1 = (uint) 316U;
        public static readonly uint VERSION_wPVPSkillHitTotal2 = (uint) 316U;
        public static readonly uint VERSION_wPVPSkillAtHitTotal1 = (uint) 316U;
        public static readonly uint VERSION_wPVPSkillAtHitTotal2 = (uint) 316U;
        /// <summary>
        /// The last four fields need cutVer 345, equal to CURRVERSION. They are included whenever
        /// cutVer is 0, is 345 or is clamped down from a larger value.
        /// </summary>
        public static readonly uint VERSION_wPVPRoadBlockCount1 = (uint) 345U;
        public static readonly uint VERSION_wPVPRoadBlockCount2 = (uint) 345U;
        public static readonly uint VERSION_wPVPSlowDownCount = (uint) 345U;
        public static readonly uint VERSION_dwPVPOverSpeedTimeTotal = (uint) 345U;
        /// <summary>
        /// Each field below is read and written at its own width: byte fields with the UInt8 calls,
        /// ushort with UInt16 and uint with UInt32. Changing a field's type means changing the
        /// matching read and write call in both methods.
        /// </summary>
        public byte bUsePropNum;
        public byte bPickPropNum;
        public uint dwMaxSpeed;
        public uint dwMinSpeed;
        /// <summary>
        /// Two 16-bit counters, each holding 0 through 65535 on the wire.
        /// </summary>
        public ushort wBeAttackByMissleNum;
        public ushort wBeAttackByTurtleNum;
        public uint dwTotalGameTime;
        /// <summary>
        /// Number of leading astPropStat entries that are serialized. A byte allows up to 255, but
        /// pack and unpack both reject any value above 30, the array's capacity.
        /// </summary>
        public byte bPropStatNum;
        /// <summary>
        /// Fixed 30-slot array filled by the constructor. Only the first bPropStatNum slots are
        /// packed or unpacked, and slots past the count keep whatever they held before.
        /// </summary>
        public PropStatInfo[] astPropStat;
        /// <summary>
        /// Count for astSkillStatInfo with the same 0 through 30 rule as bPropStatNum. It is
        /// written after the whole prop list, so the two counts are not adjacent on the wire.
        /// </summary>
        public byte bSkillStatNum;
        /// <summary>
        /// Fixed 30-slot array. As with astPropStat, only indexes 0 through bSkillStatNum minus 1
        /// are serialized.
        /// </summary>
        public SkillStatInfo[] astSkillStatInfo;
        /// <summary>
        /// First field of the version-316 block. Both methods process it right after the skill
        /// list, so the list must be fully consumed before this value is read.
        /// </summary>
        public uint dwPVPctrlCount;
        public uint dwPVPLeftskillCount;
        public uint dwPVPRightskillCount;
        public uint dwPVPUpItemCount;
        public uint dwPVPspeedMax;
        public uint dwPVPRaceLength;
        public uint dwPVPRoadLength;
        public uint dwPVPQTEShotTime;
        /// <summary>
        /// The only byte-wide field among the version-316 fields. pack writes it with writeUInt8
        /// between two UInt32 fields, so a reader must not assume 4-byte alignment here.
        /// </summary>
        public byte bPVPQTEShotLevel;
        public uint dwPVPQTEEffect;
        public uint dwPVPQTETimeTotal;
        public uint dwPVP1stKeep;
        public uint dwPVP2ndKeep;
        public uint dwPVP3rdKeep;
        public uint dwPVP4thKeep;
        public uint dwPVPHurryMaxEffect;
        public uint dwPVPHurryTimeTotal;
        public uint dwPVPOvertakeTotal;
        public uint dwPVPAtOvertakeTotal;
        public uint dwPVPDeformationSkillTimeTotal1;
        public uint dwPVPNO2TimeMax;
        public uint dwPVPNO2TimeTotal;
        /// <summary>
        /// Fourteen 16-bit fields follow through wPVPSkillAtHitTotal2. They keep the declaration
        /// order, which is the order pack writes them and unpack reads them.
        /// </summary>
        public ushort wPVPMineMakeMax;
        public ushort wPVPMineMakecountTotal;
        public ushort wPVPSkillMisscount1;
        public ushort wPVPSkillMisscount2;
        public ushort wPVPSkillMisscount3;
        public ushort wPVPSkillMisscount4;
        public ushort wPVPItemMisscount1;
        public ushort wPVPItemMisscount2;
        public ushort wPVPItemMisscount3;
        public ushort wPVPItemMisscount4;
        public ushort wPVPSkillHitTotal1;
        public ushort wPVPSkillHitTotal2;
        public ushort wPVPSkillAtHitTotal1;
        public ushort wPVPSkillAtHitTotal2;
        /// <summary>
        /// Four fields that need cutVer 345. Three are 16-bit and the last is 32-bit.
        /// </summary>
        public ushort wPVPRoadBlockCount1;
        public ushort wPVPRoadBlockCount2;
        public ushort wPVPSlowDownCount;
        /// <summary>
        /// Last field on the wire. Anything appended after it needs its own VERSION_ constant and
        /// matching steps at the end of both pack and unpack.
        /// </summary>
        public uint dwPVPOverSpeedTimeTotal;
        /// <summary>
        /// Allocates both lists at full capacity up front, so pack and unpack never allocate and
        /// can call pack, unpack or construct on any slot with an index below 30.
        /// </summary>
        public STAntiMultiData()
        {
            // The 30 here matches the limit checked in pack and unpack. If the two differ, a count
            // inside the check but past the array length would index out of range.
            this.astPropStat = new PropStatInfo[30];
            for (int i = 0; i < 30; i++)
            {
                // Each slot gets its own instance so that unpacking one entry cannot overwrite
                // another.
                this.astPropStat[i] = new PropStatInfo();
            }
            // Same full-capacity fill for the skill list, so slots 0 through 29 are non-null
            // before any unpack.
            this.astSkillStatInfo = new SkillStatInfo[30];
            for (int i = 0; i < 30; i++)
            {
                this.astSkillStatInfo[i] = new SkillStatInfo();
            }
        }

        /// <summary>
        /// Leaves every field and both arrays as they are and reports TDR_NO_ERROR. It does not
        /// reset counts or zero values; only unpack's skipped-field branches do that.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return __ret;
        }

        /// <summary>
        /// Writes the fields to destBuf in declaration order, skipping any field newer than the
        /// clamped cutVer. It stops at the first non-success result from the buffer or from an
        /// element and returns that result, so later fields are not written. On success it returns
        /// TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            // Remains TDR_NO_ERROR if no field qualifies, as with a cutVer of 293 through 303.
            tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means "current version", and any value above CURRVERSION is lowered to
            // it. For example, 0 and 500 both become 345, while 316 stays 316.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // Checked after the clamp, so 0 never fails here. A cutVer of 100 fails, and 293
            // passes.
            if (BASEVERSION > cutVer)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // Each block tests its own VERSION_ constant rather than grouping fields by version,
            // so fields sharing a version are still checked one at a time.
            if (VERSION_bUsePropNum <= cutVer)
            {
                __ret = destBuf.writeUInt8(this.bUsePropNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_bPickPropNum <= cutVer)
            {
                __ret = destBuf.writeUInt8(this.bPickPropNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwMaxSpeed <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwMaxSpeed);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwMinSpeed <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwMinSpeed);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wBeAttackByMissleNum <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wBeAttackByMissleNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wBeAttackByTurtleNum <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wBeAttackByTurtleNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwTotalGameTime <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwTotalGameTime);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            // The count goes out before the list so a reader knows how many element records
            // follow. No per-element length or terminator is written.
            if (VERSION_bPropStatNum <= cutVer)
            {
                __ret = destBuf.writeUInt8(this.bPropStatNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_astPropStat <= cutVer)
            {
                // This check runs after the count byte has been written. A count of 31, for
                // example, leaves that byte in destBuf and then returns
                // TDR_ERR_REFER_SURPASS_COUNT without writing any element.
                if (30 < this.bPropStatNum)
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                // Only the first bPropStatNum slots are written. With a count of 0, no element
                // bytes are written and the next step writes bSkillStatNum.
                for (int i = 0; i < this.bPropStatNum; i++)
                {
                    // The same cutVer goes to each element, so element records are trimmed to the
                    // same version as this record.
                    __ret = this.astPropStat[i].pack(ref destBuf, cutVer);
                    if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                        return __ret;
                }
            }
            // Written after all prop elements, so its position on the wire depends on how many
            // bytes those elements produced.
            if (VERSION_bSkillStatNum <= cutVer)
            {
                __ret = destBuf.writeUInt8(this.bSkillStatNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_astSkillStatInfo <= cutVer)
            {
                // Same bound and same order as the prop list: the count byte is already in destBuf
                // when a value above 30 is rejected.
                if (30 < this.bSkillStatNum)
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (int i = 0; i < this.bSkillStatNum; i++)
                {
                    // The same cutVer is passed to each skill element, and the first failing
                    // element stops the whole pack.
                    __ret = this.astSkillStatInfo[i].pack(ref destBuf, cutVer);
                    if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                        return __ret;
                }
            }
            // Start of the version-316 fields. With cutVer 304 through 315 pack returns after the
            // skill list, having written 9 scalars plus the list elements.
            if (VERSION_dwPVPctrlCount <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPctrlCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPLeftskillCount <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPLeftskillCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPRightskillCount <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPRightskillCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPUpItemCount <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPUpItemCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPspeedMax <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPspeedMax);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPRaceLength <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPRaceLength);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPRoadLength <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPRoadLength);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPQTEShotTime <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPQTEShotTime);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            // Byte-wide field, so the only write of this block that uses writeUInt8.
            if (VERSION_bPVPQTEShotLevel <= cutVer)
            {
                __ret = destBuf.writeUInt8(this.bPVPQTEShotLevel);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPQTEEffect <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPQTEEffect);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPQTETimeTotal <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPQTETimeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVP1stKeep <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVP1stKeep);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVP2ndKeep <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVP2ndKeep);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVP3rdKeep <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVP3rdKeep);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVP4thKeep <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVP4thKeep);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPHurryMaxEffect <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPHurryMaxEffect);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPHurryTimeTotal <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPHurryTimeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPOvertakeTotal <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPOvertakeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPAtOvertakeTotal <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPAtOvertakeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPDeformationSkillTimeTotal1 <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPDeformationSkillTimeTotal1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPNO2TimeMax <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPNO2TimeMax);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_dwPVPNO2TimeTotal <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPNO2TimeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            // From here through wPVPSkillAtHitTotal2 every field is written with writeUInt16.
            if (VERSION_wPVPMineMakeMax <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPMineMakeMax);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPMineMakecountTotal <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPMineMakecountTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSkillMisscount1 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSkillMisscount1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSkillMisscount2 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSkillMisscount2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSkillMisscount3 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSkillMisscount3);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSkillMisscount4 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSkillMisscount4);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPItemMisscount1 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPItemMisscount1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPItemMisscount2 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPItemMisscount2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPItemMisscount3 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPItemMisscount3);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPItemMisscount4 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPItemMisscount4);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSkillHitTotal1 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSkillHitTotal1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSkillHitTotal2 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSkillHitTotal2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSkillAtHitTotal1 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSkillAtHitTotal1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSkillAtHitTotal2 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSkillAtHitTotal2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            // Start of the version-345 fields. They are written only when the clamped cutVer is
            // 345; with cutVer 316 through 344, pack ends after wPVPSkillAtHitTotal2.
            if (VERSION_wPVPRoadBlockCount1 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPRoadBlockCount1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPRoadBlockCount2 <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPRoadBlockCount2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            if (VERSION_wPVPSlowDownCount <= cutVer)
            {
                __ret = destBuf.writeUInt16(this.wPVPSlowDownCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            // Final write. Its UInt32 width must match readUInt32 in unpack.
            if (VERSION_dwPVPOverSpeedTimeTotal <= cutVer)
            {
                __ret = destBuf.writeUInt32(this.dwPVPOverSpeedTimeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            // Reached only after every included write succeeded, so the value here is
            // TDR_NO_ERROR.
            return __ret;
        }

        /// <summary>
        /// Reads fields from srcBuf in the same order and under the same version tests as pack, so
        /// both sides must use the same cutVer. Any field newer than cutVer is set to 0 rather than
        /// left stale. On the first failed read it returns that error. Fields already read keep
        /// their new values and later fields keep their old ones, so a failed unpack can leave a
        /// mix of both.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType __ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Same clamp as pack: 0 or a value above CURRVERSION becomes 345. Matching clamps let
            // a record packed with cutVer 0 be unpacked with cutVer 0.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // Returns before any field is read or zeroed, so the object keeps all its prior
            // values.
            if (BASEVERSION > cutVer)
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // Reads straight into the field by reference. If the read fails, the method returns at
            // once.
            if (VERSION_bUsePropNum <= cutVer)
            {
                __ret = srcBuf.readUInt8(ref this.bUsePropNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                // Zeroing skipped fields means an object reused across unpacks with different
                // cutVer values does not keep newer fields from an earlier read.
                this.bUsePropNum = 0;
            }
            if (VERSION_bPickPropNum <= cutVer)
            {
                __ret = srcBuf.readUInt8(ref this.bPickPropNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.bPickPropNum = 0;
            }
            if (VERSION_dwMaxSpeed <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwMaxSpeed);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwMaxSpeed = (uint)0;
            }
            if (VERSION_dwMinSpeed <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwMinSpeed);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwMinSpeed = (uint)0;
            }
            if (VERSION_wBeAttackByMissleNum <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wBeAttackByMissleNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wBeAttackByMissleNum = 0;
            }
            if (VERSION_wBeAttackByTurtleNum <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wBeAttackByTurtleNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wBeAttackByTurtleNum = 0;
            }
            if (VERSION_dwTotalGameTime <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwTotalGameTime);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwTotalGameTime = (uint)0;
            }
            // The count is stored in the field before it is bounds-checked. A stored value of 40
            // stays in bPropStatNum when the next step returns TDR_ERR_REFER_SURPASS_COUNT.
            if (VERSION_bPropStatNum <= cutVer)
            {
                __ret = srcBuf.readUInt8(ref this.bPropStatNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.bPropStatNum = 0;
            }
            // Taken only when the count was read in the same call, because both constants are 304.
            if (VERSION_astPropStat <= cutVer)
            {
                // Keeps the loop index below the 30 allocated slots, so bytes from srcBuf cannot
                // drive an out-of-range index.
                if (30 < this.bPropStatNum)
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                // Reads exactly bPropStatNum element records. Slots at that index and above are
                // not reset and keep earlier contents.
                for (int i = 0; i < this.bPropStatNum; i++)
                {
                    // Each element consumes its own bytes from srcBuf at the shared cutVer. An
                    // error from any element stops the whole unpack.
                    __ret = this.astPropStat[i].unpack(ref srcBuf, cutVer);
                    if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                        return __ret;
                }
            }
            else
            {
                // Reached only when the list is too new for cutVer. With the current constants the
                // count has just been zeroed, so this check passes and the loop below does
                // nothing.
                if (30 < this.bPropStatNum)
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (int i = 0; i < this.bPropStatNum; i++)
                {
                    // Calls each element's construct in place of reading it, for the first
                    // bPropStatNum slots. A failure from an element is returned at once.
                    __ret = this.astPropStat[i].construct();
                    if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                        return __ret;
                }
            }
            // Read only after the whole prop list, which matches where pack wrote it.
            if (VERSION_bSkillStatNum <= cutVer)
            {
                __ret = srcBuf.readUInt8(ref this.bSkillStatNum);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.bSkillStatNum = 0;
            }
            if (VERSION_astSkillStatInfo <= cutVer)
            {
                // Same 0 through 30 bound as the prop list, applied after bSkillStatNum already
                // holds the value read.
                if (30 < this.bSkillStatNum)
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (int i = 0; i < this.bSkillStatNum; i++)
                {
                    // Reads the first bSkillStatNum skill records in order at the shared cutVer.
                    __ret = this.astSkillStatInfo[i].unpack(ref srcBuf, cutVer);
                    if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                        return __ret;
                }
            }
            else
            {
                // Mirrors the prop branch: the count was zeroed just above because both constants
                // are 304, so no construct call runs.
                if (30 < this.bSkillStatNum)
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                for (int i = 0; i < this.bSkillStatNum; i++)
                {
                    __ret = this.astSkillStatInfo[i].construct();
                    if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                        return __ret;
                }
            }
            // Start of the version-316 reads. With cutVer 304 through 315, this field and every
            // later field are zeroed instead of read.
            if (VERSION_dwPVPctrlCount <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPctrlCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPctrlCount = (uint)0;
            }
            if (VERSION_dwPVPLeftskillCount <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPLeftskillCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPLeftskillCount = (uint)0;
            }
            if (VERSION_dwPVPRightskillCount <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPRightskillCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPRightskillCount = (uint)0;
            }
            if (VERSION_dwPVPUpItemCount <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPUpItemCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPUpItemCount = (uint)0;
            }
            if (VERSION_dwPVPspeedMax <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPspeedMax);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPspeedMax = (uint)0;
            }
            if (VERSION_dwPVPRaceLength <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPRaceLength);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPRaceLength = (uint)0;
            }
            if (VERSION_dwPVPRoadLength <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPRoadLength);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPRoadLength = (uint)0;
            }
            if (VERSION_dwPVPQTEShotTime <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPQTEShotTime);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPQTEShotTime = (uint)0;
            }
            // Must stay readUInt8 to match the single byte pack writes. A wider read would shift
            // every field that follows.
            if (VERSION_bPVPQTEShotLevel <= cutVer)
            {
                __ret = srcBuf.readUInt8(ref this.bPVPQTEShotLevel);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.bPVPQTEShotLevel = 0;
            }
            if (VERSION_dwPVPQTEEffect <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPQTEEffect);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPQTEEffect = (uint)0;
            }
            if (VERSION_dwPVPQTETimeTotal <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPQTETimeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPQTETimeTotal = (uint)0;
            }
            if (VERSION_dwPVP1stKeep <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVP1stKeep);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVP1stKeep = (uint)0;
            }
            if (VERSION_dwPVP2ndKeep <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVP2ndKeep);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVP2ndKeep = (uint)0;
            }
            if (VERSION_dwPVP3rdKeep <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVP3rdKeep);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVP3rdKeep = (uint)0;
            }
            if (VERSION_dwPVP4thKeep <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVP4thKeep);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVP4thKeep = (uint)0;
            }
            if (VERSION_dwPVPHurryMaxEffect <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPHurryMaxEffect);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPHurryMaxEffect = (uint)0;
            }
            if (VERSION_dwPVPHurryTimeTotal <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPHurryTimeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPHurryTimeTotal = (uint)0;
            }
            if (VERSION_dwPVPOvertakeTotal <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPOvertakeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPOvertakeTotal = (uint)0;
            }
            if (VERSION_dwPVPAtOvertakeTotal <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPAtOvertakeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPAtOvertakeTotal = (uint)0;
            }
            if (VERSION_dwPVPDeformationSkillTimeTotal1 <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPDeformationSkillTimeTotal1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPDeformationSkillTimeTotal1 = (uint)0;
            }
            if (VERSION_dwPVPNO2TimeMax <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPNO2TimeMax);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPNO2TimeMax = (uint)0;
            }
            if (VERSION_dwPVPNO2TimeTotal <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPNO2TimeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPNO2TimeTotal = (uint)0;
            }
            // The 16-bit block starts here and runs through wPVPSkillAtHitTotal2, each field read
            // with readUInt16 and zeroed when skipped.
            if (VERSION_wPVPMineMakeMax <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPMineMakeMax);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPMineMakeMax = 0;
            }
            if (VERSION_wPVPMineMakecountTotal <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPMineMakecountTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPMineMakecountTotal = 0;
            }
            if (VERSION_wPVPSkillMisscount1 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSkillMisscount1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSkillMisscount1 = 0;
            }
            if (VERSION_wPVPSkillMisscount2 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSkillMisscount2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSkillMisscount2 = 0;
            }
            if (VERSION_wPVPSkillMisscount3 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSkillMisscount3);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSkillMisscount3 = 0;
            }
            if (VERSION_wPVPSkillMisscount4 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSkillMisscount4);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSkillMisscount4 = 0;
            }
            if (VERSION_wPVPItemMisscount1 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPItemMisscount1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPItemMisscount1 = 0;
            }
            if (VERSION_wPVPItemMisscount2 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPItemMisscount2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPItemMisscount2 = 0;
            }
            if (VERSION_wPVPItemMisscount3 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPItemMisscount3);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPItemMisscount3 = 0;
            }
            if (VERSION_wPVPItemMisscount4 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPItemMisscount4);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPItemMisscount4 = 0;
            }
            if (VERSION_wPVPSkillHitTotal1 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSkillHitTotal1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSkillHitTotal1 = 0;
            }
            if (VERSION_wPVPSkillHitTotal2 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSkillHitTotal2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSkillHitTotal2 = 0;
            }
            if (VERSION_wPVPSkillAtHitTotal1 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSkillAtHitTotal1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSkillAtHitTotal1 = 0;
            }
            if (VERSION_wPVPSkillAtHitTotal2 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSkillAtHitTotal2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSkillAtHitTotal2 = 0;
            }
            // Start of the version-345 reads. A record packed at cutVer 316 through 344 has no
            // bytes for these fields, so the reader must use the same cutVer, which zeroes them.
            if (VERSION_wPVPRoadBlockCount1 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPRoadBlockCount1);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPRoadBlockCount1 = 0;
            }
            if (VERSION_wPVPRoadBlockCount2 <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPRoadBlockCount2);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPRoadBlockCount2 = 0;
            }
            if (VERSION_wPVPSlowDownCount <= cutVer)
            {
                __ret = srcBuf.readUInt16(ref this.wPVPSlowDownCount);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.wPVPSlowDownCount = 0;
            }
            // Last read. After it, srcBuf's position is just past this record and its elements,
            // ready for whatever the caller reads next.
            if (VERSION_dwPVPOverSpeedTimeTotal <= cutVer)
            {
                __ret = srcBuf.readUInt32(ref this.dwPVPOverSpeedTimeTotal);
                if (__ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    return __ret;
            }
            else
            {
                this.dwPVPOverSpeedTimeTotal = (uint)0;
            }
            // Reached only if every included read and element unpack succeeded, so this returns
            // TDR_NO_ERROR.
            return __ret;
        }

    }
}
