/*
 * Holds a vehicle's physics and scoring parameters and packs or unpacks them to and from TDR
 * buffers in a fixed field order. A core block of fields is always present, followed by fields
 * that each depend on a VERSION_ constant, so a lower cut version gives a shorter, older layout.
 * pack and unpack walk the same sequence and must change together: a field added, removed or moved
 * in one must change identically in the other. Both sides must agree on cutVer, because the stream
 * carries no version or field tags. ScoreRatio and ScoreDelta share the single count
 * bScoreTypeNum, capped at the 35-slot arrays made by the constructor.
 */
namespace Protocol
{
    public class VehiclePhyParam
    {
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cut version. pack and unpack map 0 or anything
        /// above 546 to CURRVERSION and reject values below BASEVERSION.
        /// </summary>
        public static readonly uint    BASEVERSION = 1;
        public static readonly uint    CURRVERSION = 546;
        /// <summary>
        /// Each VERSION_ constant is the lowest cut version whose layout includes that field.
        /// Fields sharing a number enter the layout together, for example the four score-related
        /// fields at 19 and the six Great/Perfect distance ratio fields at 260.
        /// </summary>
        public static readonly uint    VERSION_dwFlyTime = 10;
        public static readonly uint    VERSION_bScoreTypeNum = 19;
        public static readonly uint    VERSION_ScoreRatio = 19;
        public static readonly uint    VERSION_ScoreDelta = 19;
        public static readonly uint    VERSION_wHijackTime = 19;
        public static readonly uint    VERSION_bCarType = 26;
        public static readonly uint    VERSION_dwCheckPointGasTenThousandRatio = 196;
        public static readonly uint    VERSION_dwEmergentGasTenThosandRatio = 196;
        public static readonly uint    VERSION_dwRelayCrashBoxZ = 246;
        public static readonly uint    VERSION_dwCrashGasConsume = 249;
        public static readonly uint    VERSION_dwGreatChaDistRatioX = 260;
        public static readonly uint    VERSION_dwGreatChaDistRatioY = 260;
        public static readonly uint    VERSION_dwGreatChaDistRatioZ = 260;
        public static readonly uint    VERSION_dwPerfectChaDistRatioX = 260;
        public static readonly uint    VERSION_dwPerfectChaDistRatioY = 260;
        public static readonly uint    VERSION_dwPerfectChaDistRatioZ = 260;
        public static readonly uint    VERSION_dwTCarEnergySpeed = 546;
        public static readonly uint    VERSION_dwTCarLastTime = 546;
        public uint    dwVehicleID;
        public byte    bAccelerationCurveID;
        public byte    bWinAccelCurveID;
        public uint    dwLife;
        public uint    dwMaxSpeed;
        public uint    dwInitialSpeed;
        public uint    dwDamping;
        public uint    dwBounciness;
        public uint    dwMass    ;
        public uint    dwChangeSubTrackMaxSpeed;
        public uint    dwChangeSubTrackMinSpeed;
        public uint    dwJumpSpeed;
        public uint    dwJumpCD;
        public uint    dwGravity;
        public uint    dwAccelCoef;
        public uint    dwGasConsumSpeed;
        public uint    dwTankCapacity;
        public uint    dwWinAccelCoef;
        /// <summary>
        /// The only signed field, so it goes through writeInt32 and readInt32, and both methods
        /// must keep using the matching signed call.
        /// </summary>
        public int     iCollisionSpeed;
        public uint    dwMaxCollisionStayTime;
        public uint    dwMiniJetTime;
        public uint    dwMiniJetForce;
        public uint    dwBigBoostTime;
        public uint    dwBigBoostForce;
        public uint    dwMagnetTime;
        public uint    dwGhostTime;
        public uint    dwSpecialMiniBoostTime;
        public uint    dwSpecialMiniBoostForce;
        public uint    dwLandMiniBoostTime;
        public uint    dwLandMiniBoostForce;
        public uint    dwCheckBoostTime;
        public uint    dwTurboForce;
        public uint    dwSuperNitroTime;
        public uint    dwSuperNitroForce;
        public uint    dwAccelBandingTime;
        public uint    dwAccelBandingForce;
        public byte    bEmergentGasRatio;
        public byte    bCheckPointGasRatio;
        public uint    dwEnergyBombTime;
        public ushort    wEnergyBombRadius;
        public uint    dwEnergyBombScoreRatio;
        public uint    dwShootTime;
        public uint    dwShootForce;
        public uint    dwShootScoreRatio;
        public ushort    wChaDistRatioX;
        public ushort    wChaDistRatioY;
        public ushort    wChaDistRatioZ;
        public uint    dwFlyTime;
        /// <summary>
        /// Count of used entries in both ScoreRatio and ScoreDelta. As a byte it can hold up to
        /// 255, so pack and unpack compare it with 35 before touching either array.
        /// </summary>
        public byte    bScoreTypeNum;
        /// <summary>
        /// Only the first bScoreTypeNum entries of this array and ScoreDelta go on the wire. Slots
        /// past that count are neither written by pack nor changed by unpack.
        /// </summary>
        public ushort[] ScoreRatio;
        public ushort[] ScoreDelta;
        public ushort    wHijackTime;
        public byte    bCarType;
        public uint    dwCheckPointGasTenThousandRatio;
        public uint    dwEmergentGasTenThosandRatio;
        public uint    dwRelayCrashBoxZ;
        public uint    dwCrashGasConsume;
        public uint    dwGreatChaDistRatioX;
        public uint    dwGreatChaDistRatioY;
        public uint    dwGreatChaDistRatioZ;
        public uint    dwPerfectChaDistRatioX;
        public uint    dwPerfectChaDistRatioY;
        public uint    dwPerfectChaDistRatioZ;
        public uint    dwTCarEnergySpeed;
        public uint    dwTCarLastTime;
        
