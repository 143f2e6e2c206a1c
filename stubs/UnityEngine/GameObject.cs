// Stand-in for Unity's GameObject and Component: a real hierarchy of objects holding components, with activation and lookups.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_all = new List<GameObject>();
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_active = true;
        internal bool m_dontDestroy;
        internal bool m_asset;
        Transform m_transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (var t in components) AddComponent(t);
        }
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            m_asset = asset;
            if (!asset) s_all.Add(this);
            m_transform = new Transform();
            Attach(m_transform);
        }

        public Transform transform { get { return m_transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any integer is accepted as a layer in this stub, while Unity logs an error for a layer
        /// outside 0 to 31.
        /// </summary>
        public int layer { get; set; }
        public string tag { get; set; } = "Untagged";
        public bool isStatic { get; set; }
        /// <summary>
        /// This stub always returns a default Scene value, while Unity returns the scene that the
        /// object belongs to.
        /// </summary>
        public SceneManagement.Scene scene { get { return default(SceneManagement.Scene); } }
        public bool activeSelf { get { return m_active; } }
        public bool activeInHierarchy
        {
            get
            {
                if (m_destroyed || !m_active) return false;
                Transform p = m_transform.parent;
                return p == null ? !m_asset : p.gameObject.activeInHierarchy;
            }
        }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
        /// <summary>
        /// This stub only compares strings, so a tag that was never defined simply gives false,
        /// while Unity reports an error for an undefined tag.
        /// </summary>
        public bool CompareTag(string tag) { return this.tag == tag; }

        public void SetActive(bool value)
        {
            if (m_active == value || m_destroyed) return;
            bool was = activeInHierarchy;
            m_active = value;
            bool now = activeInHierarchy;
            if (was != now) Headless.Host.ActivationChanged(this, now);
        }

        void Attach(Component c)
        {
            c.m_gameObject = this;
            m_components.Add(c);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return m_transform;
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (t != null && GetComponent(t) == null) AddComponent(t);
            var c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            Headless.Host.ComponentAdded(c);
            return c;
        }
        internal Component AddComponentQuiet(Type componentType)
        {
            if (componentType == typeof(Transform)) return m_transform;
            var c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (var c in m_components) if (type.IsInstanceOfType(c) && IsAlive(c)) return c;
            return null;
        }
        public Component GetComponent(string type)
        {
            foreach (var c in m_components) if (c.GetType().Name == type && IsAlive(c)) return c;
            return null;
        }
        public T[] GetComponents<T>() { return Array.ConvertAll(GetComponents(typeof(T)), c => (T)(object)c); }
        public Component[] GetComponents(Type type)
        {
            var list = new List<Component>();
            foreach (var c in m_components) if (type.IsInstanceOfType(c) && IsAlive(c)) list.Add(c);
            return list.ToArray();
        }
        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            results.AddRange(GetComponents<T>());
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            var all = GetComponentsInChildren(type, includeInactive);
            return all.Length > 0 ? all[0] : null;
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            results.AddRange(GetComponentsInChildren<T>(includeInactive));
        }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            Collect(this, type, includeInactive, list);
            return list.ToArray();
        }
        static void Collect(GameObject go, Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !go.m_active) return;
            list.AddRange(go.GetComponents(type));
            foreach (var child in go.m_transform.m_children) Collect(child.gameObject, type, includeInactive, list);
        }

        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
        /// <summary>
        /// The includeInactive argument is ignored in this stub. The search below climbs every
        /// parent without checking whether it is active, while Unity's default GetComponentInParent
        /// returns only components on active GameObjects.
        /// </summary>
        public T GetComponentInParent<T>(bool includeInactive) { return GetComponentInParent<T>(); }
        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_transform; t != null; t = t.parent)
            {
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            var list = new List<T>();
            for (Transform t = m_transform; t != null; t = t.parent)
                if (includeInactive || t.gameObject.m_active) list.AddRange(t.gameObject.GetComponents<T>());
            return list.ToArray();
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Headless.Host.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool any = false;
            for (Transform t = m_transform; t != null; t = t.parent) any |= Headless.Host.Send(t.gameObject, methodName, value);
            if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessageUpwards " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            if (!Broadcast(this, methodName, parameter) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }
        static bool Broadcast(GameObject go, string methodName, object parameter)
        {
            bool any = Headless.Host.Send(go, methodName, parameter);
            foreach (var child in go.m_transform.m_children.ToArray()) any |= Broadcast(child.gameObject, methodName, parameter);
            return any;
        }

        public static GameObject Find(string name)
        {
            foreach (var go in s_all.ToArray())
            {
                if (go.m_transform.parent != null || !go.activeInHierarchy) continue;
                if (name.StartsWith("/")) { if (go.name == name.Substring(1)) return go; continue; }
                int slash = name.IndexOf('/');
                if (slash < 0)
                {
                    var found = FindByName(go.m_transform, name);
                    if (found != null) return found.gameObject;
                }
                else if (go.name == name.Substring(0, slash))
                {
                    var t = go.m_transform.Find(name.Substring(slash + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
            }
            return null;
        }
        static Transform FindByName(Transform t, string name)
        {
            if (t.name == name && t.gameObject.activeInHierarchy) return t;
            foreach (var c in t.m_children)
            {
                var f = FindByName(c, name);
                if (f != null) return f;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            var all = FindGameObjectsWithTag(tag);
            return all.Length > 0 ? all[0] : null;
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An undefined tag gives an empty array in this stub, while Unity throws an exception
            // for it.
            return s_all.FindAll(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }
        /// <summary>
        /// This stub builds a bare object named after the primitive, holding only its Transform,
        /// while Unity also adds a mesh filter, a mesh renderer and a matching collider.
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type) { return new GameObject(type.ToString()); }

        // A deep copy of this tree: GameObjects and components, all recorded in map (original -> copy).
        internal GameObject CloneTree(Dictionary<object, object> map)
        {
            var go = new GameObject(name, false);
            go.m_active = m_active;
            go.layer = layer;
            go.tag = tag;
            map[this] = go;
            map[m_transform] = go.m_transform;
            go.m_transform.CopyLocal(m_transform);
            foreach (var c in m_components)
            {
                if (c is Transform || !IsAlive(c)) continue;
                map[c] = go.AddComponentQuiet(c.GetType());
            }
            foreach (var child in m_transform.m_children)
            {
                var cc = child.gameObject.CloneTree(map);
                cc.m_transform.m_parent = go.m_transform;
                go.m_transform.m_children.Add(cc.m_transform);
            }
            return go;
        }

        // Runs Awake/OnEnable for the components of a tree that just came into the scene.
        internal void AwakeTree()
        {
            if (activeInHierarchy) Headless.Host.ActivationChanged(this, true);
        }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            Headless.Host.DestroyTree(this);
        }
    }

    public class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject { get { return m_gameObject; } }
        public Transform transform { get { return m_gameObject?.transform; } }
        public override string name { get { return m_gameObject?.name; } set { m_gameObject.name = value; } }
        public string tag { get { return m_gameObject.tag; } set { m_gameObject.tag = value; } }
        public bool CompareTag(string tag) { return m_gameObject.tag == tag; }

        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return m_gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return m_gameObject.GetComponents<T>(); }
        public Component[] GetComponents(Type type) { return m_gameObject.GetComponents(type); }
        public void GetComponents<T>(List<T> results) { m_gameObject.GetComponents(results); }
        public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentInChildren<T>(includeInactive); }
        public Component GetComponentInChildren(Type t) { return m_gameObject.GetComponentInChildren(t); }
        public Component GetComponentInChildren(Type t, bool includeInactive) { return m_gameObject.GetComponentInChildren(t, includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { m_gameObject.GetComponentsInChildren(includeInactive, result); }
        public void GetComponentsInChildren<T>(List<T> result) { m_gameObject.GetComponentsInChildren(result); }
        public Component[] GetComponentsInChildren(Type t) { return m_gameObject.GetComponentsInChildren(t); }
        public Component[] GetComponentsInChildren(Type t, bool includeInactive) { return m_gameObject.GetComponentsInChildren(t, includeInactive); }
        public T GetComponentInParent<T>() { return m_gameObject.GetComponentInParent<T>(); }
        public Component GetComponentInParent(Type t) { return m_gameObject.GetComponentInParent(t); }
        public T[] GetComponentsInParent<T>() { return m_gameObject.GetComponentsInParent<T>(); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { return m_gameObject.GetComponentsInParent<T>(includeInactive); }

        public void SendMessage(string methodName) { m_gameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { m_gameObject.SendMessage(methodName, value); }
        public void SendMessage(string methodName, SendMessageOptions options) { m_gameObject.SendMessage(methodName, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { m_gameObject.SendMessage(methodName, value, options); }
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { m_gameObject.SendMessageUpwards(methodName, value, options); }
        public void BroadcastMessage(string methodName) { m_gameObject.BroadcastMessage(methodName); }
        public void BroadcastMessage(string methodName, object parameter) { m_gameObject.BroadcastMessage(methodName, parameter); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { m_gameObject.BroadcastMessage(methodName, options); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { m_gameObject.BroadcastMessage(methodName, parameter, options); }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            if (this is Transform) { m_gameObject.DestroyNow(); return; }
            Headless.Host.DestroyComponent(this);
        }
    }

    public class Behaviour : Component
    {
        internal bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                Headless.Host.EnabledChanged(this, value);
            }
        }
        public bool isActiveAndEnabled { get { return m_enabled && gameObject != null && gameObject.activeInHierarchy; } }
    }

    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
}
