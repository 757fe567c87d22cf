using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Request to find a guild, by ID and by name. The name uses the same length-prefixed,
    /// zero-terminated layout as guild creation.
    /// </summary>
    public class CSReqFindGuild
    {
        public CSReqFindGuild()
        {
            szGuildName = new byte[26];
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
        public uint dwGuildID;
        public byte[] szGuildName; /* 帮会名称, matedata: desc="Guild Name"; rule=cstrlen(@szGuildName) < 26; */

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0==cutVer || CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32( dwGuildID );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The length slot is reserved first and patched after the string, because the length
            // is only known after writing.
            int begin_pos0 = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            int size1 = destBuf.getUsedSize();
            int iCstrLen1 = TdrTypeUtil.cstrlen(szGuildName);
            // This enforces the field rule cstrlen < 26, leaving room for the terminator in the
            // 26-byte buffer.
            if (26<=iCstrLen1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString( szGuildName, iCstrLen1 );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = destBuf.writeUInt8( 0 );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // For example, a 5-byte name records 6 in the length slot.
            int all_count_info0 = destBuf.getUsedSize() - size1;
            iRet = destBuf.writeUInt32((uint)(all_count_info0), begin_pos0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0==cutVer || CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwGuildID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            uint szIndirectLen1 = 0;
            iRet = srcBuf.readUInt32(ref szIndirectLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // These checks compare the untrusted length with the remaining input and the 26-byte
            // buffer before anything is copied.
            if ((long)szIndirectLen1 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)szIndirectLen1 > szGuildName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szIndirectLen1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szGuildName, (int)szIndirectLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The byte at length - 1 must be the terminator, and strlen + 1 must equal the length.
            // This rejects missing or embedded zeros.
            if (szGuildName[(int)szIndirectLen1 - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iCstrLen1 = TdrTypeUtil.cstrlen(szGuildName) + 1;
            if (szIndirectLen1 != iCstrLen1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return iRet;
        }
    }

}
