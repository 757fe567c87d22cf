/*
 * Encodes a fire-info response in this order: a PromptInfo result, bEnable, wOpenTCarLv, then a
 * count wFireNum followed by that many FireInfo entries, and finally an optional FireComInfo
 * introduced by the flag bHasFireComInfo. pack and unpack walk the fields in the same order and
 * pass the clamped cut version to every nested type. BASEVERSION and CURRVERSION differ here, so
 * any cut version from 540 to 563 is accepted.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResGetFireInfoPara
    {
        /// <summary>
        /// Preallocates all ten FireInfo slots and the FireComInfo so unpack can fill them in
        /// place. Entries past wFireNum are kept but never serialized.
        /// </summary>
        public CSResGetFireInfoPara()
        {
            stResultInfo = new PromptInfo();
            astFireInfoArray = new FireInfo[10];
            for (int i=0; i<10; ++i)
            {
                astFireInfoArray[i] = new FireInfo();
            }
            stFireComInfo = new FireComInfo();
        }
        public static readonly uint BASEVERSION = 540;
        public static readonly uint CURRVERSION = 563;
        public PromptInfo stResultInfo;
        public byte bEnable;
        public ushort wOpenTCarLv;
        public ushort wFireNum;
        public FireInfo[] astFireInfoArray;
        public byte bHasFireComInfo;
        public FireComInfo stFireComInfo;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // For example, cutVer 550 stays 550 and is handed to the nested types, 0 or 600
            // becomes 563, and 539 or lower fails the next check.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt8(bEnable);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt16(wOpenTCarLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = destBuf.writeUInt16(wFireNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Counts above 10 would index past astFireInfoArray, so they are refused with
            // TDR_ERR_REFER_SURPASS_COUNT.
            if (10 < wFireNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the first wFireNum entries are packed. With wFireNum 3, entries 0 to 2 are
            // written and entries 3 to 9 are skipped.
            for (int i = 0; i < wFireNum; ++i)
            {
                ret = astFireInfoArray[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = destBuf.writeUInt8(bHasFireComInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // The optional block is written only when the flag is exactly 1. A value of 0, or any
            // value other than 1, means the block is absent.
            if (1 == bHasFireComInfo)
            {
                ret = stFireComInfo.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt8(ref bEnable);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16(ref wOpenTCarLv);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = srcBuf.readUInt16(ref wFireNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Checked before the loop, so a count read from the input cannot index past the ten
            // preallocated entries.
            if (10 < wFireNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < wFireNum; ++i)
            {
                ret = astFireInfoArray[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = srcBuf.readUInt8(ref bHasFireComInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // When the flag is not 1, stFireComInfo is not read and keeps whatever it held before
            // this call.
            if (1 == bHasFireComInfo)
            {
                ret = stFireComInfo.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            return ret;
        }

    }
}
