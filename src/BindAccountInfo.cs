/*
 * Serializes one account-binding record to and from the TDR wire format. Pack writes five
 * length-prefixed C strings, a nested PlayerID, a 64-bit expiry time and a one-byte platform ID in
 * a fixed order, and unpack reads them back in exactly that order. Each string is framed by
 * reserving a 4-byte slot, writing the bytes plus a terminating zero, then back-filling the slot
 * with the byte count. Both methods first normalize cutVer, and stPlayerID is handled by its own
 * methods with the same normalized version. Any failing step returns its error at once, and
 * nothing already written or filled is undone.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class BindAccountInfo
{
public byte[] szPf;
public byte[] szAccessToken;
public byte[] szPayToken;
public PlayerID stPlayerID;
public byte[] szRefreshToken;
public byte[] szPFKey;
public ulong ullRefreshTokenExpireTime;
public byte bPlatformID;
/// <summary>
/// Allocates the fixed-size string buffers and the nested PlayerID so pack and unpack can use them
/// without null checks; the 256 and 512 capacities are the limits both methods enforce.
/// </summary>
public BindAccountInfo()
{
    szPf = new byte[256];
    szAccessToken = new byte[512];
    szPayToken = new byte[512];
    stPlayerID = new PlayerID();
    szRefreshToken = new byte[512];
    szPFKey = new byte[512];
}
/// <summary>
/// BASEVERSION and CURRVERSION are equal, so after normalization 504 is the only version either
/// method accepts.
/// </summary>
public static readonly uint BASEVERSION = (uint)504;
public static readonly uint CURRVERSION = (uint)504;
public TdrError.ErrorType construct() { TdrError.ErrorType nRet_ = TdrError.ErrorType.TDR_NO_ERROR; return nRet_; }
public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
{
    TdrError.ErrorType nRet_ = TdrError.ErrorType.TDR_NO_ERROR;
    // A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION. For example, 0 or 600 becomes
    // 504, while 500 is kept and then fails the next check with TDR_ERR_CUTVER_TOO_SMALL.
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    // Records where the 4-byte length slot starts and, after reserving it, where the string bytes
    // start. The used size after the string minus pay_32_end is the payload length that gets
    // back-filled at pay_32_start.
    int pay_32_start = destBuf.getUsedSize();
    //write reserve
    nRet_ = destBuf.reserve(4);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    int pay_32_end = destBuf.getUsedSize();
    //write szPf
    {
        int len = TdrTypeUtil.cstrlen(szPf);
        // The limit is one below the 256-byte array because the terminating zero written next also
        // counts toward the field, so at most 255 content bytes are allowed.
        if (len >= 256)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        nRet_ = destBuf.writeCString(szPf, len);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        nRet_ = destBuf.writeUInt8(0);  //write character 0
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    //write pay_32.
    {
        // The stored length covers the content plus the terminator. For szPf holding "abc", 3
        // bytes and a zero follow the slot, so 4 is written into the reserved slot.
        int Len_Ref32 = destBuf.getUsedSize() - pay_32_end;
        nRet_ = destBuf.writeUInt32((uint)Len_Ref32, pay_32_start);
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    int pay_32_2_start = destBuf.getUsedSize();
    //write reserve
    nRet_ = destBuf.reserve(4);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    int pay_32_2_end = destBuf.getUsedSize();
    //write szAccessToken
    {
        int len = TdrTypeUtil.cstrlen(szAccessToken);
        // Uses the same framing as szPf, but against a 512-byte array, so up to 511 content bytes
        // are allowed.
        if (len >= 512)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        nRet_ = destBuf.writeCString(szAccessToken, len);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        nRet_ = destBuf.writeUInt8(0);  //write character 0
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    //write pay_32_2.
    {
        int Len_Ref32 = destBuf.getUsedSize() - pay_32_2_end;
        nRet_ = destBuf.writeUInt32((uint)Len_Ref32, pay_32_2_start);
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    int pay_32_3_start = destBuf.getUsedSize();
    //write reserve
    nRet_ = destBuf.reserve(4);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    int pay_32_3_end = destBuf.getUsedSize();
    //write szPayToken
    {
        int len = TdrTypeUtil.cstrlen(szPayToken);
        if (len >= 512)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        nRet_ = destBuf.writeCString(szPayToken, len);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        nRet_ = destBuf.writeUInt8(0);  //write character 0
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    //write pay_32_3.
    {
        int Len_Ref32 = destBuf.getUsedSize() - pay_32_3_end;
        nRet_ = destBuf.writeUInt32((uint)Len_Ref32, pay_32_3_start);
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    // The nested PlayerID sits between szPayToken and szRefreshToken on the wire, and unpack must
    // read it at that same point.
    nRet_ = stPlayerID.pack(ref destBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    int pay_32_4_start = destBuf.getUsedSize();
    //write reserve
    nRet_ = destBuf.reserve(4);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    int pay_32_4_end = destBuf.getUsedSize();
    //write szRefreshToken
    {
        int len = TdrTypeUtil.cstrlen(szRefreshToken);
        if (len >= 512)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        nRet_ = destBuf.writeCString(szRefreshToken, len);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        nRet_ = destBuf.writeUInt8(0);  //write character 0
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    //write pay_32_4.
    {
        int Len_Ref32 = destBuf.getUsedSize() - pay_32_4_end;
        nRet_ = destBuf.writeUInt32((uint)Len_Ref32, pay_32_4_start);
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    int pay_32_5_start = destBuf.getUsedSize();
    //write reserve
    nRet_ = destBuf.reserve(4);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    int pay_32_5_end = destBuf.getUsedSize();
    //write szPFKey
    {
        int len = TdrTypeUtil.cstrlen(szPFKey);
        if (len >= 512)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        nRet_ = destBuf.writeCString(szPFKey, len);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        nRet_ = destBuf.writeUInt8(0);  //write character 0
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    //write pay_32_5.
    {
        int Len_Ref32 = destBuf.getUsedSize() - pay_32_5_end;
        nRet_ = destBuf.writeUInt32((uint)Len_Ref32, pay_32_5_start);
        if (nRet_ != 0)
        {
            return nRet_;
        }
    }
    // Two fixed-width fields with no length prefix close the record: 8 bytes for the expiry time,
    // then 1 byte for the platform ID.
    nRet_ = destBuf.writeUInt64(ullRefreshTokenExpireTime);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = destBuf.writeUInt8(bPlatformID);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
{
    TdrError.ErrorType nRet_ = TdrError.ErrorType.TDR_NO_ERROR;
    if (0 == cutVer || CURRVERSION < cutVer)
    {
        cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer)
    {
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    uint Cnt_Ref32 = 0;
    // Each string field is read as a 4-byte length followed by that many bytes, mirroring the slot
    // that pack back-fills.
    nRet_ = srcBuf.readUInt32(ref Cnt_Ref32);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    // The declared length must fit in what is left of the buffer. It is compared without a
    // signed cast, so a huge uint is caught here.
    if (Cnt_Ref32 > srcBuf.getLeftSize())
    {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    //read szPf
    {
        // The length must fit the 256-byte destination array. It must also be at least 1, because
        // even an empty string carries its terminating zero.
        if ((int)Cnt_Ref32 > szPf.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > Cnt_Ref32)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        nRet_ = srcBuf.readCString(ref szPf, (int)Cnt_Ref32);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        // Two checks ensure the bytes form exactly one C string: the last byte must be zero, and
        // the first zero must be that last byte. For a length of 4, "abc\0" passes and "ab\0c"
        // fails here. "a\0b\0" fails the next check, because cstrlen gives 1 and 1 + 1 = 2 does
        // not equal 4.
        if (szPf[Cnt_Ref32 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int cstr_len = TdrTypeUtil.cstrlen(szPf) + 1;
        if (Cnt_Ref32 != cstr_len)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
    }
    uint Cnt_Ref32_2 = 0;
    nRet_ = srcBuf.readUInt32(ref Cnt_Ref32_2);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    // Each later string repeats the same length read and checks, using its own counter.
    if (Cnt_Ref32_2 > srcBuf.getLeftSize())
    {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    //read szAccessToken
    {
        // Applies the same validation as szPf, against the 512-byte array.
        if ((int)Cnt_Ref32_2 > szAccessToken.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > Cnt_Ref32_2)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        nRet_ = srcBuf.readCString(ref szAccessToken, (int)Cnt_Ref32_2);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        if (szAccessToken[Cnt_Ref32_2 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int cstr_len = TdrTypeUtil.cstrlen(szAccessToken) + 1;
        if (Cnt_Ref32_2 != cstr_len)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
    }
    uint Cnt_Ref32_3 = 0;
    nRet_ = srcBuf.readUInt32(ref Cnt_Ref32_3);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    if (Cnt_Ref32_3 > srcBuf.getLeftSize())
    {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    //read szPayToken
    {
        if ((int)Cnt_Ref32_3 > szPayToken.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > Cnt_Ref32_3)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        nRet_ = srcBuf.readCString(ref szPayToken, (int)Cnt_Ref32_3);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        if (szPayToken[Cnt_Ref32_3 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int cstr_len = TdrTypeUtil.cstrlen(szPayToken) + 1;
        if (Cnt_Ref32_3 != cstr_len)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
    }
    // PlayerID is read here, after szPayToken, to match the position pack writes it in.
    nRet_ = stPlayerID.unpack(ref srcBuf, cutVer);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    uint Cnt_Ref32_4 = 0;
    nRet_ = srcBuf.readUInt32(ref Cnt_Ref32_4);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    if (Cnt_Ref32_4 > srcBuf.getLeftSize())
    {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    //read szRefreshToken
    {
        if ((int)Cnt_Ref32_4 > szRefreshToken.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > Cnt_Ref32_4)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        nRet_ = srcBuf.readCString(ref szRefreshToken, (int)Cnt_Ref32_4);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        if (szRefreshToken[Cnt_Ref32_4 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int cstr_len = TdrTypeUtil.cstrlen(szRefreshToken) + 1;
        if (Cnt_Ref32_4 != cstr_len)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
    }
    uint Cnt_Ref32_5 = 0;
    nRet_ = srcBuf.readUInt32(ref Cnt_Ref32_5);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    if (Cnt_Ref32_5 > srcBuf.getLeftSize())
    {
        return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    //read szPFKey
    {
        if ((int)Cnt_Ref32_5 > szPFKey.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > Cnt_Ref32_5)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        nRet_ = srcBuf.readCString(ref szPFKey, (int)Cnt_Ref32_5);
        if (nRet_ != 0)
        {
            return nRet_;
        }
        if (szPFKey[Cnt_Ref32_5 - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        int cstr_len = TdrTypeUtil.cstrlen(szPFKey) + 1;
        if (Cnt_Ref32_5 != cstr_len)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
    }
    // The fixed-width tail is read in pack order, and any read error is returned as is.
    nRet_ = srcBuf.readUInt64(ref ullRefreshTokenExpireTime);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    nRet_ = srcBuf.readUInt8(ref bPlatformID);
    if (nRet_ != 0)
    {
        return nRet_;
    }
    return nRet_;
}
}
}
