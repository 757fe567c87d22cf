/*
 * Serializes guild settings: icon, join flag, join score, join level and a notice text. pack
 * writes the three bytes and the 32-bit score in a fixed order. It then writes the notice as a
 * length-prefixed, zero-terminated string whose prefix is filled in after the text. unpack reads
 * the same layout and validates the prefix before using it. Each buffer error ends the method at
 * that step and is returned without undoing the fields already handled, and only version 500 is
 * accepted.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class CSReqSetGuildInfo
    {
        public byte bIconID;
        public byte bJoinFlag;
        public uint dwJoinScore;
        public byte bJoinLevel;
        public byte[] szNotice;

        public CSReqSetGuildInfo()
        {
            // MAX_GUILDNOTICE_LEN sets both this array's size and the bound that pack enforces, so
            // a notice packed from this class fits the array that unpack reads into.
            szNotice = new byte[ProtocolMacros.MAX_GUILDNOTICE_LEN];
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            return ret;
        }

        public TdrError.ErrorType pack(
           ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            // A value of 0, or any value above 500, is treated as 500, and values below 500 fail.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
	        // The fixed part is 7 bytes (icon, flag, the 4-byte score and level), and the notice
	        // follows it.
	        ret = destBuf.writeUInt8(bIconID);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        ret = destBuf.writeUInt8(bJoinFlag);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        ret = destBuf.writeUInt32(dwJoinScore);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        ret = destBuf.writeUInt8(bJoinLevel);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        // iBegin is the offset of the 4-byte prefix, which is reserved now and written last;
	        // iCur is where the notice bytes start.
	        int iBegin = destBuf.getUsedSize();
	        ret = destBuf.reserve(sizeof(uint));
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }
	        int iCur = destBuf.getUsedSize();
		        
	        int iStrLen = 0;
	        iStrLen = TdrTypeUtil.cstrlen(szNotice);
	        // A notice of MAX_GUILDNOTICE_LEN bytes or more is refused, so the text plus its
	        // terminator never exceeds the array length.
	        if (iStrLen >= ProtocolMacros.MAX_GUILDNOTICE_LEN )
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	        }
	        ret = destBuf.writeCString(szNotice, iStrLen);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


	        ret = destBuf.writeUInt8(0);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        // iCount is the text length plus one; for "ok" it is 3, which is written back at
	        // iBegin through the writeUInt32 overload that takes an offset.
	        int iCount = destBuf.getUsedSize()-iCur;
	        ret = destBuf.writeUInt32((uint)iCount, iBegin);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

            return ret;
        }

        public TdrError.ErrorType unpack(
            ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            

	        // Fields are read in exactly pack's order, because any other order would shift the
	        // score and the level.
	        ret = srcBuf.readUInt8(ref bIconID);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


	        ret = srcBuf.readUInt8(ref bJoinFlag);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


	        ret = srcBuf.readUInt32(ref dwJoinScore);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }


	        ret = srcBuf.readUInt8(ref bJoinLevel);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }

	        uint iStrLen = 0;
	        ret = srcBuf.readUInt32(ref iStrLen);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }
	        // The prefix must not exceed the bytes left in the buffer or the notice array. It must
	        // also be at least 1, since even an empty notice carries its zero byte.
	        if ((long)iStrLen > srcBuf.getLeftSize())
	        {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	        }
	        if ((int)iStrLen > szNotice.GetLength(0))
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	        }
	        if (iStrLen < 1)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	        }
	        ret = srcBuf.readCString(ref szNotice, (int)iStrLen);
	        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	        {
                return ret;
	        }
	        // The last declared byte has to be the terminator.
	        if (szNotice[iStrLen-1] != 0)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }
	        // This also rejects a zero earlier in the span: a prefix of 3 with bytes "a",0,0 gives
	        // 1 + 1 = 2, not 3.
	        int iStrRealLen = TdrTypeUtil.cstrlen(szNotice)+1;
	        if (iStrLen != iStrRealLen)
	        {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	        }


            return ret;
        }

    }
}
