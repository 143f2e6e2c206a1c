// The start: boots the game as the Unity host would.
public static class Program
{
    public static void Main(string[] args)
    {
    }
}
