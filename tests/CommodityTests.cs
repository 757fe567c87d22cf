/*
 * Tests Commodity's reading of host-order resource bytes, its text dump and the item-count limit
 * in pack. ResourceBytes builds one record with HostWriter in the field order that load reads, and
 * the tests run load on it before checking fields, the consumed size and the visualize output. Str
 * strips a string slot's zero padding before comparing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrimeTra;
using tsf4g_tdr_csharp;
using Xunit;

namespace Protocol.Tests
{
    public class CommodityTests
    {
        // Resource data is in host order: BitConverter writes in host order by definition.
        private sealed class HostWriter
        {
            /// <summary>
            /// Bytes are appended in call order, so the order of calls in ResourceBytes is the
            /// record layout.
            /// </summary>
            private readonly List<byte> bytes = new List<byte>();

            public void Int32(int value) { bytes.AddRange(BitConverter.GetBytes(value)); }

            public void UInt32(uint value) { bytes.AddRange(BitConverter.GetBytes(value)); }

            // A fixed-width string slot: the text, then zeros up to the slot size.
            public void Slot(string text, int size)
            {
                byte[] slot = new byte[size];
                byte[] src = Encoding.UTF8.GetBytes(text);
                // Array.Copy throws if the text's UTF-8 bytes are longer than the slot. A shorter
                // text leaves the rest of the slot at its zero default.
                Array.Copy(src, slot, src.Length);
                bytes.AddRange(slot);
            }

            public byte[] ToArray() { return bytes.ToArray(); }
        }

        // Commodity.load layout: iID, four string slots (80, 510, 80, 510), three prices/tags,
        // iItemCount, 50 item slots (CommodityPackedItemInfo holds no field, so 0 bytes each),
        // then nine Int32 fields.
        private static byte[] ResourceBytes()
        {
            HostWriter w = new HostWriter();
            w.Int32(1001);
            w.Slot("Speedster", 80);
            w.Slot("A fast car", 510);
            w.Slot("Speedster EN", 80);
            w.Slot("A fast car EN", 510);
            // These are the three price and tag fields, then iItemCount. The -5 checks that a
            // negative value comes back from a host-order read.
            w.Int32(300);
            w.Int32(-5);
            w.UInt32(7);
            w.Int32(2);
            // The trailing fields get distinct values, 11 to 18 and then 1, so a field read at the
            // wrong offset shows up as a wrong number.
            w.Int32(11);
            w.Int32(12);
            w.Int32(13);
            w.Int32(14);
            w.Int32(15);
            w.Int32(16);
            w.Int32(17);
            w.Int32(18);
            w.Int32(1);
            return w.ToArray();
        }

        private static string Str(byte[] s)
        {
            // Only the cstrlen bytes at the front of the slot are decoded, so the padding stays
            // out of the compared string.
            return Encoding.UTF8.GetString(s, 0, TdrTypeUtil.cstrlen(s));
        }

        [Fact]
        public void LoadReadsHostOrderResourceRecord()
        {
            byte[] buffer = ResourceBytes();
            Commodity c = new Commodity();
            int used = 0;

            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, c.load(ref buffer, buffer.Length, ref used, 0));
            // 4 for iID, plus 1180 for the four slots, plus 16 for prices, tag and count, plus 0
            // for the empty items, plus 36 for the tail, gives 1236 bytes.
            Assert.Equal(4 + 80 + 510 + 80 + 510 + 4 * 4 + 9 * 4, used);
            Assert.Equal(buffer.Length, used);

            Assert.Equal(1001, c.iID);
            Assert.Equal("Speedster", Str(c.szName));
            Assert.Equal("A fast car", Str(c.szDesc));
            Assert.Equal("Speedster EN", Str(c.szName_EN));
            Assert.Equal("A fast car EN", Str(c.szDesc_EN));
            Assert.Equal(300, c.iTrophyPrice);
            Assert.Equal(-5, c.iGoldPrice);
            Assert.Equal(7u, c.dwSaleTag);
            Assert.Equal(2, c.iItemCount);
            Assert.Equal(11, c.iGoldLevelLimit);
            Assert.Equal(12, c.iGoldAchievementID);
            Assert.Equal(13, c.iGoldAchievementLevel);
            Assert.Equal(14, c.iRetBackGold);
            Assert.Equal(15, c.iRetBackTrophy);
            Assert.Equal(16, c.iGoldGameFinishNumLimit);
            Assert.Equal(17, c.iGoldRefreshSingleGameVersion);
            Assert.Equal(18, c.iRetBackLuckPoint);
            Assert.Equal(1, c.iItemListVisibleTag);
        }

        [Fact]
        public void VisualizeShowsLoadedFields()
        {
            byte[] buffer = ResourceBytes();
            Commodity c = new Commodity();
            int used = 0;
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, c.load(ref buffer, buffer.Length, ref used, 0));

            string text = null;
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, c.visualize(ref text, 0, '\n'));

            Assert.Contains("[iID]: 1001\n", text);
            Assert.Contains("[szName]: Speedster\n", text);
            Assert.Contains("[szDesc_EN]: A fast car EN\n", text);
            Assert.Contains("[iGoldPrice]: -5\n", text);
            Assert.Contains("[iItemCount]: 2\n", text);
            // Index 1 appears and index 2 does not, so only the first iItemCount entries (2) of
            // the 50 item slots are listed.
            Assert.Contains("[astItems][1]\n", text);
            Assert.DoesNotContain("[astItems][2]", text);
            Assert.Contains("[iItemListVisibleTag]: 1\n", text);
        }

        [Fact]
        public void PackRejectsItemCountAboveFifty()
        {
            Commodity c = new Commodity();
            c.iItemCount = 51;
            byte[] buffer = new byte[4096];
            int used = -1;

            Assert.Equal(TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT, c.pack(ref buffer, buffer.Length, ref used, 0));
            // A refused count leaves used at its starting -1.
            Assert.Equal(-1, used);
        }
    }
}
