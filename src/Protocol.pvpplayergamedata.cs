/*
 * Converts a chat notification and a PVP player's race setup to and from TDR binary buffers, where
 * each object's fields are written and read as fixed-width integers, length-prefixed C strings or
 * counted arrays. Every pack and unpack first fits the caller's cutVer to the class's version
 * range, then handles fields in declaration order and returns at the first error, so a buffer can
 * end mid-record. Fields added in later versions are handled only when cutVer reaches their
 * VERSION_ constant, and unpack sets skipped scalars to zero. STPVPPlayerGameData nests PVPSkill
 * (which nests SkillAttr), PVPMulGameVehicleParam, VehicleSkill and PropParam, and passes its own
 * fitted cutVer down to each.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    /// <summary>
    /// Chat notification made of two header bytes followed by a union body whose layout is chosen
    /// by the channel byte.
    /// </summary>
    public class NtyChatInfo
    {


        /// <summary>
        /// Serialized first, as a single unsigned byte.
        /// </summary>
        public byte bMsgType;


        /// <summary>
        /// Serialized second, and its value is also used as the union selector, so writing or
        /// reading it must come before the union body.
        /// </summary>
        public byte bChannel;


        /// <summary>
        /// Allocated in the constructor so pack and unpack can call into it without a null check.
        /// </summary>
        public ChatInfoNtyUnion stChatInfo;
        public NtyChatInfo()
        {

            stChatInfo = new ChatInfoNtyUnion();
        }

        /// <summary>
        /// The base and current versions are equal, so version 700 is the only layout this class
        /// accepts.
        /// </summary>
        public static readonly uint BASEVERSION = 700;
        public static readonly uint CURRVERSION = 700;
        /// <summary>
        /// Returns success and changes no field.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 means "latest", and any value above CURRVERSION is lowered to it, so 0
            // or 900 both become 700 here.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            // Any cutVer from 1 to 699 is rejected here, before a single byte has been written.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = destBuf.writeUInt8(bMsgType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt8(bChannel);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The union needs the selector widened to Int64; changing bChannel changes which union
            // layout is produced.
            Int64 stChatInfoSelector = (Int64)bChannel;
            ret = stChatInfo.pack(stChatInfoSelector, ref destBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }
        /// <summary>
        /// Reads the same layout pack writes, using the same version fitting, so a message packed
        /// at a given cutVer must be unpacked with a cutVer that fits to the same value.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readUInt8(ref bMsgType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt8(ref bChannel);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The selector comes from the bChannel byte that was just read, which is why the union
            // cannot be read before the header.
            Int64 stChatInfoSelector = (Int64)bChannel;
            ret = stChatInfo.unpack(stChatInfoSelector, ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }
    }

    /// <summary>
    /// Item parameter record with a fixed 13-byte layout: one byte ID then three 32-bit values (1 +
    /// 3 × 4).
    /// </summary>
    public class PropParam
    {


        public byte bPropID;


        public UInt32 dwPara1;


        public UInt32 dwPara2;


        public UInt32 dwPara3;
        public PropParam()
        {

        }

        /// <summary>
        /// Only version 278 is accepted; a parent must not call pack or unpack with a cutVer below
        /// that.
        /// </summary>
        public static readonly uint BASEVERSION = 278;
        public static readonly uint CURRVERSION = 278;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        /// <summary>
        /// Writes the ID and the three parameters in order and stops at the first failing write.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = destBuf.writeUInt8(bPropID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwPara1);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwPara2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwPara3);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }
        /// <summary>
        /// Reads the four fields in the same order pack writes them and stops at the first failing
        /// read.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readUInt8(ref bPropID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwPara1);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwPara2);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwPara3);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }
    }

    /// <summary>
    /// Skill attribute pair with a fixed 5-byte layout: one type byte then a 32-bit value.
    /// </summary>
    public class SkillAttr
    {


        public byte bAttrType;


        public UInt32 dwAttrValue;
        public SkillAttr()
        {

        }

        /// <summary>
        /// Only version 285 is accepted.
        /// </summary>
        public static readonly uint BASEVERSION = 285;
        public static readonly uint CURRVERSION = 285;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        /// <summary>
        /// Writes the type byte, then the 32-bit value.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = destBuf.writeUInt8(bAttrType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwAttrValue);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }
        /// <summary>
        /// Reads the type byte, then the 32-bit value, in pack's order.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readUInt8(ref bAttrType);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwAttrValue);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }
    }

    /// <summary>
    /// PVP skill holding up to eight attributes, serialized as an ID byte, a count byte, that many
    /// SkillAttr records and, from version 328, a level byte.
    /// </summary>
    public class PVPSkill
    {


        public byte bPVPSkillID;


        /// <summary>
        /// Number of astSkillAttr entries that are serialized; pack and unpack reject values above
        /// 8.
        /// </summary>
        public byte bAttrNum;


        /// <summary>
        /// Fixed capacity of 8; only the first bAttrNum entries are written or read.
        /// </summary>
        public SkillAttr[] astSkillAttr;


        /// <summary>
        /// Added in version 328 and therefore absent from buffers packed at an earlier cutVer.
        /// </summary>
        public byte bPVPSkillLv;
        public PVPSkill()
        {

            //typedef SkillAttr   PVPSkill::astSkillAttr[8]
            astSkillAttr = new SkillAttr[8];
            // Every slot is preallocated so unpack can fill entries in place without creating
            // objects.
            for (Int32 i = 0; i < 8; i++)
            {
                astSkillAttr[i] = new SkillAttr();
            }
        }

        public static readonly uint BASEVERSION = 285;
        /// <summary>
        /// Accepts cutVer 285 to 328; the only difference across that range is whether the level
        /// byte is present.
        /// </summary>
        public static readonly uint CURRVERSION = 328;
        public static readonly uint VERSION_bPVPSkillLv = 328;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = destBuf.writeUInt8(bPVPSkillID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The count byte is already in the buffer when the bound check below fails, so a
            // failed pack leaves a partial record.
            ret = destBuf.writeUInt8(bAttrNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Keeps the loop inside the eight preallocated slots.
            if (8 < bAttrNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Each SkillAttr receives the already fitted cutVer, which is at least 285 and so
            // within that class's range.
            for (Int32 i0 = 0; i0 < bAttrNum; i0++)
            {
                ret = astSkillAttr[i0].pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Example: with bAttrNum = 2 the record is 1 + 1 + 2 × 5 = 12 bytes at cutVer 300, and
            // 13 bytes at 328 or 0 because the level byte is added.
            if (VERSION_bPVPSkillLv <= cutVer)
            {
                ret = destBuf.writeUInt8(bPVPSkillLv);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            return ret;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readUInt8(ref bPVPSkillID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt8(ref bAttrNum);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Checked before the loop so a corrupt count cannot index past slot 7.
            if (8 < bAttrNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (Int32 i0 = 0; i0 < bAttrNum; i0++)
            {
                // Entries at or beyond bAttrNum are not read and keep whatever values they held
                // before.
                ret = astSkillAttr[i0].unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (VERSION_bPVPSkillLv <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bPVPSkillLv);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // Data from before version 328 carries no level, so the level is set to 0.
                bPVPSkillLv = 0;
            }

            return ret;
        }
    }

    /// <summary>
    /// Vehicle tuning record: one curve byte followed by seven 32-bit values (29 bytes) from
    /// version 289, plus dwAntiSlowdown (33 bytes) from 295.
    /// </summary>
    public class PVPMulGameVehicleParam
    {


        public byte bAccelerationCurveID;


        public UInt32 dwMaxSpeed;


        public UInt32 dwDamping;


        public UInt32 dwAccelCoef;


        public UInt32 dwMaxCrossSpeed;


        public UInt32 dwMaxCrossModelAngle;


        public UInt32 dwCrossModelAngleLerp;


        public UInt32 dwMaxSpeedFactorLimit;


        public UInt32 dwAntiSlowdown;
        public PVPMulGameVehicleParam()
        {

        }

        public static readonly uint BASEVERSION = 289;
        public static readonly uint CURRVERSION = 295;
        /// <summary>
        /// Version at which dwAntiSlowdown joined the layout.
        /// </summary>
        public static readonly uint VERSION_dwAntiSlowdown = 295;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        /// <summary>
        /// Writes the curve byte and the seven 32-bit values in declaration order, then
        /// dwAntiSlowdown only when cutVer has reached 295.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = destBuf.writeUInt8(bAccelerationCurveID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwMaxSpeed);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwDamping);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwAccelCoef);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwMaxCrossSpeed);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwMaxCrossModelAngle);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwCrossModelAngleLerp);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwMaxSpeedFactorLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Example: at cutVer 290 this field is skipped and the record ends after
            // dwMaxSpeedFactorLimit.
            if (VERSION_dwAntiSlowdown <= cutVer)
            {
                ret = destBuf.writeUInt32(dwAntiSlowdown);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            return ret;
        }
        /// <summary>
        /// Reads the record in pack's order; the last field is read only for cutVer 295 and up.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readUInt8(ref bAccelerationCurveID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwMaxSpeed);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwDamping);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwAccelCoef);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwMaxCrossSpeed);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwMaxCrossModelAngle);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwCrossModelAngleLerp);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref dwMaxSpeedFactorLimit);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (VERSION_dwAntiSlowdown <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwAntiSlowdown);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // Older data has no value for this field, so it is set to 0 rather than left from
                // a previous read.
                dwAntiSlowdown = 0;
            }

            return ret;
        }
    }

    /// <summary>
    /// A PVP player's setup for a race, packed as three IDs, a length-prefixed name, then fields
    /// added in versions 277 to 300, each gated by its VERSION_ constant.
    /// </summary>
    public class STPVPPlayerGameData
    {


        public UInt32 dwPVPGameRacerID;


        public UInt32 dwPVPGameVehicleID;


        public UInt32 dwPlayerUID;


        /// <summary>
        /// Fixed 128-byte buffer holding a zero-terminated name, so the text can be at most 127
        /// bytes.
        /// </summary>
        public byte[] szName;


        /// <summary>
        /// Fixed 512-byte zero-terminated buffer, so the text can be at most 511 bytes.
        /// </summary>
        public byte[] szPlayerPotraitURL;


        public byte bSegment;


        public UInt32 dwPVPInteral;


        /// <summary>
        /// Number of astPVPSkill entries serialized, from 0 to 3.
        /// </summary>
        public byte bPVPSkillNum;


        public PVPSkill[] astPVPSkill;


        public PVPMulGameVehicleParam stPVPMulGameVehicleParam;


        /// <summary>
        /// Number of astVehicleSkill entries serialized, from 0 to 3.
        /// </summary>
        public byte bVehicleSkillNum;


        public VehicleSkill[] astVehicleSkill;


        /// <summary>
        /// Number of astPropParam entries serialized, from 0 to 30.
        /// </summary>
        public byte bPropNum;


        public PropParam[] astPropParam;


        public byte bClientNetworkType;
        /// <summary>
        /// Allocates both string buffers and every array slot up front, because unpack reads into
        /// these existing objects.
        /// </summary>
        public STPVPPlayerGameData()
        {

            szName = new byte[128];

            //typedef char[512]       STPVPPlayerGameData::szPlayerPotraitURL
            szPlayerPotraitURL = new byte[512];

            //typedef PVPSkill    STPVPPlayerGameData::astPVPSkill[3]
            astPVPSkill = new PVPSkill[3];
            for (Int32 i = 0; i < 3; i++)
            {
                astPVPSkill[i] = new PVPSkill();
            }


            stPVPMulGameVehicleParam = new PVPMulGameVehicleParam();

            //typedef VehicleSkill   STPVPPlayerGameData::astVehicleSkill[3]
            astVehicleSkill = new VehicleSkill[3];
            for (Int32 i = 0; i < 3; i++)
            {
                astVehicleSkill[i] = new VehicleSkill();
            }


            //typedef PropParam   STPVPPlayerGameData::astPropParam[30]
            astPropParam = new PropParam[30];
            for (Int32 i = 0; i < 30; i++)
            {
                astPropParam[i] = new PropParam();
            }
        }

        /// <summary>
        /// Accepts cutVer 265 to 328; the VERSION_ constants list when each later field joined the
        /// layout, and paired count and array constants share a version.
        /// </summary>
        public static readonly uint BASEVERSION = 265;
        public static readonly uint CURRVERSION = 328;
        public static readonly uint VERSION_szPlayerPotraitURL = 277;
        public static readonly uint VERSION_bSegment = 277;
        public static readonly uint VERSION_dwPVPInteral = 277;
        public static readonly uint VERSION_bPVPSkillNum = 285;
        public static readonly uint VERSION_astPVPSkill = 285;
        public static readonly uint VERSION_stPVPMulGameVehicleParam = 289;
        public static readonly uint VERSION_bVehicleSkillNum = 294;
        public static readonly uint VERSION_astVehicleSkill = 294;
        public static readonly uint VERSION_bPropNum = 295;
        public static readonly uint VERSION_astPropParam = 295;
        public static readonly uint VERSION_bClientNetworkType = 300;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Fitted once here; every nested pack receives the fitted value, not the caller's raw
            // one.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = destBuf.writeUInt32(dwPVPGameRacerID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwPVPGameVehicleID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(dwPlayerUID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Remembers where the 4-byte length slot begins, then reserves it so it can be filled
            // in after the string length is known.
            Int32 szName_Len_OldPos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            Int32 szName_Len_NewPos = destBuf.getUsedSize();
            // The C-string length must leave room for the terminator inside the 128-byte buffer,
            // so 128 or more is rejected.
            Int32 szName_Num = TdrTypeUtil.cstrlen(szName);
            if (szName_Num >= 128)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }


            ret = destBuf.writeCString(szName, szName_Num);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The terminator is written explicitly after the text bytes, and it counts toward the
            // length prefix.
            ret = destBuf.writeUInt8(0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // Length is the number of bytes after the reserved slot. Example: "Bob" writes 3 bytes
            // plus the terminator, so 4 is written back at szName_Len_OldPos.
            UInt32 szName_Len = (UInt32)(destBuf.getUsedSize() - szName_Len_NewPos);
            ret = destBuf.writeUInt32(szName_Len, szName_Len_OldPos);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            // Uses the same length-slot scheme as the name, with a 511-byte text limit and version
            // 277 as the gate.
            if (VERSION_szPlayerPotraitURL <= cutVer)
            {
                Int32 szPlayerPotraitURL_Len_OldPos = destBuf.getUsedSize();
                ret = destBuf.reserve(4);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }

                Int32 szPlayerPotraitURL_Len_NewPos = destBuf.getUsedSize();
                Int32 szPlayerPotraitURL_Num = TdrTypeUtil.cstrlen(szPlayerPotraitURL);
                if (szPlayerPotraitURL_Num >= 512)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }


                ret = destBuf.writeCString(szPlayerPotraitURL, szPlayerPotraitURL_Num);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }

                ret = destBuf.writeUInt8(0);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }


                UInt32 szPlayerPotraitURL_Len = (UInt32)(destBuf.getUsedSize() - szPlayerPotraitURL_Len_NewPos);
                ret = destBuf.writeUInt32(szPlayerPotraitURL_Len, szPlayerPotraitURL_Len_OldPos);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }


            }

            // Segment and interval are both version-277 fields and are written only when cutVer
            // has reached 277.
            if (VERSION_bSegment <= cutVer)
            {
                ret = destBuf.writeUInt8(bSegment);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (VERSION_dwPVPInteral <= cutVer)
            {
                ret = destBuf.writeUInt32(dwPVPInteral);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The skill count is written at version 285 and up, just before the skill records.
            if (VERSION_bPVPSkillNum <= cutVer)
            {
                ret = destBuf.writeUInt8(bPVPSkillNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (VERSION_astPVPSkill <= cutVer)
            {
                // Like PVPSkill, the count byte is already written when this check fails.
                if (3 < bPVPSkillNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                // The fitted cutVer passed down is at least 285 here, which matches PVPSkill's
                // base version.
                for (Int32 i1 = 0; i1 < bPVPSkillNum; i1++)
                {
                    ret = astPVPSkill[i1].pack(ref destBuf, cutVer);
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }

            // The nested record is packed only from version 289, which is also that class's base
            // version.
            if (VERSION_stPVPMulGameVehicleParam <= cutVer)
            {
                ret = stPVPMulGameVehicleParam.pack(ref destBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // From version 294 the vehicle skill count is written, followed by that many vehicle
            // skill records.
            if (VERSION_bVehicleSkillNum <= cutVer)
            {
                ret = destBuf.writeUInt8(bVehicleSkillNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // Rejects more than three vehicle skills, the array's capacity.
            if (VERSION_astVehicleSkill <= cutVer)
            {
                if (3 < bVehicleSkillNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (Int32 i1 = 0; i1 < bVehicleSkillNum; i1++)
                {
                    ret = astVehicleSkill[i1].pack(ref destBuf, cutVer);
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }

            // From version 295 the item count is written, followed by that many PropParam records.
            if (VERSION_bPropNum <= cutVer)
            {
                ret = destBuf.writeUInt8(bPropNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (VERSION_astPropParam <= cutVer)
            {
                // Rejects more than 30 items; PropParam's base of 278 is below this gate's 295, so
                // nested packs accept the cutVer.
                if (30 < bPropNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (Int32 i1 = 0; i1 < bPropNum; i1++)
                {
                    ret = astPropParam[i1].pack(ref destBuf, cutVer);
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }

            // The final byte, present only from version 300.
            if (VERSION_bClientNetworkType <= cutVer)
            {
                ret = destBuf.writeUInt8(bClientNetworkType);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            return ret;
        }
        /// <summary>
        /// Reads fields in pack's order under the same version gates, validates both strings fully
        /// and sets skipped scalar fields to zero.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


            ret = srcBuf.readUInt32(ref dwPVPGameRacerID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwPVPGameVehicleID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwPlayerUID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The prefix written by pack counts the text plus its terminator.
            UInt32 szName_Len = 0;
            ret = srcBuf.readUInt32(ref szName_Len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Refuses a prefix longer than the bytes still unread, before anything is copied.
            if ((Int64)szName_Len > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // Refuses a length above the 128-byte buffer, so the read cannot overflow szName.
            if ((Int32)szName_Len > szName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A length of 0 cannot hold even the terminator.
            if (1 > szName_Len)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szName, (Int32)szName_Len);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The last byte inside the declared length must be the terminator.
            if (szName[szName_Len - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Catches an extra zero inside the text. Example: "Bo\0b\0" has length 5 and ends in
            // zero, but cstrlen gives 2, so 3 ≠ 5 and the read fails.
            Int32 _check_szName_Len = TdrTypeUtil.cstrlen(szName) + 1;
            if (szName_Len != _check_szName_Len)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }


            // Same checks as the name, against the 512-byte buffer.
            if (VERSION_szPlayerPotraitURL <= cutVer)
            {
                UInt32 szPlayerPotraitURL_Len = 0;
                ret = srcBuf.readUInt32(ref szPlayerPotraitURL_Len);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }

                if ((Int64)szPlayerPotraitURL_Len > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }

                if ((Int32)szPlayerPotraitURL_Len > szPlayerPotraitURL.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > szPlayerPotraitURL_Len)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                ret = srcBuf.readCString(ref szPlayerPotraitURL, (Int32)szPlayerPotraitURL_Len);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }

                if (szPlayerPotraitURL[szPlayerPotraitURL_Len - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                Int32 _check_szPlayerPotraitURL_Len = TdrTypeUtil.cstrlen(szPlayerPotraitURL) + 1;
                if (szPlayerPotraitURL_Len != _check_szPlayerPotraitURL_Len)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }


            }
            else
            {
            }

            // Fields missing from older data are set to 0 so values from an earlier unpack do not
            // remain.
            if (VERSION_bSegment <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bSegment);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bSegment = 0;
            }

            if (VERSION_dwPVPInteral <= cutVer)
            {
                ret = srcBuf.readUInt32(ref dwPVPInteral);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                dwPVPInteral = 0;
            }

            // The skill count is read at version 285 and up; for older data it is set to 0.
            if (VERSION_bPVPSkillNum <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bPVPSkillNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bPVPSkillNum = 0;
            }

            // The count is checked against the three slots before any skill is read.
            if (VERSION_astPVPSkill <= cutVer)
            {
                if (3 < bPVPSkillNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (Int32 i0 = 0; i0 < bPVPSkillNum; i0++)
                {
                    ret = astPVPSkill[i0].unpack(ref srcBuf, cutVer);
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }
            else
            {
                // For data older than version 285, the first bPVPSkillNum entries get construct()
                // instead of a read, under the same three-slot limit.
                if (3 < bPVPSkillNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (Int32 i0 = 0; i0 < bPVPSkillNum; i0++)
                {
                    ret = astPVPSkill[i0].construct();
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }

            // From version 289 the vehicle tuning record is read from the buffer.
            if (VERSION_stPVPMulGameVehicleParam <= cutVer)
            {
                ret = stPVPMulGameVehicleParam.unpack(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // For data older than 289 the nested construct is called, which returns success
                // and leaves the record's fields unchanged.
                ret = stPVPMulGameVehicleParam.construct();
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The vehicle skill count is read at version 294 and up; for older data it is set to
            // 0.
            if (VERSION_bVehicleSkillNum <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bVehicleSkillNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bVehicleSkillNum = 0;
            }

            // The count is checked against the three slots before any vehicle skill is read.
            if (VERSION_astVehicleSkill <= cutVer)
            {
                if (3 < bVehicleSkillNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (Int32 i0 = 0; i0 < bVehicleSkillNum; i0++)
                {
                    ret = astVehicleSkill[i0].unpack(ref srcBuf, cutVer);
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }
            else
            {
                if (3 < bVehicleSkillNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (Int32 i0 = 0; i0 < bVehicleSkillNum; i0++)
                {
                    ret = astVehicleSkill[i0].construct();
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }

            // The item count is read at version 295 and up; for older data it is set to 0.
            if (VERSION_bPropNum <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bPropNum);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bPropNum = 0;
            }

            // At most 30 PropParam records are read, one per preallocated slot.
            if (VERSION_astPropParam <= cutVer)
            {
                if (30 < bPropNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (Int32 i0 = 0; i0 < bPropNum; i0++)
                {
                    ret = astPropParam[i0].unpack(ref srcBuf, cutVer);
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }
            else
            {
                if (30 < bPropNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (Int32 i0 = 0; i0 < bPropNum; i0++)
                {
                    ret = astPropParam[i0].construct();
                    if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }

            // Only buffers packed at version 300 or later contain this byte; otherwise it is set
            // to 0.
            if (VERSION_bClientNetworkType <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bClientNetworkType);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                bClientNetworkType = 0;
            }

            // Reaching here means every gated field was read or defaulted without error.
            return ret;
        }
    }


}