        /// <summary>
        /// Allocates both score arrays at the 35-entry capacity that the count checks assume. With
        /// shorter arrays a count that passes the check of 35 could still index past their end.
        /// </summary>
        public VehiclePhyParam()
        {
            ScoreRatio = new ushort[35];
            ScoreDelta = new ushort[35];
        }
        
        /// <summary>
        /// Returns TDR_NO_ERROR without changing any field. Defaults come from the constructor and
        /// the fields' initial values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }
        
        /// <summary>
        /// Writes every field into destBuf in the order unpack reads them and returns the first
        /// non-success code from the buffer. It returns at once on an error, so destBuf may then
        /// hold a partial record. Example with cutVer 200: the core block, dwFlyTime (10), the
        /// score fields (19), bCarType (26) and both ten-thousand gas ratio fields (196) are
        /// written. dwRelayCrashBoxZ (246) and every later field are left out.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A zero or too-large cut version selects the newest layout, so a caller can pass 0 to
            // get every field up to version 546.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL);
            }
            // Fields from here through wChaDistRatioZ have no version test and are present in
            // every layout from BASEVERSION up.
            ret = destBuf.writeUInt32(this.dwVehicleID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(this.bAccelerationCurveID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(this.bWinAccelCurveID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwLife);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwMaxSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwInitialSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwDamping);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwBounciness);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwMass);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwChangeSubTrackMaxSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwChangeSubTrackMinSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwJumpSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwJumpCD);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwGravity);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwAccelCoef);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwGasConsumSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwTankCapacity);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwWinAccelCoef);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeInt32(this.iCollisionSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwMaxCollisionStayTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwMiniJetTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwMiniJetForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwBigBoostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwBigBoostForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwMagnetTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwGhostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwSpecialMiniBoostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwSpecialMiniBoostForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwLandMiniBoostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwLandMiniBoostForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwCheckBoostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwTurboForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwSuperNitroTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwSuperNitroForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwAccelBandingTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwAccelBandingForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // These single-byte gas ratio fields belong to the core block and are separate from
            // the 32-bit ten-thousand ratio fields added at version 196. A version-546 record
            // carries both pairs.
            ret = destBuf.writeUInt8(this.bEmergentGasRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(this.bCheckPointGasRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwEnergyBombTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt16(this.wEnergyBombRadius);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwEnergyBombScoreRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwShootTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwShootForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(this.dwShootScoreRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // These three 16-bit values are the last unconditional fields. Anything inserted
            // around them in pack must be inserted at the same spot in unpack.
            ret = destBuf.writeUInt16(this.wChaDistRatioX);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt16(this.wChaDistRatioY);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt16(this.wChaDistRatioZ);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // From here each field is written only when cutVer reaches its VERSION_ constant. The
            // constants never decrease down the list, so a smaller cut version simply drops a tail
            // of fields; for example, cutVer 10 stops after dwFlyTime.
            if (VERSION_dwFlyTime <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwFlyTime);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_bScoreTypeNum <= cutVer)
            {
                // The count is written ahead of both arrays so the reader knows how many entries
                // of each follow. ScoreDelta has no count of its own.
                ret = destBuf.writeUInt8(this.bScoreTypeNum);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_ScoreRatio <= cutVer)
            {
                // Refuses a count above the 35-slot capacity before any indexing. By this point
                // the core fields and the count byte are already in destBuf. Example:
                // bScoreTypeNum 36 returns TDR_ERR_REFER_SURPASS_COUNT with no ScoreRatio entry
                // written.
                if (35 < this.bScoreTypeNum)
                {
                    return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
                }
                // Writes exactly bScoreTypeNum entries. With a count of 3, only ScoreRatio[0], [1]
                // and [2] go out and the other 32 slots are skipped. A count of 0 writes nothing
                // here.
                for (int i = 0; i < this.bScoreTypeNum; i++)
                {
                    ret = destBuf.writeUInt16(this.ScoreRatio[i]);
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }
            // All ScoreDelta entries follow all ScoreRatio entries rather than alternating with
            // them, and they use the same count. Both arrays therefore need meaningful data in
            // their first bScoreTypeNum slots.
            if (VERSION_ScoreDelta <= cutVer)
            {
                if (35 < this.bScoreTypeNum)
                {
                    return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
                }
                for (int i = 0; i < this.bScoreTypeNum; i++)
                {
                    ret = destBuf.writeUInt16(this.ScoreDelta[i]);
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }
            // wHijackTime shares version 19 with the score fields, so it is written right after
            // them whenever they are.
            if (VERSION_wHijackTime <= cutVer)
            {
                ret = destBuf.writeUInt16(this.wHijackTime);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // bCarType starts at cut version 26. A cutVer from 19 to 25 ends the record after
            // wHijackTime.
            if (VERSION_bCarType <= cutVer)
            {
                ret = destBuf.writeUInt8(this.bCarType);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // Both ten-thousand gas ratio fields start at version 196, so they are always present
            // or absent together.
            if (VERSION_dwCheckPointGasTenThousandRatio <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwCheckPointGasTenThousandRatio);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwEmergentGasTenThosandRatio <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwEmergentGasTenThosandRatio);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // dwRelayCrashBoxZ (246) and dwCrashGasConsume (249) have separate thresholds. A
            // cutVer from 246 to 248 includes the first but not the second.
            if (VERSION_dwRelayCrashBoxZ <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwRelayCrashBoxZ);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwCrashGasConsume <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwCrashGasConsume);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // The six Great and Perfect distance ratio fields all start at version 260. They are
            // written X, Y, Z for Great, then X, Y, Z for Perfect, and they are 32-bit, unlike the
            // 16-bit wChaDistRatio fields in the core block.
            if (VERSION_dwGreatChaDistRatioX <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwGreatChaDistRatioX);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwGreatChaDistRatioY <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwGreatChaDistRatioY);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwGreatChaDistRatioZ <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwGreatChaDistRatioZ);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwPerfectChaDistRatioX <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwPerfectChaDistRatioX);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwPerfectChaDistRatioY <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwPerfectChaDistRatioY);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwPerfectChaDistRatioZ <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwPerfectChaDistRatioZ);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            // The last two fields require cut version 546, which equals CURRVERSION. They are
            // written only for the newest layout, which includes a cutVer of 0.
            if (VERSION_dwTCarEnergySpeed <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwTCarEnergySpeed);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            if (VERSION_dwTCarLastTime <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwTCarLastTime);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            // Reaching this line means every write that ran succeeded, so ret is TDR_NO_ERROR.
            return ret;
        }
        
        /// <summary>
        /// Reads the fields from srcBuf in the same order pack writes them and returns the first
        /// error. Fields read before an error keep their new values, so a failed unpack can leave
        /// the object mixing old and new data. Fields outside the cut version are set to 0 instead
        /// of read, so a reused object does not keep values from an earlier, newer record.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Same mapping as pack. The reader must pass the cut version the writer used;
            // otherwise every field after the first mismatched one is read from the wrong
            // position.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL);
            }
            // Core fields are read unconditionally, in the same order pack writes them.
            ret = srcBuf.readUInt32(ref this.dwVehicleID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bAccelerationCurveID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bWinAccelCurveID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwLife);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwMaxSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwInitialSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwDamping);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwBounciness);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwMass);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwChangeSubTrackMaxSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwChangeSubTrackMinSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwJumpSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwJumpCD);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwGravity);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwAccelCoef);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwGasConsumSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwTankCapacity);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwWinAccelCoef);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iCollisionSpeed);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwMaxCollisionStayTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwMiniJetTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwMiniJetForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwBigBoostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwBigBoostForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwMagnetTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwGhostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwSpecialMiniBoostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwSpecialMiniBoostForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwLandMiniBoostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwLandMiniBoostForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwCheckBoostTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwTurboForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwSuperNitroTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwSuperNitroForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwAccelBandingTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwAccelBandingForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bEmergentGasRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref this.bCheckPointGasRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwEnergyBombTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wEnergyBombRadius);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwEnergyBombScoreRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwShootTime);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwShootForce);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref this.dwShootScoreRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wChaDistRatioX);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wChaDistRatioY);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref this.wChaDistRatioZ);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Each field from here on is read only when cutVer reaches its constant. Otherwise its
            // else branch zeroes it, so a layout older than 10 yields dwFlyTime 0.
            if (VERSION_dwFlyTime <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwFlyTime);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwFlyTime = 0;
            }
            if (VERSION_bScoreTypeNum <= cutVer)
            {
                // The count read here drives both array loops below. It comes before either array
                // because pack writes it first.
                ret = srcBuf.readUInt8(ref this.bScoreTypeNum);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // A layout older than 19 has no count on the wire. Zero makes both array loops
                // read nothing.
                this.bScoreTypeNum = 0;
            }
            if (VERSION_ScoreRatio <= cutVer)
            {
                // A count taken from the stream can be up to 255, but the arrays hold 35, so a
                // larger count ends unpack with TDR_ERR_REFER_SURPASS_COUNT. Example: a stream
                // byte of 40 stops here with ScoreRatio unchanged, while bScoreTypeNum already
                // holds 40.
                if (35 < this.bScoreTypeNum)
                {
                    return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
                }
                // Fills only the first bScoreTypeNum slots. The arrays are not cleared, so slots
                // beyond the count keep their previous values.
                for (int i = 0; i < this.bScoreTypeNum; i++)
                {
                    ret = srcBuf.readUInt16(ref this.ScoreRatio[i]);
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }
            else
            {
                if (35 < this.bScoreTypeNum)
                {
                    return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
                }
            }
            // ScoreDelta is read right after all ScoreRatio entries and with the same count,
            // matching the order pack writes them in.
            if (VERSION_ScoreDelta <= cutVer)
            {
                if (35 < this.bScoreTypeNum)
                {
                    return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
                }
                for (int i = 0; i < this.bScoreTypeNum; i++)
                {
                    ret = srcBuf.readUInt16(ref this.ScoreDelta[i]);
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }
            else
            {
                if (35 < this.bScoreTypeNum)
                {
                    return (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT);
                }
            }
            if (VERSION_wHijackTime <= cutVer)
            {
                ret = srcBuf.readUInt16(ref this.wHijackTime);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.wHijackTime = 0;
            }
            if (VERSION_bCarType <= cutVer)
            {
                ret = srcBuf.readUInt8(ref this.bCarType);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.bCarType = 0;
            }
            // Both ten-thousand gas ratio fields are read or zeroed together because they share
            // version 196.
            if (VERSION_dwCheckPointGasTenThousandRatio <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwCheckPointGasTenThousandRatio);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwCheckPointGasTenThousandRatio = 0;
            }
            if (VERSION_dwEmergentGasTenThosandRatio <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwEmergentGasTenThosandRatio);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwEmergentGasTenThosandRatio = 0;
            }
            if (VERSION_dwRelayCrashBoxZ <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwRelayCrashBoxZ);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // With cutVer 200 this branch and every later else branch run, so dwRelayCrashBoxZ
                // through dwTCarLastTime all come back as 0.
                this.dwRelayCrashBoxZ = 0;
            }
            if (VERSION_dwCrashGasConsume <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwCrashGasConsume);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwCrashGasConsume = 0;
            }
            if (VERSION_dwGreatChaDistRatioX <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwGreatChaDistRatioX);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwGreatChaDistRatioX = 0;
            }
            if (VERSION_dwGreatChaDistRatioY <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwGreatChaDistRatioY);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwGreatChaDistRatioY = 0;
            }
            if (VERSION_dwGreatChaDistRatioZ <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwGreatChaDistRatioZ);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwGreatChaDistRatioZ = 0;
            }
            if (VERSION_dwPerfectChaDistRatioX <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwPerfectChaDistRatioX);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwPerfectChaDistRatioX = 0;
            }
            if (VERSION_dwPerfectChaDistRatioY <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwPerfectChaDistRatioY);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwPerfectChaDistRatioY = 0;
            }
            if (VERSION_dwPerfectChaDistRatioZ <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwPerfectChaDistRatioZ);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwPerfectChaDistRatioZ = 0;
            }
            // Only a cutVer of 546, 0, or anything above 546 reads these two final fields, since
            // all three map to CURRVERSION.
            if (VERSION_dwTCarEnergySpeed <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwTCarEnergySpeed);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwTCarEnergySpeed = 0;
            }
            if (VERSION_dwTCarLastTime <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwTCarLastTime);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwTCarLastTime = 0;
            }
            // Reaching this line means every read that ran succeeded, so ret is TDR_NO_ERROR.
            return ret;
        }
    }
}
