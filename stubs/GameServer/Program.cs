// Stand-in for the game server: runs GameServerHost until the process is stopped.
using System.Threading;

static class Program
{
    static void Main(string[] args)
    {
        GameServerHost.Start();
        Thread.Sleep(Timeout.Infinite);
    }
}
