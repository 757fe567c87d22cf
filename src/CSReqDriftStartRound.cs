/*
 * Serializes and deserializes a request whose fields are written in one fixed order through the
 * tsf4g_tdr_csharp buffer classes, where the cutVer argument decides which later fields appear.
 * Both pack and unpack first normalize cutVer, then handle the three base fields, then the fields
 * gated by the VERSION_ constants. MyCarInstanceID is a five-slot array, and bMyCarNum says how
 * many of its leading slots are written or read. Each step returns the first error it meets and
 * does no further work. So pack and unpack must be called with the same cutVer for the stream to
 * line up.
 */
#pragma warning disable 1591

namespace Protocol
{

   
    public class CSReqDriftStartRound
    {
        public CSReqDriftStartRound()
        {
           // Unpack reads straight into MyCarInstanceID[i], so the array must keep at least five
           // slots; a shorter array would throw IndexOutOfRangeException once bMyCarNum reaches
           // its length, even though the count check allows up to 5.
           MyCarInstanceID = new ulong[5];
        }

        public byte bRoundType;
        public byte bRoundSubType;
        public ushort wRoundID;
        /// <summary>
        /// Count of leading MyCarInstanceID slots that go on the wire; pack and unpack both reject
        /// values above 5.
        /// </summary>
        public byte bMyCarNum;
        public ulong[] MyCarInstanceID;
        public uint dwSequence;

        /// <summary>
        /// A field is present when its VERSION_ value is at most the normalized cutVer: cutVer 612
        /// to 638 carries bMyCarNum and the car IDs but not dwSequence, and 639 carries all of
        /// them.
        /// </summary>
        public static readonly uint BASEVERSION = 600;
        public static readonly uint CURRVERSION = 639;
        public static readonly uint VERSION_bMyCarNum = 612;
        public static readonly uint VERSION_MyCarInstanceID = 612;
        public static readonly uint VERSION_dwSequence = 639;


        public   tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                return ret;
		
        }

        public   tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Zero or any value above 639 means "newest layout", so cutVer 0 or 700 both become
            // 639, while 610 stays 610 and drops every gated field.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
			
            // Checked after clamping, so only a nonzero cutVer below 600 reaches this error.
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(bRoundType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt8(bRoundSubType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = destBuf.writeUInt16(wRoundID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



    if (VERSION_bMyCarNum <= cutVer)
    {
            ret = destBuf.writeUInt8(bMyCarNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }


    if (VERSION_MyCarInstanceID <= cutVer)
    {
        // Checked before any car ID is written, so a count of 6 fails with bMyCarNum already in
        // the buffer but no IDs after it.
        if (5 < bMyCarNum)
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        // Only the first bMyCarNum slots are sent; with bMyCarNum 2, slots 0 and 1 go out and
        // slots 2 to 4 are ignored.
        for (int i = 0; i < bMyCarNum; i++)
        {

            ret = destBuf.writeUInt64(MyCarInstanceID[i]);
            if(ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

        }
    }

    if (VERSION_dwSequence <= cutVer)
    {
            ret = destBuf.writeUInt32(dwSequence);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }




            return ret;
        }

        public  tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
			
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readUInt8(ref bRoundType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt8(ref bRoundSubType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt16(ref wRoundID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }



    if (VERSION_bMyCarNum <= cutVer)
    {
            ret = srcBuf.readUInt8(ref bMyCarNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }
    else
    {
        // The count is reset when the stream has no count field, so a cutVer below 612 always
        // leaves bMyCarNum at 0 and the ID loop below does not run.
        bMyCarNum = 0;
    }


    if(VERSION_MyCarInstanceID <= cutVer) {
        // A count read from the buffer is validated before it indexes the array, so input saying 9
        // cars returns this error instead of overrunning the five slots.
        if (5 < bMyCarNum)
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        // Slots at or past bMyCarNum keep whatever they held before this call, because unpack does
        // not clear them.
        for (int i = 0; i < bMyCarNum; i++)
        {
            ret = srcBuf.readUInt64(ref MyCarInstanceID[i]);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
        }
    } else {
        if (5 < bMyCarNum)
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }

    if (VERSION_dwSequence <= cutVer)
    {
            ret = srcBuf.readUInt32(ref dwSequence);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    }
    else
    {
        // Zeroed for an older layout so the object does not carry a sequence from an earlier
        // unpack.
        dwSequence = 0;
    }




            return ret;
        }
    }

}

#pragma warning restore 1591
