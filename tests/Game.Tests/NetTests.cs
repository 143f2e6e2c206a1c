/*
 * Tests the network layer on two levels. The first test drops the game's socket, connects it to a
 * locally started GameServerHost, stops and restarts that server, and expects Reconnect to bring
 * the socket back to Connected and carry a login. The second test feeds hand-built byte streams to
 * PPStickPackage to show how it reassembles frames. It covers a frame that arrives in two reads,
 * and two frames plus a fragment that arrive in one read.
 */
using System;
using System.Collections.Generic;
using PP.Framework.Net;
using PP.Util;
using Xunit;

public class NetTests
{
    /// <summary>
    /// The game-wide NetManager, the same instance the login and reconnect calls go through.
    /// </summary>
    static NetManager Net
    {
        get { return GlobalMonoSingleton<NetManager>.Instance; }
    }

    // LoginModel.Login, and what its handler hands on to OnLoginOver.
    static bool? Login(GamePlayer player, string account)
    {
        bool? result = null;
        Action<bool, string> onLogin = (succ, err) => result = succ;
        LoginModel.OnLoginOver += onLogin;
        LoginModel.Login(account, "secret1");
        player.Wait(1f);
        LoginModel.OnLoginOver -= onLogin;
        return result;
    }

    [Fact]
    public void ReconnectsAfterTheStandInDropsTheConnection()
    {
        FreshGame.Play(player =>
        {
            // Lets the game finish its own start-up connection before the test replaces it.
            player.Wait(2f);
            GameServerHost server = GameServerHost.Start(7100, 7180);
            try
            {
                // The connection the game opened is dropped first, so the Connect below targets
                // only the local server on port 7100.
                Net.Disconnect();
                player.Wait(0.2f);
                Net.Connect("127.0.0.1", 7100);
                player.Wait(0.5f);
                Assert.Equal(SocketStatus.Connected, Net.socketStatus);

                // Stopping the server must show up as a socket status other than Connected within
                // half a second.
                server.Stop();
                player.Wait(0.5f);
                Assert.NotEqual(SocketStatus.Connected, Net.socketStatus);

                // The new server listens on the same ports, and Reconnect is given no address, so
                // it must use the last one.
                server = GameServerHost.Start(7100, 7180);
                Net.Reconnect();
                player.Wait(0.5f);
                Assert.Equal(SocketStatus.Connected, Net.socketStatus);
                // A login that gets an answer proves the reconnected socket carries requests both
                // ways.
                Assert.True(Login(player, "nettest02"));
            }
            finally
            {
                // The server variable is reassigned above, so this stops whichever server is
                // current, even when an assert fails.
                server.Stop();
            }
        });
    }

    /// <summary>
    /// Produces the bytes as they would be sent: a PPPackage of the command and body, serialised
    /// and passed through Pack, which hands the finished frame to its callback.
    /// </summary>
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
        // Traced: the body length 2 as two big-endian bytes (0, 2), then 20084 = 0x4E74 as two
        // big-endian bytes, then the body 8, 1. The empty-body frame for 20000 is therefore 0, 0,
        // 0x4E, 0x20.
        Assert.Equal(new byte[] { 0, 2, 0x4E, 0x74, 8, 1 }, first);

        PPStickPackage stick = new PPStickPackage();
        ByteArray stream = new ByteArray();
        List<byte[]> packets = new List<byte[]>();
        // Three bytes are fewer than the four-byte head, so Unpack must yield nothing and keep
        // them.
        stream.Insert(0, new byte[] { 0, 2, 0x4E });
        stick.Unpack(stream, packets.Add);
        Assert.Empty(packets);

        // Appended at the end: the rest of the first frame, all of the second, and one byte of a
        // third.
        stream.Insert(stream.Length, new byte[] { 0x74, 8, 1 });
        stream.Insert(stream.Length, second);
        stream.Insert(stream.Length, new byte[] { 0 });
        stick.Unpack(stream, packets.Add);
        Assert.Equal(2, packets.Count);
        // The stray byte stays in the stream for the next read, rather than being dropped or
        // treated as a packet.
        Assert.Equal(1, stream.Length);

        PPPackage pkg = new PPPackage();
        // Init with bytes parses an unpacked packet back into its command and body.
        pkg.Init(packets[0]);
        Assert.Equal(20084, pkg.cmd);
        Assert.Equal(new byte[] { 8, 1 }, pkg.body);
        pkg.Init(packets[1]);
        Assert.Equal(20000, pkg.cmd);
        Assert.Empty(pkg.body);
    }
}
