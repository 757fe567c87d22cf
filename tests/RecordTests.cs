/*
 * Exercises the pack, unpack, load and visualize methods of several TDR record types, with
 * expected bytes spelled out by hand. CombatValueCfg covers the byte-array overloads: big-endian
 * pack and unpack, host-order load, refusal of bad buffers, partial reads and text output.
 * PlayerUDPInfo, STClientTeamInfo and JewelVisibleInfo go through TdrWriteBuf and TdrReadBuf. They
 * cover length-prefixed strings with truncated input or corrupt prefixes, and a field set that
 * grows with the cut version.
 */
using System;
using System.Buffers.Binary;
using System.Linq;
using System.Text;
using tsf4g_tdr_csharp;
using Xunit;
using E = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace RecordTests
{
    public class CombatValueCfgTests
    {
        /// <summary>
        /// Distinct values per field, with a multi-byte low value, make byte order visible in the
        /// packed output.
        /// </summary>
        private static BrimeTra.CombatValueCfg Sample() =>
            new BrimeTra.CombatValueCfg { bCombatLevel = 10, dwCombatValueLow = 0x01020304, dwScoreRatio = 700 };

        [Fact]
        public void Pack_WritesNineBigEndianBytes_AndUnpackReadsThemBack()
        {
            byte[] buf = new byte[16];
            int used = 0;
            Assert.Equal(E.TDR_NO_ERROR, Sample().pack(ref buf, buf.Length, ref used, 0));
            // 10 is bCombatLevel. Then 0x01020304 is written big-endian as 1 2 3 4, and 700
            // (0x2BC) as 0 0 2 0xBC. That gives 1 + 4 + 4 = 9 bytes.
            Assert.Equal(new byte[] { 10, 1, 2, 3, 4, 0, 0, 2, 0xBC }, buf.Take(used).ToArray());

            var back = new BrimeTra.CombatValueCfg();
            int read = 0;
            Assert.Equal(E.TDR_NO_ERROR, back.unpack(ref buf, used, ref read, 0));
            Assert.Equal(9, read);
            Assert.Equal((10, 0x01020304u, 700u), (back.bCombatLevel, back.dwCombatValueLow, back.dwScoreRatio));
        }

        [Fact]
        public void Load_ReadsHostOrderBytes()
        {
            // BitConverter lays the two uints out in host order, which is the order load reads.
            byte[] buf = new byte[] { 10 }.Concat(BitConverter.GetBytes(0x01020304u))
                .Concat(BitConverter.GetBytes(700u)).ToArray();
            var cfg = new BrimeTra.CombatValueCfg();
            int used = 0;
            Assert.Equal(E.TDR_NO_ERROR, cfg.load(ref buf, buf.Length, ref used, 0));
            Assert.Equal(9, used);
            Assert.Equal((10, 0x01020304u, 700u), (cfg.bCombatLevel, cfg.dwCombatValueLow, cfg.dwScoreRatio));
        }

        // JewelQualityParam.load's comment: 00 00 00 01 loads as 16777216 on a little-endian host.
        [Fact]
        public void Load_OfPackedBytes_SeesTheValueByteSwappedOnLittleEndianHosts()
        {
            byte[] buf = new byte[9];
            int used = 0;
            // pack writes the value 1 big-endian as 00 00 00 01. A host-order load on a
            // little-endian machine reads that as 0x01000000.
            new BrimeTra.CombatValueCfg { dwCombatValueLow = 1 }.pack(ref buf, buf.Length, ref used, 0);
            var cfg = new BrimeTra.CombatValueCfg();
            Assert.Equal(E.TDR_NO_ERROR, cfg.load(ref buf, buf.Length, ref used, 0));
            Assert.Equal(BitConverter.IsLittleEndian ? 16777216u : 1u, cfg.dwCombatValueLow);
        }

        // bufLen -1 stands for a null buffer.
        [Theory]
        [InlineData("pack", -1, 0)] [InlineData("pack", 0, 0)] [InlineData("pack", 9, 10)]
        [InlineData("unpack", -1, 0)] [InlineData("unpack", 0, 0)] [InlineData("unpack", 9, 10)]
        [InlineData("load", -1, 0)] [InlineData("load", 0, 0)] [InlineData("load", 9, 10)]
        public void ByteArrayOverloads_RefuseBadBuffer(string op, int bufLen, int size)
        {
            // The three cases are a null array, an empty array, and a size of 10 claimed for a
            // 9-byte array. Each is refused before anything is read or written.
            byte[] buf = bufLen < 0 ? null : new byte[bufLen];
            int used = -7;
            var cfg = new BrimeTra.CombatValueCfg();
            E ret = op == "pack" ? cfg.pack(ref buf, size, ref used, 0)
                  : op == "unpack" ? cfg.unpack(ref buf, size, ref used, 0)
                  : cfg.load(ref buf, size, ref used, 0);
            Assert.Equal(E.TDR_ERR_INVALID_BUFFER_PARAMETER, ret);
            // The -7 start shows that a refused buffer leaves the used count untouched.
            Assert.Equal(-7, used);
        }

        [Fact]
        public void Pack_IntoTooSmallSize_FailsAndLeavesUsedSize()
        {
            byte[] buf = new byte[16];
            int used = -7;
            // The record needs 9 bytes, so a size of 8 fails, and used keeps its -7.
            Assert.Equal(E.TDR_ERR_SHORT_BUF_FOR_WRITE, Sample().pack(ref buf, 8, ref used, 0));
            Assert.Equal(-7, used);
        }

        [Fact]
        public void Unpack_TruncatedBuffer_FailsAndReportsBytesRead()
        {
            // These are the packed bytes of Sample without their last byte. dwScoreRatio therefore
            // finds only 3 of its 4 bytes.
            byte[] buf = new byte[] { 10, 1, 2, 3, 4, 0, 0, 2 };
            var cfg = new BrimeTra.CombatValueCfg();
            int used = 0;
            Assert.Equal(E.TDR_ERR_SHORT_BUF_FOR_READ, cfg.unpack(ref buf, buf.Length, ref used, 0));
            // The first two fields were already read, 1 + 4 = 5 bytes, and they stay in the
            // record. A failed unpack therefore leaves a partly filled object.
            Assert.Equal(5, used);
            Assert.Equal(0x01020304u, cfg.dwCombatValueLow);
        }

        [Fact]
        public void Visualize_ShowsEachFieldAndValue()
        {
            string text = null;
            Assert.Equal(E.TDR_NO_ERROR, Sample().visualize(ref text, 0, '\n'));
            string[] lines = text.Split('\n', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, lines.Length);
            // The byte field is printed in hex (0x0a). The uint fields are printed in decimal:
            // 0x01020304 is 16909060.
            Assert.Contains("[bCombatLevel]", lines[0]); Assert.Contains("0x0a", lines[0]);
            Assert.Contains("[dwCombatValueLow]", lines[1]); Assert.Contains("16909060", lines[1]);
            Assert.Contains("[dwScoreRatio]", lines[2]); Assert.Contains("700", lines[2]);
        }
    }

    public class FlightModeEventTests
    {
        [Fact]
        public void Visualize_SeparatesArrayValues()
        {
            var e = new BrimeTra.FlightModeEvent();
            e.MechaID[0] = 12;
            e.MechaID[1] = 3;
            string text = null;
            Assert.Equal(E.TDR_NO_ERROR, e.visualize(ref text, 0, '\n'));
            // MechaID has 10 entries, printed on one line and separated by spaces, with the unset
            // entries shown as 0.
            Assert.Contains("[MechaID][10]: 12 3 0 0 0 0 0 0 0 0\n", text);
        }
    }

    public class PlayerUDPInfoTests
    {
        private static Protocol.PlayerUDPInfo WithIp(string ip)
        {
            var p = new Protocol.PlayerUDPInfo { dwUID = 0x11223344, bUdpConneted = 1, wPort = 8080, bTcpConnected = 1 };
            Encoding.ASCII.GetBytes(ip).CopyTo(p.szIp, 0);
            return p;
        }

        private static E Pack(Protocol.PlayerUDPInfo p, out byte[] bytes)
        {
            byte[] buf = new byte[64];
            var w = new TdrWriteBuf(ref buf, buf.Length);
            E ret = p.pack(ref w, 0);
            // getUsedSize counts only what pack wrote, so bytes holds exactly the packed record,
            // even when pack failed partway.
            bytes = buf.Take(w.getUsedSize()).ToArray();
            return ret;
        }

        private static E Unpack(byte[] bytes, out Protocol.PlayerUDPInfo p)
        {
            p = new Protocol.PlayerUDPInfo();
            var r = new TdrReadBuf(ref bytes, bytes.Length);
            return p.unpack(ref r, 0);
        }

        [Fact]
        public void Pack_PrefixesStringWithLengthCountingTerminator_AndRoundTrips()
        {
            Assert.Equal(E.TDR_NO_ERROR, Pack(WithIp("abc"), out byte[] bytes));
            // Layout: dwUID big-endian, then bUdpConneted. Then comes the prefix 4, which counts
            // "abc" plus its terminator, then a b c 0, then wPort 8080 as 0x1F 0x90, then
            // bTcpConnected. That is 16 bytes.
            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44, 1, 0, 0, 0, 4, (byte)'a', (byte)'b', (byte)'c', 0, 0x1F, 0x90, 1 }, bytes);

            Assert.Equal(E.TDR_NO_ERROR, Unpack(bytes, out var back));
            Assert.Equal((0x11223344u, (byte)1, (ushort)8080, (byte)1), (back.dwUID, back.bUdpConneted, back.wPort, back.bTcpConnected));
            Assert.Equal("abc", Encoding.ASCII.GetString(back.szIp, 0, TdrTypeUtil.cstrlen(back.szIp)));
        }

        // szIp holds 20 bytes, one of them the terminator: 19 characters fit, 20 do not.
        [Theory]
        [InlineData(19, E.TDR_NO_ERROR)]
        [InlineData(20, E.TDR_ERR_STR_LEN_TOO_BIG)]
        public void Pack_IpLengthLimit(int chars, E expected)
        {
            // 19 digits round-trip with cstrlen 19. 20 digits fill szIp with no room for a
            // terminator, and pack refuses them.
            Assert.Equal(expected, Pack(WithIp(new string('9', chars)), out byte[] bytes));
            if (expected == E.TDR_NO_ERROR)
            {
                Assert.Equal(E.TDR_NO_ERROR, Unpack(bytes, out var back));
                Assert.Equal(chars, TdrTypeUtil.cstrlen(back.szIp));
            }
        }

        [Theory]
        [InlineData(3)] [InlineData(5)] [InlineData(9)] [InlineData(12)] [InlineData(15)]
        public void Unpack_TruncatedBuffer_ReturnsShortBuf(int keep)
        {
            // The cut points are: 3 inside dwUID, 5 before the prefix, 9 before the string, 12
            // before the terminator, and 15 before bTcpConnected.
            Pack(WithIp("abc"), out byte[] bytes);
            Assert.Equal(E.TDR_ERR_SHORT_BUF_FOR_READ, Unpack(bytes.Take(keep).ToArray(), out _));
        }

        // After the prefix come "abc" and 21 zero bytes.
        [Theory]
        [InlineData(0xFFFFFFFFu, E.TDR_ERR_SHORT_BUF_FOR_READ)]
        [InlineData(21u, E.TDR_ERR_STR_LEN_TOO_BIG)]
        [InlineData(0u, E.TDR_ERR_STR_LEN_TOO_SMALL)]
        [InlineData(3u, E.TDR_ERR_STR_LEN_CONFLICT)]
        [InlineData(5u, E.TDR_ERR_STR_LEN_CONFLICT)]
        public void Unpack_CorruptLengthPrefix_ReturnsError(uint prefix, E expected)
        {
            // The layout is 5 zero bytes for dwUID and bUdpConneted, then the prefix at offset 5,
            // then 24 string bytes starting at offset 9.
            byte[] bytes = new byte[5 + 4 + 24];
            BinaryPrimitives.WriteUInt32BigEndian(bytes.AsSpan(5), prefix);
            Encoding.ASCII.GetBytes("abc").CopyTo(bytes, 9);
            // 0xFFFFFFFF runs past the 24 remaining bytes. 21 fits the buffer but is over the
            // 20-byte szIp. 0 leaves no room for a terminator. The round-trip test packs "abc"
            // with prefix 4, while 3 and 5 are each one off and conflict with the text.
            Assert.Equal(expected, Unpack(bytes, out _));
        }
    }

    public class STClientTeamInfoTests
    {
        // 0xFFFFFFFF and 0x80000000 lie above int range; the read must refuse them, not throw.
        [Theory]
        [InlineData(0xFFFFFFFFu)]
        [InlineData(0x80000000u)]
        [InlineData(65u)]
        public void Unpack_CorruptNamePrefix_ReturnsErrorWithoutThrowing(uint prefix)
        {
            byte[] bytes = new byte[2 + 4 + 70];
            // The prefix follows a 2-byte field at offset 0. 65 fits within the 70 trailing bytes,
            // so its refusal does not come from the buffer running out.
            BinaryPrimitives.WriteUInt32BigEndian(bytes.AsSpan(2), prefix);
            var r = new TdrReadBuf(ref bytes, bytes.Length);
            Assert.NotEqual(E.TDR_NO_ERROR, new Protocol.STClientTeamInfo().unpack(ref r, 0));
        }

        // The size check compares the prefix as long, so one above int range is a short buffer.
        [Fact]
        public void Unpack_NamePrefixAboveIntRange_ReturnsShortBuf()
        {
            byte[] bytes = new byte[2 + 4 + 70];
            BinaryPrimitives.WriteUInt32BigEndian(bytes.AsSpan(2), 0x80000000u);
            var r = new TdrReadBuf(ref bytes, bytes.Length);
            // Read as a long, 0x80000000 is 2147483648, far above the 70 bytes that remain.
            Assert.Equal(E.TDR_ERR_SHORT_BUF_FOR_READ, new Protocol.STClientTeamInfo().unpack(ref r, 0));
        }
    }

    public class JewelVisibleInfoTests
    {
        [Theory]
        [InlineData(204u, 14)]
        [InlineData(222u, 14)]
        [InlineData(223u, 17)]
        [InlineData(0u, 17)]
        [InlineData(999u, 17)]
        public void Pack_SizeFollowsCutVer_AndUnpackAtSameVersionRoundTrips(uint cutVer, int size)
        {
            // Only two of the attribute bytes are set, matching bJewelAttriNum = 2.
            var j = new Protocol.JewelVisibleInfo { ullInstanceID = 0x0102030405060708, dwJewelID = 9, bJewelLvl = 3, bJewelQuality = 4, bJewelAttriNum = 2 };
            j.szJewelAttributeArray[0] = 0xA1;
            j.szJewelAttributeArray[1] = 0xA2;
            byte[] buf = new byte[32];
            var w = new TdrWriteBuf(ref buf, buf.Length);
            // Versions 204 to 222 pack the 14-byte base. 223 adds the count byte and the two
            // counted attribute bytes, for 17. Version 0 and 999 also give 17.
            Assert.Equal(E.TDR_NO_ERROR, j.pack(ref w, cutVer));
            Assert.Equal(size, w.getUsedSize());
            // The base is ullInstanceID big-endian (8 bytes), dwJewelID (0 0 0 9), bJewelLvl and
            // bJewelQuality.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 0, 0, 0, 9, 3, 4 }, buf.Take(14).ToArray());
            if (size == 17)
            {
                // Only the two counted attribute bytes follow the count, not the whole array.
                Assert.Equal(new byte[] { 2, 0xA1, 0xA2 }, buf.Skip(14).Take(3).ToArray());
            }

            // The preset 9 shows that an unpack at a 14-byte version sets bJewelAttriNum to 0
            // instead of keeping the old value.
            var back = new Protocol.JewelVisibleInfo { bJewelAttriNum = 9 };
            // Limiting the reader to size keeps unpack from reading past what pack wrote at that
            // version.
            var r = new TdrReadBuf(ref buf, size);
            Assert.Equal(E.TDR_NO_ERROR, back.unpack(ref r, cutVer));
            Assert.Equal(size, r.getUsedSize());
            Assert.Equal((0x0102030405060708ul, 9u, (byte)3, (byte)4), (back.ullInstanceID, back.dwJewelID, back.bJewelLvl, back.bJewelQuality));
            Assert.Equal(size == 17 ? 2 : 0, back.bJewelAttriNum);
        }

        [Fact]
        public void CutVerBelowBase_IsRefused()
        {
            var j = new Protocol.JewelVisibleInfo();
            byte[] buf = new byte[32];
            var w = new TdrWriteBuf(ref buf, buf.Length);
            var r = new TdrReadBuf(ref buf, buf.Length);
            Assert.Equal(E.TDR_ERR_CUTVER_TOO_SMALL, j.pack(ref w, 203));
            Assert.Equal(E.TDR_ERR_CUTVER_TOO_SMALL, j.unpack(ref r, 203));
            // A version refused at 203 writes nothing.
            Assert.Equal(0, w.getUsedSize());
        }

        // A received attribute count above the 4-byte array is refused, as is a send of one.
        [Fact]
        public void AttributeCountOverCapacity_IsRefused()
        {
            byte[] buf = new byte[32];
            // Offset 14 is the count byte right after the base, read at version 223.
            buf[14] = 5;
            var r = new TdrReadBuf(ref buf, buf.Length);
            Assert.Equal(E.TDR_ERR_REFER_SURPASS_COUNT, new Protocol.JewelVisibleInfo().unpack(ref r, 223));

            var w = new TdrWriteBuf(ref buf, buf.Length);
            Assert.Equal(E.TDR_ERR_REFER_SURPASS_COUNT, new Protocol.JewelVisibleInfo { bJewelAttriNum = 5 }.pack(ref w, 223));
        }
    }
}
