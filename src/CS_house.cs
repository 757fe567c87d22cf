/*
 * Message payload types that copy their public fields to and from a TDR byte buffer. In each
 * class, pack writes the fields through TdrWriteBuf in declaration order and unpack reads them
 * back through TdrReadBuf in the same order, so the two methods must stay in step whenever a field
 * is added or moved. Both methods first clamp the caller's cutVer into the class's
 * BASEVERSION..CURRVERSION range. They then hand that clamped value on to nested PromptInfo,
 * DataVersion, MailInfo and AwardInfo members. Variable-length arrays go on the wire as a count
 * followed by that many elements, bounded by the preallocated array length, and the first error
 * from any write or read ends the method and is returned as is.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Request payload with a single field, bReason, so its whole wire form is the one byte
    /// produced by writeUInt8.
    /// </summary>
    public class CSReqLogoutPara
    {
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer values that pack and unpack accept. Both
        /// are 1 here, so every accepted call encodes at version 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bReason;
        #region Functions
        /// <summary>
        /// Returns TDR_NO_ERROR without touching any field. It does not reset bReason, so a reused
        /// instance keeps its last value until unpack overwrites it.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        /// <summary>
        /// Writes bReason into destBuf at the version selected by cutVer and returns the first code
        /// other than TDR_NO_ERROR that the buffer reports.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 means the newest layout, and anything above CURRVERSION is clamped
            // down to it. For example, cutVer 0 and cutVer 5 both become 1 here, so a caller may
            // pass a peer's higher version without failing.
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            // Only a cutVer still below BASEVERSION after clamping is rejected, with
            // TDR_ERR_CUTVER_TOO_SMALL. The rejection happens before any byte is written.
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = destBuf.writeUInt8(bReason);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        /// <summary>
        /// Reads bReason back from srcBuf using the same cutVer clamping as pack. A read error is
        /// returned to the caller and no further reads are made.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = srcBuf.readUInt8(ref bReason);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSReqLogoutPara

    public class CSResLogoutPara
    {
        /// <summary>
        /// Both bounds are 1, so the nested PromptInfo below always receives cutVer 1 from this
        /// class.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Allocated at construction so pack and unpack can call into it directly. The bytes on the
        /// wire are whatever PromptInfo.pack produces at the clamped cutVer.
        /// </summary>
        public Protocol.PromptInfo stResultInfo = new Protocol.PromptInfo();
        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // The whole payload is this one nested block, written with the clamped cutVer of 1,
            // whatever the caller passed.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // Mirrors pack: PromptInfo consumes its own bytes from srcBuf, and its error code is
            // passed straight back.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSResLogoutPara

    public class CSReqRefillTirePara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// The only field, carried as a 4-byte unsigned value by writeUInt32 and readUInt32, so
        /// this payload is exactly 4 bytes long.
        /// </summary>
        public uint dwCurTireNum;
        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = destBuf.writeUInt32(dwCurTireNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // Reads the same 4-byte width that pack writes. A buffer holding fewer bytes makes
            // readUInt32 return its error, which is passed on unchanged.
            ret = srcBuf.readUInt32(ref dwCurTireNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSReqRefillTirePara

    public class CSResRefillTirePara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Serialized in declaration order: the PromptInfo block first, then the three 32-bit
        /// counters. The fixed part after stResultInfo is therefore 12 bytes.
        /// </summary>
        public Protocol.PromptInfo stResultInfo = new Protocol.PromptInfo();
        public uint dwNewTireNum;
        public uint dwRemainRefillTime;
        public uint dwRefillTime;
        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // Each write is checked at once. A failure after stResultInfo has gone out returns
            // early, and the bytes already appended stay in destBuf.
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt32(dwNewTireNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt32(dwRemainRefillTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt32(dwRefillTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // Reads in the same order that pack writes. The three counters share one width, so
            // swapping two reads would put values in the wrong fields without raising any error.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwNewTireNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwRemainRefillTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt32(ref dwRefillTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSResRefillTirePara

    /// <summary>邮箱部分</summary>
    public class CSReqGetMailPara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// A single byte written ahead of stCurVersion, so the nested DataVersion starts at the
        /// second byte of this payload.
        /// </summary>
        public byte bType;
        public Protocol.DataVersion stCurVersion = new Protocol.DataVersion();
        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = destBuf.writeUInt8(bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // stCurVersion receives cutVer already clamped to 1, whatever version the caller asked
            // for.
            ret = stCurVersion.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = srcBuf.readUInt8(ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // Must follow the bType read, matching the order in which pack wrote the two fields.
            ret = stCurVersion.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSReqGetMailPara

    public class CSResGetMailPara
    {
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// CURRVERSION 687 is the highest in this file. A cutVer of 0 passed here reaches the
        /// nested MailInfo and DataVersion members as 687. The same 0 passed to CSReqGetMailPara
        /// reaches its DataVersion as 1.
        /// </summary>
        public static readonly uint CURRVERSION = 687;

        public Protocol.PromptInfo stResultInfo = new Protocol.PromptInfo();
        public byte bType;
        public Protocol.DataVersion stCurVersion = new Protocol.DataVersion();
        /// <summary>
        /// Counts the valid leading entries of astMailInfo. Only entries 0 to wNum-1 are
        /// serialized, and wNum must not exceed 100, the array length.
        /// </summary>
        public ushort wNum;
        public Protocol.MailInfo[] astMailInfo = new Protocol.MailInfo[100];
        public Protocol.DataVersion stOldVersion = new Protocol.DataVersion();

        /// <summary>
        /// Fills every slot with a MailInfo so pack and unpack can call astMailInfo[i] without a
        /// null check. unpack reuses these objects rather than allocating new ones.
        /// </summary>
        public CSResGetMailPara()
        {
            for (int i = 0; i < 100; ++i)
                astMailInfo[i] = new Protocol.MailInfo();
        }

        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt8(bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = stCurVersion.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // The count is written before the bound check. When wNum is over 100, the method
            // returns TDR_ERR_REFER_SURPASS_COUNT with the two count bytes already in destBuf.
            ret = destBuf.writeUInt16(wNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (100 < wNum)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // For example, wNum = 3 writes astMailInfo[0], [1] and [2], and stOldVersion follows
            // directly. Slots 3 to 99 are not written.
            for (int i = 0; i < wNum; ++i)
            {
                ret = astMailInfo[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            // Written after the variable-length array, so its offset in the stream depends on wNum
            // and on the packed size of each MailInfo.
            ret = stOldVersion.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt8(ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = stCurVersion.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt16(ref wNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // The bound check runs before any element is read. A wNum of 101 or more from the wire
            // therefore fails before indexing past the 100 slots.
            if (100 < wNum)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // Slots at index wNum and above keep whatever they held from an earlier unpack or
            // assignment. Readers must go by wNum, not by the array length.
            for (int i = 0; i < wNum; ++i)
            {
                ret = astMailInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            ret = stOldVersion.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;

            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSResGetMailPara

    public class CSReqDeleteMailPara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Same leading layout as CSReqGetMailPara: one byte, then a DataVersion block.
        /// </summary>
        public byte bType;
        public Protocol.DataVersion stMailVersion = new Protocol.DataVersion();
        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = destBuf.writeUInt8(bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // Receives cutVer clamped to 1, as every nested member of a version-1 class does.
            ret = stMailVersion.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = srcBuf.readUInt8(ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = stMailVersion.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    /// <summary>
    /// Response payload whose last byte, bRecvEnergyRemainNum, is on the wire only from cutVer 125
    /// onward. The fields before it are written in the same order at any accepted cutVer.
    /// </summary>
    public class CSResDeleteMailPara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 184;
        /// <summary>
        /// The first cutVer that includes bRecvEnergyRemainNum. It lies between BASEVERSION 1 and
        /// CURRVERSION 184, so both the shorter and the longer layout can be produced.
        /// </summary>
        public static readonly uint VERSION_bRecvEnergyRemainNum = 125;

        public Protocol.PromptInfo stResultInfo = new Protocol.PromptInfo();
        public byte bType;
        public Protocol.DataVersion stMailVersion = new Protocol.DataVersion();
        /// <summary>
        /// Counts the valid leading entries of astAttachAward and may be at most 5, the array
        /// length.
        /// </summary>
        public byte bAttachAwardNum;
        public Protocol.AwardInfo[] astAttachAward = new Protocol.AwardInfo[5];
        public byte bRecvEnergyRemainNum;

        /// <summary>
        /// Creates all five AwardInfo slots up front so the loops in pack and unpack can index them
        /// without null checks.
        /// </summary>
        public CSResDeleteMailPara()
        {
            for (int i = 0; i < 5; ++i)
                astAttachAward[i] = new Protocol.AwardInfo();
        }

        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt8(bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = stMailVersion.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt8(bAttachAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // A count from 6 to 255 fits in the byte but is rejected here, after the count byte
            // has already been written to destBuf.
            if (5 < bAttachAwardNum)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            for (int i = 0; i < bAttachAwardNum; ++i)
            {
                ret = astAttachAward[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            // For example, cutVer 0 is clamped to 184, which is at least 125, so the byte is
            // written. cutVer 124 skips it, and the payload ends after the awards.
            if (VERSION_bRecvEnergyRemainNum <= cutVer)
            {
                ret = destBuf.writeUInt8(bRecvEnergyRemainNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt8(ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = stMailVersion.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt8(ref bAttachAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            if (5 < bAttachAwardNum)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            for (int i = 0; i < bAttachAwardNum; ++i)
            {
                ret = astAttachAward[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            // The reader must use the same clamped cutVer as the writer. Otherwise one side
            // expects a trailing byte that the other never sent, and later reads are shifted.
            if (VERSION_bRecvEnergyRemainNum <= cutVer)
            {
                ret = srcBuf.readUInt8(ref bRecvEnergyRemainNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            else
            {
                // When the negotiated version predates the field, it is set to 0 rather than left
                // holding a value from an earlier unpack.
                bRecvEnergyRemainNum = 0;
            }
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSResDeleteMailPara

    public class CSReqDeleteMailBatchPara
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public byte bType;
        /// <summary>
        /// A 16-bit count of valid entries in astMailVersion, capped at 100, the array length. It
        /// follows the one-byte bType on the wire.
        /// </summary>
        public ushort wNum;
        public Protocol.DataVersion[] astMailVersion = new Protocol.DataVersion[100];

        /// <summary>
        /// Creates all 100 DataVersion slots so the loops can call pack and unpack on any index
        /// below wNum.
        /// </summary>
        public CSReqDeleteMailBatchPara()
        {
            for (int i = 0; i < 100; ++i)
                astMailVersion[i] = new Protocol.DataVersion();
        }

        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = destBuf.writeUInt8(bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt16(wNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // The count is already in destBuf when this check fails, as in CSResGetMailPara.
            if (100 < wNum)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // For example, wNum = 2 gives 3 header bytes (bType plus the 16-bit count), followed
            // by astMailVersion[0] and [1] packed at cutVer 1.
            for (int i = 0; i < wNum; ++i)
            {
                ret = astMailVersion[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)


        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = srcBuf.readUInt8(ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt16(ref wNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // Rejects a count above 100 before reading any element, so the loop below never
            // indexes past the array.
            if (100 < wNum)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            for (int i = 0; i < wNum; ++i)
            {
                ret = astMailVersion[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSReqDeleteMailBatchPara

    public class CSResDeleteMailBatchPara
    {
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Shares CURRVERSION 184 with CSResDeleteMailPara but has no version-gated field. The
        /// value only caps the cutVer that reaches the nested PromptInfo and AwardInfo blocks.
        /// </summary>
        public static readonly uint CURRVERSION = 184;

        public Protocol.PromptInfo stResultInfo = new Protocol.PromptInfo();
        public byte bType;
        /// <summary>
        /// Unlike CSResDeleteMailPara, no DataVersion sits between bType and this count. The byte
        /// can hold up to 255, but only values up to 200, the length of astAttachAward, are
        /// accepted.
        /// </summary>
        public byte bAttachAwardNum;
        public Protocol.AwardInfo[] astAttachAward = new Protocol.AwardInfo[200];

        /// <summary>
        /// Allocates all 200 AwardInfo slots, so each instance carries 200 objects even when
        /// bAttachAwardNum is 0.
        /// </summary>
        public CSResDeleteMailBatchPara()
        {
            for (int i = 0; i < 200; ++i)
                astAttachAward[i] = new Protocol.AwardInfo();
        }

        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt8(bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeUInt8(bAttachAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // For example, a count of 201 returns TDR_ERR_REFER_SURPASS_COUNT after the result
            // block, bType and the count byte have been written. A count of 200 packs every slot.
            if (200 < bAttachAwardNum)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            for (int i = 0; i < bAttachAwardNum; ++i)
            {
                ret = astAttachAward[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt8(ref bType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readUInt8(ref bAttachAwardNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            // On read, a count from 201 to 255 fails here before any AwardInfo is read. Slots
            // beyond a valid count keep their earlier contents.
            if (200 < bAttachAwardNum)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            for (int i = 0; i < bAttachAwardNum; ++i)
            {
                ret = astAttachAward[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                    return ret;
            }
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class CSResDeleteMailBatchPara

    public class LBSPlayerPos
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Three signed 32-bit values, written as iXpos, iYpos and iDistance in that order for 12
        /// bytes in all. Because writeInt32 and readInt32 are signed, negative values survive the
        /// round trip.
        /// </summary>
        public int iXpos;
        public int iYpos;
        public int iDistance;
        #region Functions
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // Field order here fixes the layout. The same three values must be read back in the
            // same order in unpack.
            ret = destBuf.writeInt32(iXpos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeInt32(iYpos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = destBuf.writeInt32(iDistance);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        } // public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            // Reads the three values in the order pack wrote them. A short buffer stops at the
            // first failing read and returns its code.
            ret = srcBuf.readInt32(ref iXpos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readInt32(ref iYpos);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            ret = srcBuf.readInt32(ref iDistance);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                return ret;
            return ret;
        }        // public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        #endregion
    }
    // public class LBSPlayerPos
}
