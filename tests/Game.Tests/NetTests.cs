using System.Collections.Generic;
using PP.Framework.Net;
using PP.Util;
using Xunit;

public class NetTests
{
    static byte[] Frame(ushort cmd, byte[] body)
    {
        PPPackage pkg = new PPPackage();
        pkg.Init(cmd, body);
        ByteArray source = new ByteArray();
        source.Insert(0, pkg.ToBytes());
        byte[] frame = null;
        new PPStickPackage().Pack(source, f => frame = f);
        return frame;
    }

    [Fact]
    public void StickPackageJoinsASplitPacketAndSplitsTwoInOneRead()
    {
        byte[] first = Frame(20084, new byte[] { 8, 1 });
        byte[] second = Frame(20000, new byte[0]);
        Assert.Equal(new byte[] { 0, 2, 0x4E, 0x74, 8, 1 }, first);

        PPStickPackage stick = new PPStickPackage();
        ByteArray stream = new ByteArray();
        List<byte[]> packets = new List<byte[]>();
        stream.Insert(0, new byte[] { 0, 2, 0x4E });
        stick.Unpack(stream, packets.Add);
        Assert.Empty(packets);

        stream.Insert(stream.Length, new byte[] { 0x74, 8, 1 });
        stream.Insert(stream.Length, second);
        stream.Insert(stream.Length, new byte[] { 0 });
        stick.Unpack(stream, packets.Add);
        Assert.Equal(2, packets.Count);
        Assert.Equal(1, stream.Length);

        PPPackage pkg = new PPPackage();
        pkg.Init(packets[0]);
        Assert.Equal(20084, pkg.cmd);
        Assert.Equal(new byte[] { 8, 1 }, pkg.body);
        pkg.Init(packets[1]);
        Assert.Equal(20000, pkg.cmd);
        Assert.Empty(pkg.body);
    }
}
