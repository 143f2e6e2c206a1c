// Stand-in for Unity's Time, Application, Screen, SystemInfo, Input and friends, as the headless loop drives them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float fixedTime { get; internal set; }
        /// <summary>
        /// Equals fixedTime, which Unity does only while timeScale is 1; timeSinceLevelLoad
        /// likewise never restarts on a scene load.
        /// </summary>
        public static float fixedUnscaledTime { get { return fixedTime; } }
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float timeSinceLevelLoad { get { return time; } }
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup { get { return Headless.Host.RealTime; } }
        public static double timeAsDouble { get { return time; } }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            deltaTime = Math.Min(dt, maximumDeltaTime) * timeScale;
            time += deltaTime;
        }
    }

    public static class Application
    {
        internal static string s_dataPath = "", s_streamingAssetsPath = "", s_persistentDataPath = "", s_temporaryCachePath = "";

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static string dataPath { get { return s_dataPath; } }
        public static string streamingAssetsPath { get { return s_streamingAssetsPath; } }
        public static string persistentDataPath { get { return s_persistentDataPath; } }
        public static string temporaryCachePath { get { return s_temporaryCachePath; } }
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isFocused { get { return true; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        /// <summary>
        /// A fixed value, like platform and the other device values here, unlike Unity, which
        /// reports the running system.
        /// </summary>
        public static SystemLanguage systemLanguage { get { return SystemLanguage.Chinese; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static string version { get { return "1.0"; } }
        public static string identifier { get { return "com.game.headless"; } }
        public static string productName { get { return "Game"; } }
        public static string companyName { get { return ""; } }
        public static string unityVersion { get { return "2018.4"; } }
        public static event LogCallback logMessageReceived;
        public static event LowMemoryCallback lowMemory;

        // Opening a page is the device's part: the player only reports it.
        public static void OpenURL(string url) { Debug.Log("[Application] OpenURL " + url); }
        public static void Quit() { Headless.Host.Quit(); }
        /// <summary>
        /// The exit code is dropped, unlike Unity, which hands it to the process.
        /// </summary>
        public static void Quit(int exitCode) { Headless.Host.Quit(); }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    public enum SystemLanguage { Afrikaans = 0, Chinese = 6, English = 10, French = 14, German = 15, Japanese = 22, Korean = 23, Russian = 30, Spanish = 34, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42 }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static float dpi { get { return 160f; } }
        public static int sleepTimeout { get; set; }
        public static bool fullScreen { get; set; }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static Rect safeArea { get { return new Rect(0, 0, width, height); } }
        /// <summary>
        /// Only width and height change, and fullscreen is ignored, unlike Unity, which also sets
        /// the window mode.
        /// </summary>
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
    }

    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5 }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return Environment.MachineName.GetHashCode().ToString("x8") + "headless"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string deviceModel { get { return "Headless"; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static int systemMemorySize { get { return 4096; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string graphicsDeviceName { get { return "None"; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
    }

    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }

    public static class Handheld
    {
        public static void Vibrate() { }
    }

    // Input as the Player feeds it: keys pressed for one frame, the mouse and touches.
    public static class Input
    {
        static readonly HashSet<KeyCode> s_down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_up = new HashSet<KeyCode>();
        static readonly List<Touch> s_touches = new List<Touch>();

        public static Vector3 mousePosition { get; set; }
        public static Vector3 acceleration { get; set; }
        public static bool multiTouchEnabled { get; set; }
        public static bool anyKey { get { return s_held.Count > 0; } }
        public static bool anyKeyDown { get { return s_down.Count > 0; } }
        public static int touchCount { get { return s_touches.Count; } }
        public static Touch[] touches { get { return s_touches.ToArray(); } }
        public static string inputString { get { return ""; } }

        public static Touch GetTouch(int index) { return s_touches[index]; }
        public static bool GetKeyDown(KeyCode key) { return s_down.Contains(key); }
        public static bool GetKey(KeyCode key) { return s_held.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_up.Contains(key); }
        public static bool GetMouseButtonDown(int button) { return s_down.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButton(int button) { return s_held.Contains(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return s_up.Contains(KeyCode.Mouse0 + button); }
        /// <summary>
        /// Always 0, as inputString is always empty, unlike Unity, which reads the configured axes
        /// and typed text.
        /// </summary>
        public static float GetAxis(string axisName) { return 0f; }

        static readonly HashSet<KeyCode> s_holding = new HashSet<KeyCode>();

        // The Player presses a key: down for the next frame, then up; a held one is up only after ReleaseKey.
        public static void PressKey(KeyCode key, bool hold = false) { s_down.Add(key); s_held.Add(key); if (hold) s_holding.Add(key); }
        public static void ReleaseKey(KeyCode key) { if (s_holding.Remove(key)) s_up.Add(key); }

        internal static void EndFrame()
        {
            // A key pressed without hold reads GetKeyDown and GetKey on the next frame, then
            // GetKeyUp with GetKey still true on the one after, and only then leaves s_held; in
            // Unity, GetKey is already false on the frame of GetKeyUp.
            foreach (var k in s_up) s_held.Remove(k);
            s_up.Clear();
            s_up.UnionWith(s_down);
            s_up.ExceptWith(s_holding);
            s_down.Clear();
        }
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325, Menu = 319
    }
}
