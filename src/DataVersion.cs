/*
 * Encodes a major and minor number pair as two unsigned 32-bit values, major first, and decodes
 * them in the same order. cutVer uses the same clamp as the other records: 0 or any value above 1
 * becomes 1, which also meets the lower bound.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class DataVersion
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public uint dwMajor;
        public uint dwMinor;

        public DataVersion()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Major is written before minor, so recovering them needs unpack or a reader using the
            // same order.
            ret = destBuf.writeUInt32(dwMajor);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = destBuf.writeUInt32(dwMinor);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // If reading dwMajor fails, dwMinor is not read and keeps its earlier value.
            ret = srcBuf.readUInt32(ref dwMajor);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);
            ret = srcBuf.readUInt32(ref dwMinor);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return (ret);

            return (ret);
        }
    }

}
