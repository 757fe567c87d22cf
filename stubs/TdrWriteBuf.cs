// Stand-in for the TDR runtime (tsf4g_tdr_csharp), written from this project's calls:
// writes values into a caller's buffer in network byte order (big-endian).
namespace tsf4g_tdr_csharp
{
    public class TdrWriteBuf
    {
        private byte[] beginPtr;
        private int length;
        private int position;

        public TdrWriteBuf(ref byte[] buffer, int size)
        {
            beginPtr = buffer;
            length = size;
            position = 0;
        }

        public byte[] getBeginPtr() { return beginPtr; }

        public int getUsedSize() { return position; }

        // Writes the low `count` bytes of value, most significant first, at pos.
        private TdrError.ErrorType put(ulong value, int count, int pos)
        {
            if (pos < 0 || count > length - pos)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            for (int i = count - 1; i >= 0; --i)
            {
                beginPtr[pos + i] = (byte)value;
                value >>= 8;
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        private TdrError.ErrorType append(ulong value, int count)
        {
            TdrError.ErrorType ret = put(value, count, position);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                position += count;
            }
            return ret;
        }

        public TdrError.ErrorType writeUInt8(byte src) { return append(src, 1); }
        public TdrError.ErrorType writeInt8(sbyte src) { return append((byte)src, 1); }
        public TdrError.ErrorType writeUInt16(ushort src) { return append(src, 2); }
        public TdrError.ErrorType writeInt16(short src) { return append((ushort)src, 2); }
        public TdrError.ErrorType writeUInt32(uint src) { return append(src, 4); }
        public TdrError.ErrorType writeInt32(int src) { return append((uint)src, 4); }
        public TdrError.ErrorType writeUInt64(ulong src) { return append(src, 8); }
        public TdrError.ErrorType writeFloat(float src) { return append((uint)System.BitConverter.SingleToInt32Bits(src), 4); }

        // Back-fills 4 bytes at pos; the write position does not move.
        public TdrError.ErrorType writeUInt32(uint src, int pos) { return put(src, 4, pos); }

        public TdrError.ErrorType reserve(int count)
        {
            if (count < 0 || count > length - position)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType writeCString(byte[] src, int count)
        {
            if (src == null)
            {
                return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
            }
            if (count < 0 || count > src.Length)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (count > length - position)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            System.Array.Copy(src, 0, beginPtr, position, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
