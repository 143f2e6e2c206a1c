// The game-server stand-in: starts the server and waits.
public static class Program
{
    public static void Main(string[] args)
    {
    }
}
