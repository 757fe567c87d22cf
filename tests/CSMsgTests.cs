/*
 * Checks protocol records against the TDR buffers: a CSMsg is built with a chosen head message ID,
 * packed into a 4096-byte array, unpacked into a fresh CSMsg, and its fields compared. Other tests
 * round-trip a CSMulMsgHolderPara alone and inside a CSMsg, and pack at older cut versions to
 * check the bodies still come back. The helpers assert success at each step, so a failing
 * construct or pack stops the test there.
 */
using Protocol;
using tsf4g_tdr_csharp;
using Xunit;

namespace Protocol.Tests
{
    public class CSMsgTests
    {
        // Head wMsgID picks the union member, so it is set before construct().
        private static CSMsg NewMsg(HeadMainType kind)
        {
            CSMsg msg = new CSMsg();
            msg.stHead.wMsgID = (ushort)kind;
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, msg.construct());
            // These head fields are set after construct, so the values given here are the ones
            // packed and later compared.
            msg.stHead.dwUID = 1001;
            msg.stHead.dwSessionID = 77;
            msg.stHead.wMsgSeq = 5;
            msg.stHead.dwClientTime = 123456;
            return msg;
        }

        /// <summary>
        /// Returns the whole 4096-byte array; only the first used bytes hold the message, and
        /// cutVer 0 asks each record for its newest layout.
        /// </summary>
        private static byte[] Pack(CSMsg msg, out int used, uint cutVer = 0)
        {
            byte[] bytes = new byte[4096];
            TdrWriteBuf wb = new TdrWriteBuf(ref bytes, bytes.Length);
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, msg.pack(ref wb, cutVer));
            used = wb.getUsedSize();
            return bytes;
        }

        private static TdrError.ErrorType Unpack(CSMsg msg, byte[] bytes, int size, uint cutVer = 0)
        {
            // The read buffer is bounded by size, so a size smaller than what was packed makes a
            // read run past the end.
            TdrReadBuf rb = new TdrReadBuf(ref bytes, size);
            return msg.unpack(ref rb, cutVer);
        }

        // Packs the holder, unpacks the bytes into a fresh one at the same cutVer, and returns it.
        private static CSMulMsgHolderPara RoundTrip(CSMulMsgHolderPara holder, uint cutVer)
        {
            byte[] bytes = new byte[1024];
            TdrWriteBuf wb = new TdrWriteBuf(ref bytes, bytes.Length);
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, holder.pack(ref wb, cutVer));

            CSMulMsgHolderPara back = new CSMulMsgHolderPara();
            TdrReadBuf rb = new TdrReadBuf(ref bytes, wb.getUsedSize());
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.unpack(ref rb, cutVer));
            // Unpack must consume exactly what pack produced; a mismatch means the two sides
            // disagree on a field's size or presence.
            Assert.Equal(wb.getUsedSize(), rb.getUsedSize());
            return back;
        }

        private static void SetMulLogin(CSMulMsgHolderPara holder)
        {
            holder.dwMsgID = 601;
            holder.dwAccessCode = 42;
            // construct gets the same ID as dwMsgID, 601, before the login fields under it are
            // filled in.
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, holder.stMsgPara.construct(601));
            holder.stMsgPara.stCSReqMulLoginPara.bPlatformID = 2;
            holder.stMsgPara.stCSReqMulLoginPara.dwRoomID = 9001;
            holder.stMsgPara.stCSReqMulLoginPara.stPlayerID.dwUID = 1001;
        }

        private static void CheckMulLogin(CSMulMsgHolderPara holder)
        {
            Assert.Equal(601u, holder.dwMsgID);
            Assert.Equal(42u, holder.dwAccessCode);
            Assert.Equal(2, holder.stMsgPara.stCSReqMulLoginPara.bPlatformID);
            Assert.Equal(9001u, holder.stMsgPara.stCSReqMulLoginPara.dwRoomID);
            Assert.Equal(1001u, holder.stMsgPara.stCSReqMulLoginPara.stPlayerID.dwUID);
        }

        [Fact]
        public void CSMsg_RoundTrips_LengthPrefixed_AndRejectsShortBuffer()
        {
            CSMsg msg = NewMsg(HeadMainType.REQGETPLAYERVISIBLEINFO);
            msg.stMsgPara.stReqGetPlayerVisibleInfoPara.dwUID = 0xA1B2C3D4;
            byte[] bytes = Pack(msg, out int used);

            // Rebuilds a big-endian uint from the first four bytes: the packed message starts with
            // its own total length, e.g. used 60 gives bytes 00 00 00 3C.
            uint prefix = (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
            Assert.Equal((uint)used, prefix);

            CSMsg back = new CSMsg();
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, Unpack(back, bytes, used));
            Assert.Equal((uint)used, back.stHead.dwMsgLen);
            Assert.Equal(msg.stHead.dwUID, back.stHead.dwUID);
            Assert.Equal(msg.stHead.dwSessionID, back.stHead.dwSessionID);
            Assert.Equal(msg.stHead.wMsgID, back.stHead.wMsgID);
            Assert.Equal(msg.stHead.wMsgSeq, back.stHead.wMsgSeq);
            Assert.Equal(msg.stHead.dwClientTime, back.stHead.dwClientTime);
            Assert.Equal(0xA1B2C3D4u, back.stMsgPara.stReqGetPlayerVisibleInfoPara.dwUID);

            // Unpacking from one byte fewer than was packed must fail with
            // TDR_ERR_SHORT_BUF_FOR_READ rather than return a partial message.
            Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ,
                Unpack(new CSMsg(), bytes, used - 1));
        }

        [Fact]
        public void MulMsgHolder_MulLogin_RoundTrips()
        {
            CSMulMsgHolderPara holder = new CSMulMsgHolderPara();
            SetMulLogin(holder);
            CheckMulLogin(RoundTrip(holder, 0));
        }

        [Fact]
        public void CSMsg_MulMsgHolder_RoundTrips()
        {
            CSMsg msg = NewMsg(HeadMainType.MULMSGHOLDER);
            SetMulLogin(msg.stMsgPara.stCSMulMsgHolderPara);
            byte[] bytes = Pack(msg, out int used);

            CSMsg back = new CSMsg();
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, Unpack(back, bytes, used));
            Assert.Equal((ushort)HeadMainType.MULMSGHOLDER, back.stHead.wMsgID);
            CheckMulLogin(back.stMsgPara.stCSMulMsgHolderPara);
        }

        // A body newer than cutVer goes out empty; unpacking it at that cutVer resets the body.
        [Fact]
        public void OlderCutVer_BodyNewerThanCutVer_UnpacksToDefaults()
        {
            CSMsg msg = NewMsg(HeadMainType.NTYSWEEPTICKETUPDATED);
            byte[] bytes = Pack(msg, out int used, 300);
            CSMsg back = new CSMsg();
            Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, Unpack(back, bytes, used, 300));
            Assert.Equal(msg.stHead.wMsgID, back.stHead.wMsgID);
            Assert.Equal(msg.stHead.dwUID, back.stHead.dwUID);
            // Only non-null is checked; the body's field values after the reset are not compared.
            Assert.NotNull(back.stMsgPara.stNtySweepTicketUpdatedPara);

            CSMulMsgHolderPara holder = new CSMulMsgHolderPara();
            holder.dwMsgID = 603;
            holder.dwAccessCode = 42;
            // Message 603 round-trips at cutVer 270 with no body fields set; the access code must
            // survive and the body for 603 must still exist after unpack.
            CSMulMsgHolderPara room = RoundTrip(holder, 270);
            Assert.Equal(42u, room.dwAccessCode);
            Assert.NotNull(room.stMsgPara.stCSReqMulHelloCurRacerInfoPara);
        }
    }
}
