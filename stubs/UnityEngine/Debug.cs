// Stand-in for Unity's Debug: logs to standard output, warnings and errors to standard error.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>
        /// Always true, where Unity reports whether the player is a development build.
        /// </summary>
        public static bool isDebugBuild { get { return true; } }
        public static ILogger unityLogger { get; } = new Logger();

        /// <summary>
        /// Messages only reach the console, with context dropped, and
        /// Application.logMessageReceived is never raised, unlike Unity, which passes every log to
        /// that event.
        /// </summary>
        public static void Log(object message) { Console.Out.WriteLine(message); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogFormat(Object context, string format, params object[] args) { LogFormat(format, args); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { LogErrorFormat(format, args); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
        public static void LogException(Exception exception, Object context) { LogException(exception); }
        public static void Assert(bool condition) { if (!condition) LogError("Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) LogError(message); }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void Break() { }
    }

    public interface ILogger
    {
        bool logEnabled { get; set; }
        void Log(object message);
    }

    public class Logger : ILogger
    {
        public bool logEnabled { get; set; } = true;
        public void Log(object message) { if (logEnabled) Debug.Log(message); }
    }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
}
