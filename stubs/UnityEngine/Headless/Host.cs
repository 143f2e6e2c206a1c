// The headless Unity player loop: frames, the magic methods by reflection, coroutines, invokes, messages and end-of-frame destroys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Headless
{
    public static class Host
    {
        public const int Fixed = 0, AfterUpdate = 1, EndOfFrame = 2;

        internal class Invocation { public string method; public float next; public float rate; }

        static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly List<(Object obj, float at)> s_destroys = new List<(Object, float)>();
        static readonly System.Diagnostics.Stopwatch s_clock = System.Diagnostics.Stopwatch.StartNew();

        public static bool QuitRequested { get; internal set; }
        internal static float RealTime { get { return (float)s_clock.Elapsed.TotalSeconds; } }

        // Points the stand-in at the game's folders: Resources, StreamingAssets, and a folder for data the game writes.
        // A second call starts over: the objects of the last run are destroyed.
        public static void Setup(string resourcesPath, string streamingAssetsPath, string dataFolder)
        {
            foreach (var go in Roots()) go.DestroyNow();
            s_destroys.Clear();
            Resources.Reset();
            Resources.s_root = resourcesPath;
            Application.s_streamingAssetsPath = streamingAssetsPath;
            Application.s_dataPath = System.IO.Path.GetDirectoryName(resourcesPath);
            Application.s_persistentDataPath = System.IO.Path.Combine(dataFolder, "persistent");
            Application.s_temporaryCachePath = System.IO.Path.Combine(dataFolder, "cache");
            System.IO.Directory.CreateDirectory(Application.s_persistentDataPath);
            System.IO.Directory.CreateDirectory(Application.s_temporaryCachePath);
            PlayerPrefs.Load();
            QuitRequested = false;
        }

        // The objects at the root of the scene, in creation order.
        public static List<GameObject> Roots()
        {
            return GameObject.s_all.FindAll(g => g.transform.parent == null);
        }

        // Runs one frame of deltaTime seconds.
        public static void Frame(float deltaTime)
        {
            Time.Advance(deltaTime);
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time)
            {
                Time.fixedTime += Time.fixedDeltaTime;
                ForEachBehaviour(mb => { if (mb.m_started && mb.m_enabled) Magic(mb, "FixedUpdate"); });
                Physics2D.Step();
                RunCoroutines(Fixed);
            }
            ForEachBehaviour(mb =>
            {
                if (mb.m_enabled && !mb.m_started) { mb.m_started = true; Magic(mb, "Start"); }
            });
            ForEachBehaviour(mb => { if (mb.m_started && mb.m_enabled) Magic(mb, "Update"); });
            ForEachBehaviour(RunInvokes);
            RunCoroutines(AfterUpdate);
            ForEachBehaviour(mb => { if (mb.m_started && mb.m_enabled) Magic(mb, "LateUpdate"); });
            GUI.drawn.Clear();
            // OnGUI runs once per frame in this loop, while Unity calls it several times per
            // frame, once for each GUI event such as layout and repaint.
            ForEachBehaviour(mb => { if (mb.m_started && mb.m_enabled) Magic(mb, "OnGUI"); });
            GUI.press = null;
            RunCoroutines(EndOfFrame);
            foreach (var d in s_destroys.ToArray())
                if (d.at <= Time.time)
                {
                    s_destroys.Remove(d);
                    if (Object.IsAlive(d.obj)) d.obj.DestroyNow();
                }
            Input.EndFrame();
        }

        static void ForEachBehaviour(Action<MonoBehaviour> action)
        {
            foreach (var go in GameObject.s_all.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (var c in go.m_components.ToArray())
                    if (c is MonoBehaviour mb && Object.IsAlive(mb) && mb.m_awoken && go.activeInHierarchy) action(mb);
            }
        }

        static void RunCoroutines(int phase)
        {
            ForEachBehaviour(mb =>
            {
                foreach (var co in mb.m_coroutines.ToArray())
                    if (co.Ready(phase) && mb.gameObject.activeInHierarchy) co.Step();
            });
        }

        static void RunInvokes(MonoBehaviour mb)
        {
            foreach (var inv in mb.m_invokes.ToArray())
            {
                if (inv.next > Time.time || !mb.m_invokes.Contains(inv)) continue;
                if (inv.rate < 0f) mb.m_invokes.Remove(inv);
                else inv.next += Math.Max(inv.rate, 0.0001f);
                Call(mb, inv.method);
            }
        }

        // The method a message or magic name reaches on a type: the most derived one, any access, at most one parameter.
        internal static MethodInfo FindMethod(Type type, string name)
        {
            lock (s_methods)
            {
                if (s_methods.TryGetValue((type, name), out var found)) return found;
                MethodInfo m = null;
                for (Type t = type; t != null && m == null && t != typeof(Object); t = t.BaseType)
                    foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.ContainsGenericParameters) { m = mi; if (mi.GetParameters().Length == 0) break; }
                return s_methods[(type, name)] = m;
            }
        }

        // Calls a method by name on a component; an IEnumerator it returns runs as a coroutine. False when there is none.
        internal static bool Call(Component c, string name, object arg = null)
        {
            MethodInfo m = FindMethod(c.GetType(), name);
            if (m == null) return false;
            try
            {
                var ps = m.GetParameters();
                object[] args = null;
                if (ps.Length == 1)
                    args = new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
                object result = m.Invoke(m.IsStatic ? null : c, args);
                if (result is IEnumerator routine && c is MonoBehaviour mb) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return true;
        }

        // The loop's magic methods take no arguments: an Update(float) of the game's own is not one.
        static void Magic(MonoBehaviour mb, string name)
        {
            MethodInfo m = FindMethod(mb.GetType(), name);
            if (m != null && m.GetParameters().Length == 0) Call(mb, name);
        }

        internal static bool Send(GameObject go, string name, object value)
        {
            if (!go.activeInHierarchy) return false;
            bool any = false;
            foreach (var c in go.m_components.ToArray())
                if (c is MonoBehaviour && Object.IsAlive(c)) any |= Call(c, name, value);
            return any;
        }

        static void Awake(MonoBehaviour mb)
        {
            if (mb.m_awoken) return;
            mb.m_awoken = true;
            Magic(mb, "Awake");
        }

        internal static void ComponentAdded(Component c)
        {
            if (!(c is MonoBehaviour mb) || !c.gameObject.activeInHierarchy) return;
            Awake(mb);
            if (mb.m_enabled && Object.IsAlive(mb) && mb.gameObject.activeInHierarchy) Magic(mb, "OnEnable");
        }

        internal static void EnabledChanged(Behaviour b, bool enabled)
        {
            if (!(b is MonoBehaviour mb) || !mb.m_awoken || !b.gameObject.activeInHierarchy) return;
            Magic(mb, enabled ? "OnEnable" : "OnDisable");
        }

        // A tree became active or inactive in the hierarchy: Awake/OnEnable or OnDisable, parents first.
        internal static void ActivationChanged(GameObject go, bool active)
        {
            foreach (var c in go.m_components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || !Object.IsAlive(mb)) continue;
                if (active != go.activeInHierarchy) return;
                if (active)
                {
                    Awake(mb);
                    if (mb.m_enabled && Object.IsAlive(mb) && go.activeInHierarchy) Magic(mb, "OnEnable");
                }
                else
                {
                    if (mb.m_awoken && mb.m_enabled) Magic(mb, "OnDisable");
                    foreach (var co in mb.m_coroutines.ToArray()) co.Stop();
                }
            }
            foreach (var child in go.transform.m_children.ToArray())
                if (child.gameObject.m_active && !child.gameObject.m_destroyed) ActivationChanged(child.gameObject, active);
        }

        internal static void DestroyLater(Object obj, float delay)
        {
            s_destroys.Add((obj, Time.time + delay));
        }

        internal static void DestroyTree(GameObject go)
        {
            bool was = go.activeInHierarchy;
            go.m_destroyed = true;
            if (was) ActivationChanged(go, false);
            MarkDestroyed(go);
            var p = go.transform.m_parent;
            if (p != null) p.m_children.Remove(go.transform);
            go.transform.m_parent = null;
        }

        static void MarkDestroyed(GameObject go)
        {
            foreach (var child in go.transform.m_children.ToArray()) MarkDestroyed(child.gameObject);
            foreach (var c in go.m_components.ToArray())
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.m_awoken) Magic(mb, "OnDestroy");
                    mb.m_invokes.Clear();
                    foreach (var co in mb.m_coroutines.ToArray()) co.Stop();
                }
                c.m_destroyed = true;
            }
            go.m_destroyed = true;
            GameObject.s_all.Remove(go);
        }

        internal static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                if (mb.m_awoken && mb.m_enabled && c.gameObject.activeInHierarchy) Magic(mb, "OnDisable");
                if (mb.m_awoken) Magic(mb, "OnDestroy");
                mb.m_invokes.Clear();
                foreach (var co in mb.m_coroutines.ToArray()) co.Stop();
            }
            c.m_destroyed = true;
            c.gameObject.m_components.Remove(c);
        }

        // Application.Quit: every behaviour hears OnApplicationQuit, and the loop ends.
        internal static void Quit()
        {
            if (QuitRequested) return;
            QuitRequested = true;
            ForEachBehaviour(mb => Magic(mb, "OnApplicationQuit"));
        }
    }
}
