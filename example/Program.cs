// The library's start: build a CSMsg, pack it, unpack it; then load one resource record.
using System;
using Protocol;
using tsf4g_tdr_csharp;

/// <summary>
/// Packs a CSMsg into a 256-byte buffer and unpacks it into a fresh instance, printing the results.
/// It then loads a 9-byte resource record into CombatValueCfg and prints it.
/// </summary>
class Program
{
    static void Main()
    {
        CSMsg msg = new CSMsg();
        msg.stHead.wMsgID = (ushort)HeadMainType.REQGETPLAYERVISIBLEINFO;
        msg.construct();
        msg.stHead.dwUID = 1001;
        msg.stHead.wMsgSeq = 7;
        msg.stMsgPara.stReqGetPlayerVisibleInfoPara.dwUID = 2002;

        // The packed message has to fit in these 256 bytes, the size handed to TdrWriteBuf.
        byte[] buffer = new byte[256];
        TdrWriteBuf dest = new TdrWriteBuf(ref buffer, buffer.Length);
        // A cutVer of 0 asks for the newest layout; the body classes shown here turn 0 into their
        // CURRVERSION.
        TdrError.ErrorType ret = msg.pack(ref dest, 0);
        // This used size bounds the hex dump and is the length given to TdrReadBuf, so unpack sees
        // only the bytes pack produced.
        int length = dest.getUsedSize();
        Console.WriteLine("pack: {0}, {1} bytes: {2}", ret, length, BitConverter.ToString(buffer, 0, length));

        // This is a fresh instance, so any non-default value printed below came from the bytes
        // just unpacked.
        CSMsg received = new CSMsg();
        TdrReadBuf src = new TdrReadBuf(ref buffer, length);
        ret = received.unpack(ref src, 0);
        Console.WriteLine("unpack: {0}, wMsgID {1}, dwUID {2}, wMsgSeq {3}, body dwUID {4}", ret,
            (HeadMainType)received.stHead.wMsgID, received.stHead.dwUID, received.stHead.wMsgSeq,
            received.stMsgPara.stReqGetPlayerVisibleInfoPara.dwUID);

        // A resource record in this host's byte order: level 3, low value 1500, ratio 120.
        byte[] resource = new byte[9];
        // The layout is byte 0, then 4-byte values at offsets 1 and 5, so 1 + 4 + 4 = 9 bytes.
        resource[0] = 3;
        BitConverter.GetBytes(1500u).CopyTo(resource, 1);
        BitConverter.GetBytes(120u).CopyTo(resource, 5);
        BrimeTra.CombatValueCfg cfg = new BrimeTra.CombatValueCfg();
        // used is passed by ref, so load can report back through it; it is printed after the call.
        int used = 0;
        ret = cfg.load(ref resource, resource.Length, ref used, 0);
        string text = "";
        cfg.visualize(ref text, 0, '\n');
        Console.WriteLine("load: {0}, {1} bytes\n{2}", ret, used, text);
    }
}
