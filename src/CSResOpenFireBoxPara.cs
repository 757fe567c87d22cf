/*
 * Encodes a response in this order: a PromptInfo result, a one-byte count bAwardNum with that many
 * AwardInfo entries, and a FireBoxComInfo block that is always present. pack and unpack visit the
 * fields in the same order and pass the clamped cut version to each nested type.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResOpenFireBoxPara
    {
        /// <summary>
        /// Fills all fifteen AwardInfo slots and the trailing block, so the loops can use any index
        /// below bAwardNum without a null check.
        /// </summary>
        public CSResOpenFireBoxPara()
        {
            stResultInfo = new PromptInfo();
            astAwardArray = new AwardInfo[15];
            for (int i=0; i<15; ++i)
            {
                astAwardArray[i] = new AwardInfo();
            }
            stFireBoxComInfo = new FireBoxComInfo();
        }
        public static readonly uint BASEVERSION = 563;
        public static readonly uint CURRVERSION = 563;
        public PromptInfo stResultInfo;
        public byte bAwardNum;
        public AwardInfo[] astAwardArray;
        public FireBoxComInfo stFireBoxComInfo;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret=TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above 563 becomes 563. Because BASEVERSION is the same, values 1 to
            // 562 fail the next check.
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

            ret = destBuf.writeUInt8(bAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // bAwardNum is a byte and can reach 255, but only 15 slots exist, so larger counts are
            // refused.
            if (15 < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Packs exactly bAwardNum entries. With a count of 4, slots 0 to 3 are written and the
            // other eleven are ignored.
            for (int i = 0; i < bAwardNum; ++i)
            {
                ret = astAwardArray[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            ret = stFireBoxComInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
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

            ret = srcBuf.readUInt8(ref bAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Validates the count read from the input before the loop indexes astAwardArray.
            if (15 < bAwardNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bAwardNum; ++i)
            {
                ret = astAwardArray[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            // FireBoxComInfo has no presence flag, so it is read unconditionally after the last
            // award.
            ret = stFireBoxComInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

    }
}
