// Stand-in for Unity's device and immediate-mode facilities headless: no Java VM (Android calls throw as off-device, save to the classes stubs/Sdk stands in), no GUI drawing (buttons noted for the Player), a blank screen capture.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            // A Java class that a C# class of the same full name stands in for (stubs/Sdk) takes the calls.
            Type standIn = Headless.ViewLoader.FindType(className);
            if (standIn != null && standIn.FullName == className) m_standIn = Activator.CreateInstance(standIn, args);
        }
        protected AndroidJavaObject() { }
        object m_standIn;
        public string className { get; private set; }
        static Exception NoJava(string name) { return new AndroidJavaException("java.lang.ClassNotFoundException: " + name + " (no Java VM off Android)"); }
        public void Call(string methodName, params object[] args)
        {
            if (m_standIn == null) throw NoJava(className);
            m_standIn.GetType().GetMethod(methodName).Invoke(m_standIn, args);
        }
        public T Call<T>(string methodName, params object[] args) { throw NoJava(className); }
        public void CallStatic(string methodName, params object[] args)
        {
            if (m_standIn == null) throw NoJava(className);
            m_standIn.GetType().GetMethod(methodName).Invoke(null, args);
        }
        public T CallStatic<T>(string methodName, params object[] args) { throw NoJava(className); }
        public T Get<T>(string fieldName) { throw NoJava(className); }
        public void Set<T>(string fieldName, T val) { throw NoJava(className); }
        public T GetStatic<T>(string fieldName) { throw NoJava(className); }
        public void SetStatic<T>(string fieldName, T val) { throw NoJava(className); }
        /// <summary>
        /// Always zero here, where Unity gives the Java object's JNI reference; Dispose releases
        /// nothing.
        /// </summary>
        public IntPtr GetRawObject() { return IntPtr.Zero; }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    public class AndroidJavaProxy
    {
        public readonly string javaInterface;
        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }
        /// <summary>
        /// Unity's default calls the proxy's C# method of that name; this stub calls nothing and
        /// gives null.
        /// </summary>
        public virtual AndroidJavaObject Invoke(string methodName, object[] args) { return null; }
    }

    public sealed class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public static class ScreenCapture
    {
        public static Texture2D CaptureScreenshotAsTexture() { return new Texture2D(Screen.width, Screen.height); }
        public static Texture2D CaptureScreenshotAsTexture(int superSize) { return new Texture2D(Screen.width * superSize, Screen.height * superSize); }
        /// <summary>
        /// Writes a blank PNG at once; Unity writes what was rendered, at the end of the frame.
        /// </summary>
        public static void CaptureScreenshot(string filename) { System.IO.File.WriteAllBytes(filename, CaptureScreenshotAsTexture().EncodeToPNG()); }
    }

    public class Display
    {
        public delegate void DisplaysUpdatedDelegate();
        public static Display main { get; } = new Display();
        public static Display[] displays { get { return new[] { main }; } }
        /// <summary>
        /// Never raised here.
        /// </summary>
        public static event DisplaysUpdatedDelegate onDisplaysUpdated;
        public int renderingWidth { get { return Screen.width; } }
        public int renderingHeight { get { return Screen.height; } }
        public int systemWidth { get { return Screen.width; } }
        public int systemHeight { get { return Screen.height; } }
    }

    public static class RemoteSettings
    {
        public delegate void UpdatedEventHandler();
        public static event UpdatedEventHandler Updated;
    }

    public class CullingGroup : IDisposable
    {
        public delegate void StateChanged(CullingGroupEvent sphere);
        public StateChanged onStateChanged { get; set; }
        public void Dispose() { }
    }

    public struct CullingGroupEvent
    {
        /// <summary>
        /// Always 0, and no culling ever calls onStateChanged.
        /// </summary>
        public int index { get { return 0; } }
    }

    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Used = 12, Ignore = 11 }

    public sealed class Event
    {
        public static Event current { get; set; }
        public EventType type { get; set; }
        public KeyCode keyCode { get; set; }
        public char character { get; set; }
        public Vector2 mousePosition { get; set; }
        public EventModifiers modifiers { get; set; }
        public bool shift { get { return (modifiers & EventModifiers.Shift) != 0; } }
        public bool control { get { return (modifiers & EventModifiers.Control) != 0; } }
        public bool alt { get { return (modifiers & EventModifiers.Alt) != 0; } }
        public void Use() { type = EventType.Used; }
    }

    [Flags] public enum EventModifiers { None = 0, Shift = 1, Control = 2, Alt = 4, Command = 8 }

    // Immediate-mode GUI draws nothing headless: each OnGUI pass notes its buttons' texts, and the one the Player presses returns true once.
    public class GUI
    {
        public static List<string> drawn { get; } = new List<string>();
        public static string press { get; set; }
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static int depth { get; set; }
        public static bool Button(Rect position, string text)
        {
            drawn.Add(text);
            if (text != press) return false;
            press = null;
            return true;
        }
        public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, text); }
        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Box(Rect position, string text) { }
        public static string TextField(Rect position, string text) { return text; }
    }

    public class GUILayout
    {
        public static void BeginArea(Rect screenRect) { }
        public static void EndArea() { }
        /// <summary>
        /// Always false and not noted in GUI.drawn, so the Player cannot press it, unlike
        /// GUI.Button.
        /// </summary>
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
    }

    public sealed class GUILayoutOption { }

    public sealed class GUIStyle
    {
        public GUIStyle() { }
        /// <summary>
        /// Copies only fontSize; Unity's copies the whole style.
        /// </summary>
        public GUIStyle(GUIStyle other) { fontSize = other.fontSize; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
    }

    public enum TextAnchor { UpperLeft = 0, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    // The system clipboard of a headless player is a process-wide string.
    public class TextEditor
    {
        internal static string s_clipboard = "";
        public string text { get; set; } = "";
        int m_selectStart, m_selectEnd;
        public void SelectAll() { m_selectStart = 0; m_selectEnd = text.Length; }
        public void Copy() { s_clipboard = text.Substring(m_selectStart, m_selectEnd - m_selectStart); }
        /// <summary>
        /// Replaces the whole text, where Unity's pastes at the cursor over the selection.
        /// </summary>
        public bool Paste() { text = s_clipboard; return true; }
    }

    public static class GUIUtility
    {
        public static string systemCopyBuffer { get { return TextEditor.s_clipboard; } set { TextEditor.s_clipboard = value ?? ""; } }
    }
}
