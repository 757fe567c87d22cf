/*
 * Holds one gas-adding event (an event ID, a game time and a 16-bit amount) and converts it to and
 * from a TDR buffer in that fixed order. Version 1 is the only layout: a cut version of 0, or any
 * larger value, is capped to 1, and then all three fields are written and read. unpack must mirror
 * the order that pack uses.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GameAddGasEvent
    {
        public uint dwEventID;
        public uint dwGameTime;
        public ushort wAddOilValue;

        public GameAddGasEvent()
        {
        }

        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;

        /// <summary>
        /// Reports success and leaves all three fields as they are.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = destBuf.writeUInt32(dwEventID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwGameTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // wAddOilValue is written with 16 bits while the other two fields use 32. The code
            // from this final write is returned directly.
            ret = destBuf.writeUInt16(wAddOilValue);
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = srcBuf.readUInt32(ref dwEventID);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwGameTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt16(ref wAddOilValue);
            return ret;
        }
    }
}
