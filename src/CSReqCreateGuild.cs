/*
 * Packs and unpacks a guild-creation request made of an 8-bit icon id, a 16-bit trophy value and
 * the guild name. The name is carried as a 32-bit size prefix followed by the name bytes and a
 * zero terminator. It lives in a fixed byte buffer of ProtocolMacros.MAX_GUILDNAME_LEN bytes,
 * which the constructor allocates. pack reserves the prefix, writes the string and then fills in
 * the size. unpack checks the declared size against the bytes left, the buffer length and the real
 * terminator position before it accepts the name.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSReqCreateGuild
    {
        public CSReqCreateGuild()
        {
            // unpack reads into this buffer and compares sizes against its length, so it must
            // exist before unpack is called.
            szGuildName = new byte[ProtocolMacros.MAX_GUILDNAME_LEN];
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 500;
        public byte bIconID;
        public ushort wTrophy;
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

            iRet = destBuf.writeUInt8( bIconID );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = destBuf.writeUInt16( wTrophy );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The size is only known once the string is written, so four bytes are reserved here
            // and their position is kept for the back-fill.
            int sizePos_szGuildName = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(uint));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            int strBegin_szGuildName = destBuf.getUsedSize();
            int strLen_szGuildName = TdrTypeUtil.cstrlen(szGuildName);
            // The name must leave room for its terminator within MAX_GUILDNAME_LEN bytes, so a
            // length equal to the limit is already too big.
            if (ProtocolMacros.MAX_GUILDNAME_LEN<=strLen_szGuildName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString( szGuildName, strLen_szGuildName );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The terminator is written separately from the name bytes and is counted in the size
            // prefix.
            iRet = destBuf.writeUInt8( 0 );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The size covers the name plus its zero: a five-byte name gives 6, which is written
            // into the reserved slot.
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

            iRet = srcBuf.readUInt8(ref bIconID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = srcBuf.readUInt16(ref wTrophy);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            uint size_szGuildName = 0;
            iRet = srcBuf.readUInt32(ref size_szGuildName);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The declared size is rejected before any copy if it exceeds the unread input or the
            // name buffer, or if it is zero.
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
            // The last byte read must be the terminator that pack wrote.
            if (szGuildName[(int)size_szGuildName - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // cstrlen stops at the first zero, so an earlier zero is caught here. With a declared
            // size of 6 and a zero at index 2, the real size is 3, and the string is rejected.
            int realSize_szGuildName = TdrTypeUtil.cstrlen(szGuildName) + 1;
            if (size_szGuildName != realSize_szGuildName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return iRet;
        }
    }

}
