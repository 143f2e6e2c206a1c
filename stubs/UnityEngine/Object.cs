// Stand-in for Unity's Object: names, instance ids, Instantiate (deep copy), Destroy at the end of the frame, and Unity's null rules.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId;
        int m_id = ++s_nextId;
        internal bool m_destroyed;
        string m_name;

        public virtual string name { get { return m_name; } set { m_name = value; } }
        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return m_id; }
        public override int GetHashCode() { return m_id; }
        public override bool Equals(object other) { return (other is Object o) ? this == o : other == null && !IsAlive(this); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        internal static bool IsAlive(Object o) { return (object)o != null && !o.m_destroyed; }

        public static implicit operator bool(Object exists) { return IsAlive(exists); }
        public static bool operator ==(Object x, Object y)
        {
            bool ax = IsAlive(x), ay = IsAlive(y);
            if (!ax || !ay) return !ax && !ay;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (!IsAlive(obj)) return;
            Headless.Host.DestroyLater(obj, t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// allowDestroyingAssets is ignored, so every live object is destroyed at once. Unity
        /// refuses to destroy assets unless it is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (IsAlive(obj)) obj.DestroyNow();
        }
        public static void DestroyObject(Object obj) { Destroy(obj); }
        /// <summary>
        /// Unity applies this only to root GameObjects and warns otherwise. Here the root of the
        /// given object's tree is marked instead, and targets that are neither a GameObject nor a
        /// Component are ignored.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_dontDestroy = true;
        }

        internal virtual void DestroyNow() { m_destroyed = true; }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type)
        {
            foreach (var o in FindObjectsOfType(type)) return o;
            return null;
        }
        public static T[] FindObjectsOfType<T>() where T : Object { return Array.ConvertAll(FindObjectsOfType(typeof(T)), o => (T)o); }
        public static Object[] FindObjectsOfType(Type type)
        {
            var list = new List<Object>();
            foreach (var go in GameObject.s_all.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) list.Add(go);
                foreach (var c in go.m_components) if (type.IsInstanceOfType(c) && IsAlive(c)) list.Add(c);
            }
            return list.ToArray();
        }

        public static Object Instantiate(Object original) { return Clone(original, null, false); }
        public static Object Instantiate(Object original, Transform parent) { return Clone(original, parent, false); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return Clone(original, parent, instantiateInWorldSpace); }
        /// <summary>
        /// Awake runs inside Clone before the pose is set, so it sees the original's position and
        /// rotation. Unity places the copy before Awake runs.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object o = Clone(original, null, false);
            Transform t = o is GameObject g ? g.transform : (o as Component)?.transform;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return o;
        }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            Object o = Clone(original, parent, false);
            Transform t = o is GameObject g ? g.transform : (o as Component)?.transform;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return o;
        }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Instantiate((Object)original, parent, worldPositionStays); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Instantiate((Object)original, position, rotation, parent); }

        static Object Clone(Object original, Transform parent, bool worldStays)
        {
            if (!IsAlive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                // Objects outside a GameObject tree are copied shallowly here, so any arrays,
                // lists or other objects they hold stay shared with the original. Unity copies
                // their serialized data instead.
                var copy = (Object)original.MemberwiseClone();
                copy.m_id = ++s_nextId;
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject go = srcGo.CloneTree(map);
            go.name = srcGo.name + "(Clone)";
            foreach (var pair in new List<KeyValuePair<object, object>>(map))
                if (pair.Key is Component c && !(c is Transform))
                    CopyFields(c, (Component)pair.Value, map);
            go.transform.SetParent(parent, worldStays);
            go.AwakeTree();
            return original is GameObject ? go : (Object)map[original];
        }

        // Copies the serialized fields of a component, as Unity does; references into the copied tree point at the copies.
        static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
        {
            foreach (var f in Headless.Json.Fields(src.GetType(), true))
                f.SetValue(dst, CopyValue(f.GetValue(src), map));
            if (src is Behaviour b) ((Behaviour)dst).m_enabled = b.m_enabled;
        }

        static object CopyValue(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out var m) ? m : v;
            Type t = v.GetType();
            if (t.IsValueType || v is string || v is Delegate) return v;
            if (v is Array a)
            {
                var na = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var src = (System.Collections.IList)v;
                var nl = (System.Collections.IList)Activator.CreateInstance(t);
                foreach (var e in src) nl.Add(CopyValue(e, map));
                return nl;
            }
            if (map.TryGetValue(v, out var done)) return done;
            object copy = Activator.CreateInstance(t, true);
            if (!t.IsValueType) map[v] = copy;
            foreach (var f in Headless.Json.Fields(t, true))
                f.SetValue(copy, CopyValue(f.GetValue(v), map));
            return copy;
        }
    }

    [Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }
}
