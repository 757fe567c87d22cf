/*
 * Serializes a guild-search request holding a 32-bit guild id and a guild name into a TdrWriteBuf,
 * and reads it back from a TdrReadBuf. The name is kept in a fixed buffer of
 * ProtocolMacros.MAX_GUILDNAME_LEN bytes, allocated by the constructor. On the wire it appears as
 * a 32-bit byte count followed by the name and a zero byte. pack back-fills that count after
 * writing the string. unpack accepts the name only when the count matches both the buffer limits
 * and the zero it finds.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqFindGuild
    {
        public CSReqFindGuild()
        {
            // The buffer length is the upper bound unpack uses for the incoming size, and the
            // constructor is where it gets its value.
            szGuildName = new byte[ProtocolMacros.MAX_GUILDNAME_LEN];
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

            // Four bytes are held here for the string size, which is written back once the name
            // and terminator are in the buffer.
            int sizePos_szGuildName = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            int strBegin_szGuildName = destBuf.getUsedSize();
            int strLen_szGuildName = TdrTypeUtil.cstrlen(szGuildName);
            // Only names shorter than the buffer are packed, leaving space for the zero; at the
            // limit the method returns TDR_ERR_STR_LEN_TOO_BIG.
            if (ProtocolMacros.MAX_GUILDNAME_LEN<=strLen_szGuildName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString( szGuildName, strLen_szGuildName );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The zero byte is part of the encoded string and of its counted size.
            iRet = destBuf.writeUInt8( 0 );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The count is the bytes used since the string began: for the name "ab" that is 3.
            int size_szGuildName = destBuf.getUsedSize() - strBegin_szGuildName;
            iRet = destBuf.writeUInt32((uint)(size_szGuildName), sizePos_szGuildName);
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

            uint size_szGuildName = 0;
            iRet = srcBuf.readUInt32(ref size_szGuildName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A size larger than what remains, larger than the buffer, or zero is refused before
            // anything is copied into szGuildName.
            if ((long)size_szGuildName > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)size_szGuildName > szGuildName.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > size_szGuildName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szGuildName, (int)size_szGuildName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A string whose final byte is not zero did not come from pack's terminator.
            if (szGuildName[(int)size_szGuildName - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The first zero must sit exactly at the end. A declared size of 5 with the first zero
            // at index 1 gives a real size of 2, which is a conflict.
            int realSize_szGuildName = TdrTypeUtil.cstrlen(szGuildName) + 1;
            if (size_szGuildName != realSize_szGuildName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return iRet;
        }
    }

}
