// The game-server stand-in: starts the server and waits.
using System.Threading;

public static class Program
{
    public static void Main(string[] args)
    {
        GameServerHost.Start();
        Thread.Sleep(Timeout.Infinite);
    }
}
