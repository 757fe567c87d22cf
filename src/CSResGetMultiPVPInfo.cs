/*
 * Serializes a response holding a result prompt, a multi-PVP info record, a multi-PVP record and a
 * 32-bit dwPVPTicket value to and from a TDR buffer, for cut versions 284 through 329. pack and
 * unpack clamp cutVer, then move the fields in a fixed order. The first two fields are always
 * included, the record is added from version 291 and the ticket value from 321. When unpack meets
 * an older layout, construct is called on the missing record and the ticket is set to 0.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class CSResGetMultiPVPInfo
    {
        public readonly static uint BASEVERSION = 284;
        public readonly static uint CURRVERSION = 329;
        /// <summary>
        /// Layouts: 284–290 hold the prompt and info only, 291–320 add stMultiPVPRecord, and
        /// 321–329 also add dwPVPTicket.
        /// </summary>
        public readonly static uint VERSION_stMultiPVPRecord = 291;
        public readonly static uint VERSION_dwPVPTicket = 321;

        public PromptInfo stResultInfo;
        public MultiPVPInfo stMultiPVPInfo;
        public MultiPVPRecord stMultiPVPRecord;
        public uint dwPVPTicket;
        public CSResGetMultiPVPInfo()
        {
            this.stResultInfo = new PromptInfo();
            this.stMultiPVPInfo = new MultiPVPInfo();
            this.stMultiPVPRecord = new MultiPVPRecord();
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above 329 becomes 329, so every field is written; 300, for example,
            // stays 300 and writes all but the ticket.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The clamped cutVer is passed to each nested pack so that all parts of one message
            // follow the same version.
            ret = this.stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = this.stMultiPVPInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (CSResGetMultiPVPInfo.VERSION_stMultiPVPRecord <= cutVer)
            {
                ret = this.stMultiPVPRecord.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // This check is independent of the record check, but because 321 is greater than 291,
            // any version that writes the ticket has also written the record.
            if (CSResGetMultiPVPInfo.VERSION_dwPVPTicket <= cutVer)
            {
                ret = destBuf.writeUInt32(this.dwPVPTicket);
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

            ret = this.stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = this.stMultiPVPInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (CSResGetMultiPVPInfo.VERSION_stMultiPVPRecord <= cutVer)
            {
                ret = this.stMultiPVPRecord.unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else
            {
                // For cutVer 284–290 nothing is read for the record; construct is called on it,
                // and any error it returns ends the unpack.
                ret = this.stMultiPVPRecord.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            if (CSResGetMultiPVPInfo.VERSION_dwPVPTicket <= cutVer)
            {
                ret = srcBuf.readUInt32(ref this.dwPVPTicket);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            else
            {
                // Before 321 the ticket is absent from the stream, so a value from a previous
                // unpack is cleared.
                this.dwPVPTicket = 0;
            }

            return ret;
        }

    }

}
