// The start's command line: one command a line from standard input, frames running in real time between them.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading;

public static class Program
{
    public static int Main(string[] args)
    {
        var player = new GamePlayer();
        player.Boot();
        var lines = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true };
        reader.Start();
        while (!player.Quit)
        {
            if (!lines.TryTake(out string line))
            {
                if (lines.IsCompleted) break;
                player.Wait(0.05f);
                continue;
            }
            string[] parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) continue;
            try
            {
                switch (parts[0])
                {
                    case "show": Console.Write(player.Show()); break;
                    case "tap": player.Tap(line.Trim().Substring(4).Trim()); break;
                    case "type": player.Type(parts[1], parts.Length > 2 ? parts[2] : ""); break;
                    case "drag":
                        string[] d = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        string path = string.Join(" ", d, 1, d.Length - 3);
                        player.Drag(path, float.Parse(d[d.Length - 2], CultureInfo.InvariantCulture), float.Parse(d[d.Length - 1], CultureInfo.InvariantCulture));
                        break;
                    case "press": player.Press(parts[1], float.Parse(parts[2], CultureInfo.InvariantCulture)); break;
                    case "key": player.Key(parts[1], parts.Length > 2 ? float.Parse(parts[2], CultureInfo.InvariantCulture) : 0); break;
                    case "shake": player.Shake(); break;
                    case "wait": player.Wait(float.Parse(parts[1], CultureInfo.InvariantCulture)); break;
                    case "quit": return 0;
                    default: Console.Error.WriteLine("unknown command: " + parts[0]); break;
                }
            }
            catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException)
            {
                Console.Error.WriteLine(e.Message);
            }
        }
        return 0;
    }
}
