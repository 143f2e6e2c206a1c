// The start: plays the Unity host's part headless. Boots GameStart as the first scene would, runs frames in real time, and plays taps, typing, drags and keys.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.Headless;

public class GamePlayer
{
    public string RepoRoot { get; private set; }
    public string DataFolder { get; private set; }

    // The repo root is the first folder above the program with Game.sln in it.
    static string FindRepoRoot()
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            if (File.Exists(Path.Combine(dir.FullName, "Game.sln"))) return dir.FullName;
        throw new DirectoryNotFoundException("no Game.sln above " + AppContext.BaseDirectory);
    }

    static GameServerHost s_server;

    public void Boot()
    {
        // The game-server stand-in, once for the process.
        if (s_server == null) s_server = GameServerHost.Start();
        RepoRoot = FindRepoRoot();
        DataFolder = Path.Combine(Path.GetTempPath(), "game-player-" + Guid.NewGuid().ToString("N"));
        Host.Setup(Path.Combine(RepoRoot, "src", "Resources"), Path.Combine(RepoRoot, "src", "StreamingAssets"), DataFolder);
        // The first scene's object: GameStart, AppDetech for the back key, and FuncTest's debug overlay.
        GameObject boot = new GameObject("GameStart");
        boot.AddComponent<GameStart>();
        boot.AddComponent<AppDetech>();
        boot.AddComponent<FuncTest>();
        Frame();
    }

    // Ends the run: the server stand-in stops (dropping the game's connection) and the data folder goes.
    public void Stop()
    {
        s_server.Stop();
        s_server = null;
        Directory.Delete(DataFolder, true);
    }

    public bool Quit { get { return Host.QuitRequested; } }

    float FrameTime { get { return Application.targetFrameRate > 0 ? 1f / Application.targetFrameRate : 1f / 30f; } }

    // The node the screen is pressed over, until the game time m_pressedUntil: each frame the pointer is where the node shows (NGUI's
    // units scaled to pixels from the screen's centre), then the press is up.
    Transform m_pressed;
    float m_pressedUntil = -1;

    void Frame()
    {
        if (m_pressedUntil >= 0 && Time.unscaledTime >= m_pressedUntil)
        {
            Input.ReleaseKey(KeyCode.Mouse0);
            m_pressedUntil = -1;
        }
        else if (m_pressedUntil >= 0 && m_pressed != null)
            Input.mousePosition = new Vector3(Screen.width / 2f + m_pressed.position.x * AppSettingModel.NGUI2ScreenRatio, Screen.height / 2f + m_pressed.position.y * AppSettingModel.NGUI2ScreenRatio, 0);
        Host.Frame(FrameTime);
    }

    // Runs frames for the given seconds of real time, at the game's frame rate.
    public void Wait(float seconds)
    {
        var clock = System.Diagnostics.Stopwatch.StartNew();
        double next = 0;
        while (clock.Elapsed.TotalSeconds < seconds && !Quit)
        {
            Frame();
            next += FrameTime;
            double sleep = next - clock.Elapsed.TotalSeconds;
            if (sleep > 0) Thread.Sleep(TimeSpan.FromSeconds(sleep));
        }
    }

    static string PathOf(Transform t)
    {
        return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
    }

    // The active node at a full path, or else the first active node whose path ends with it.
    public GameObject Find(string path)
    {
        path = path.Trim('/');
        GameObject found = null;
        foreach (var root in Host.Roots())
            Walk(root.transform, t =>
            {
                if (found != null) return;
                string p = PathOf(t);
                if (p == path || p.EndsWith("/" + path)) found = t.gameObject;
            });
        if (found == null) throw new ArgumentException("no active node " + path);
        return found;
    }

    static void Walk(Transform t, Action<Transform> visit)
    {
        if (!t.gameObject.activeInHierarchy) return;
        visit(t);
        for (int i = 0; i < t.childCount; i++) Walk(t.GetChild(i), visit);
    }

    // NGUI's raycast reaches a node through its collider: one that is disabled lets no tap through.
    static bool Reachable(GameObject go)
    {
        Collider2D box2d = go.GetComponent<Collider2D>();
        Collider box = go.GetComponent<Collider>();
        return (box2d == null || box2d.enabled) && (box == null || box.enabled);
    }

    // A node takes a tap when NGUI's raycast reaches it and one of its components has an OnClick or OnPress method (of its own or inherited).
    static bool TakesTap(GameObject go)
    {
        if (!Reachable(go)) return false;
        foreach (var c in go.GetComponents<MonoBehaviour>())
            for (Type t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var m in t.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                    if (m.Name == "OnClick" || m.Name == "OnPress") return true;
        return false;
    }

    // The current scene, the open windows, and each active node that shows text or takes a tap.
    public string Show()
    {
        var sb = new StringBuilder();
        var scenes = UnityEngine.Object.FindObjectOfType<SceneManager>();
        sb.AppendLine("scene: " + (scenes != null ? scenes.GetCurSceneName() : ""));
        var windows = UnityEngine.Object.FindObjectOfType<WindowManager>();
        var open = new List<string>();
        if (windows != null)
            foreach (WindowDef w in Enum.GetValues(typeof(WindowDef)))
                if (w != WindowDef.None && windows.IsWindowOpen(w.ToString())) open.Add(w.ToString());
        sb.AppendLine("windows: " + string.Join(", ", open));
        foreach (var root in Host.Roots())
            Walk(root.transform, t =>
            {
                var label = t.GetComponent<UILabel>();
                var input = t.GetComponent<UIInput>();
                var popup = t.GetComponent<UIPopupList>();
                var slider = t.GetComponent<UISlider>();
                bool tap = TakesTap(t.gameObject);
                if (label == null && input == null && popup == null && slider == null && !tap) return;
                sb.Append(PathOf(t));
                if (input != null) sb.Append(" = \"").Append(input.value).Append('"');
                else if (popup != null) sb.Append(" = \"").Append(popup.value).Append("\" of ").Append(string.Join(", ", popup.items));
                else if (slider != null) sb.Append(" = ").Append(slider.value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                else if (label != null) sb.Append(": \"").Append(label.text).Append('"');
                if (tap) sb.Append(" [tap]");
                sb.AppendLine();
            });
        foreach (var button in GUI.drawn) sb.Append("gui: \"").Append(Plain(button)).AppendLine("\" [tap]");
        return sb.ToString();
    }

    // An IMGUI button's text as it reads, without its rich-text tags.
    static string Plain(string text) { return System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", ""); }

    // An IMGUI button of the last pass by its text, else a node by its path.
    public void Tap(string path)
    {
        GUI.press = GUI.drawn.Find(b => Plain(b) == path);
        if (GUI.press != null)
        {
            Frame();
            return;
        }
        GameObject go = Find(path);
        if (Reachable(go))
        {
            UICamera.Notify(go, "OnPress", true);
            UICamera.Notify(go, "OnPress", false);
            UICamera.Notify(go, "OnClick", null);
        }
        Frame();
    }

    // An input takes the text and submits it; a popup list picks the item of that text; a slider takes the number.
    public void Type(string path, string text)
    {
        GameObject go = Find(path);
        UIInput input = go.GetComponent<UIInput>();
        UIPopupList popup = go.GetComponent<UIPopupList>();
        UISlider slider = go.GetComponent<UISlider>();
        if (input != null)
        {
            input.value = text;
            input.Submit();
        }
        else if (popup != null && popup.items.Contains(text)) popup.value = text;
        else if (slider != null) slider.value = float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        else throw new ArgumentException(path + " takes no text " + text);
        Frame();
    }

    public void Drag(string path, float dx, float dy)
    {
        GameObject go = Find(path);
        UICamera.Notify(go, "OnDragStart", null);
        UICamera.Notify(go, "OnDrag", new Vector2(dx, dy));
        UICamera.Notify(go, "OnDragEnd", null);
        Frame();
    }

    // A key pressed, or held down for the given seconds.
    public void Key(string name, float seconds = 0)
    {
        KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
        Input.PressKey(key, seconds > 0);
        if (seconds > 0)
        {
            Wait(seconds);
            Input.ReleaseKey(key);
        }
        Frame();
    }

    // The screen pressed over a node for the given seconds of play, the pointer following the node as it moves; pressed again while
    // down, the finger slides to the new node.
    public void Press(string path, float seconds)
    {
        m_pressed = Find(path).transform;
        if (m_pressedUntil < 0) Input.PressKey(KeyCode.Mouse0, true);
        m_pressedUntil = Time.unscaledTime + seconds;
        Frame();
    }

    // The device shaken for a moment: the acceleration swings back and forth each frame, as PhoneShakeOneShake reads it.
    public void Shake()
    {
        for (int i = 0; i < 16; i++)
        {
            Input.acceleration = new Vector3(i % 2 == 0 ? 1f : -1f, 0f, 0f);
            Frame();
        }
        Input.acceleration = Vector3.zero;
        Frame();
    }
}
