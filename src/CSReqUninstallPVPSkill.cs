/*
 * Serializes a request to remove a skill from a vehicle slot: a 32-bit vehicle ID, a position byte
 * and, from version 290, a skill ID byte. pack and unpack clamp cutVer into [279, 290] and then
 * handle the fields in the same order, so sender and receiver must use the same cutVer to stay
 * aligned. An older layout simply omits the last byte, and unpack then sets it to 0.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSReqUninstallPVPSkill
    {
        public readonly static uint BASEVERSION = 279;
        public readonly static uint CURRVERSION = 290;
        /// <summary>
        /// Versions 279 to 289 carry only the vehicle ID and position; 290 adds bPVPSkillID.
        /// </summary>
        public readonly static uint VERSION_bPVPSkillID = 290;

        public uint dwVehicleID; /* 战车ID */
        public byte bPos; /* 位置 */
        public byte bPVPSkillID; /* 技能ID */
        public CSReqUninstallPVPSkill()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or anything above 290, becomes 290, which includes the skill byte.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(this.dwVehicleID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt8(this.bPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // With cutVer 285 this check fails and pack returns after bPos with no error.
            if (CSReqUninstallPVPSkill.VERSION_bPVPSkillID <= cutVer)
            {
                ret = destBuf.writeUInt8(this.bPVPSkillID);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt32(ref this.dwVehicleID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt8(ref this.bPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (CSReqUninstallPVPSkill.VERSION_bPVPSkillID <= cutVer)
            {
                ret = srcBuf.readUInt8(ref this.bPVPSkillID);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else
            {
                // No skill byte is present before 290, so a value left from an earlier unpack into
                // this object is cleared to 0.
                this.bPVPSkillID = 0;
            }

            return ret;
        }

    }

}
