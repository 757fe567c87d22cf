// Stand-in for the TDR runtime (tsf4g_tdr_csharp), written from this project's calls:
// reads values in network byte order, or in this host's order after disableEndian().
namespace tsf4g_tdr_csharp
{
    public class TdrReadBuf
    {
        private byte[] beginPtr;
        private int length;
        private int position;
        private bool isNetEndian = true;

        public TdrReadBuf(ref byte[] buffer, int size)
        {
            beginPtr = buffer;
            length = size;
            position = 0;
        }

        // Every later read takes the bytes in host order (resource data).
        public void disableEndian() { isNetEndian = false; }

        public int getUsedSize() { return position; }

        public int getLeftSize() { return length - position; }

        private TdrError.ErrorType get(ref ulong value, int count, int pos)
        {
            if (pos < 0 || count > length - pos)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            bool bigEndian = isNetEndian || !System.BitConverter.IsLittleEndian;
            ulong v = 0;
            for (int i = 0; i < count; ++i)
            {
                v = (v << 8) | beginPtr[pos + (bigEndian ? i : count - 1 - i)];
            }
            value = v;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        private TdrError.ErrorType next(ref ulong value, int count)
        {
            TdrError.ErrorType ret = get(ref value, count, position);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                position += count;
            }
            return ret;
        }

        public TdrError.ErrorType readUInt8(ref byte dest) { ulong v = 0; TdrError.ErrorType r = next(ref v, 1); if (r == 0) dest = (byte)v; return r; }
        public TdrError.ErrorType readInt8(ref sbyte dest) { ulong v = 0; TdrError.ErrorType r = next(ref v, 1); if (r == 0) dest = (sbyte)v; return r; }
        public TdrError.ErrorType readUInt16(ref ushort dest) { ulong v = 0; TdrError.ErrorType r = next(ref v, 2); if (r == 0) dest = (ushort)v; return r; }
        public TdrError.ErrorType readInt16(ref short dest) { ulong v = 0; TdrError.ErrorType r = next(ref v, 2); if (r == 0) dest = (short)v; return r; }
        public TdrError.ErrorType readUInt32(ref uint dest) { ulong v = 0; TdrError.ErrorType r = next(ref v, 4); if (r == 0) dest = (uint)v; return r; }
        public TdrError.ErrorType readInt32(ref int dest) { ulong v = 0; TdrError.ErrorType r = next(ref v, 4); if (r == 0) dest = (int)v; return r; }
        public TdrError.ErrorType readUInt64(ref ulong dest) { return next(ref dest, 8); }
        public TdrError.ErrorType readFloat(ref float dest) { ulong v = 0; TdrError.ErrorType r = next(ref v, 4); if (r == 0) dest = System.BitConverter.Int32BitsToSingle((int)v); return r; }

        // Reads 4 bytes at pos; the read position does not move.
        public TdrError.ErrorType readUInt32(ref uint dest, int pos) { ulong v = 0; TdrError.ErrorType r = get(ref v, 4, pos); if (r == 0) dest = (uint)v; return r; }

        public TdrError.ErrorType readCString(ref byte[] dest, int count)
        {
            if (dest == null || count < 0 || count > dest.Length)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (count > length - position)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            System.Array.Copy(beginPtr, position, dest, 0, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
