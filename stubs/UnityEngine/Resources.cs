// Stand-in for Unity's Resources: loads src/Resources by path without extension, any case; views, text, and blank art.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        internal static string s_root = "";
        static Dictionary<string, List<string>> s_index;
        static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();

        static Dictionary<string, List<string>> Index()
        {
            if (s_index != null) return s_index;
            s_index = new Dictionary<string, List<string>>();
            if (!Directory.Exists(s_root)) return s_index;
            foreach (var file in Directory.GetFiles(s_root, "*", SearchOption.AllDirectories))
            {
                if (file.EndsWith(".meta")) continue;
                string rel = Path.GetRelativePath(s_root, file).Replace('\\', '/');
                int dot = rel.LastIndexOf('.');
                if (dot > rel.LastIndexOf('/')) rel = rel.Substring(0, dot);
                rel = rel.ToLowerInvariant();
                if (!s_index.TryGetValue(rel, out var list)) s_index[rel] = list = new List<string>();
                if (file.EndsWith(".prefab")) list.Insert(0, file); else list.Add(file);
            }
            return s_index;
        }

        internal static Type AssetType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".prefab": return typeof(GameObject);
                case ".png": case ".jpg": case ".jpeg": case ".tga": case ".psd": case ".bmp": case ".gif": return typeof(Texture2D);
                case ".mp3": case ".wav": case ".ogg": return typeof(AudioClip);
                case ".mat": return typeof(Material);
                case ".ttf": case ".otf": case ".fontsettings": return typeof(Font);
                case ".shader": return typeof(Shader);
                default: return typeof(TextAsset);
            }
        }

        static bool IsArt(Type t)
        {
            return typeof(Texture).IsAssignableFrom(t) || t == typeof(Sprite) || t == typeof(AudioClip) || t == typeof(Material) || t == typeof(Font) || t == typeof(Shader);
        }

        // A blank stand-in for art the game names but that is not shipped (nothing is drawn or played headless).
        internal static Object Placeholder(Type t, string name)
        {
            Object o;
            if (t == typeof(Sprite)) o = new Sprite();
            else if (typeof(Texture).IsAssignableFrom(t) || t == typeof(Object)) o = new Texture2D(1, 1);
            else if (t == typeof(AudioClip)) o = new AudioClip();
            else if (t == typeof(Material)) o = new Material(Shader.Find("Unlit/Transparent Colored"));
            else if (t == typeof(Font)) o = new Font();
            else o = new Shader();
            o.name = Path.GetFileName(name);
            return o;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = path.Replace('\\', '/').ToLowerInvariant();
            // A missing path gives a blank placeholder for art types, where Unity gives null. So
            // callers never see a missing sprite, texture, clip, material, font or shader.
            if (!Index().TryGetValue(key, out var files))
                return IsArt(systemTypeInstance) ? Placeholder(systemTypeInstance, path) : null;
            foreach (var file in files)
            {
                Type t = AssetType(file);
                if (systemTypeInstance == typeof(Sprite) && t == typeof(Texture2D)) t = typeof(Sprite);
                if (!systemTypeInstance.IsAssignableFrom(t)) continue;
                string cacheKey = file + "|" + t.Name;
                if (s_loaded.TryGetValue(cacheKey, out var cached) && cached) return cached;
                Object o;
                if (t == typeof(GameObject)) o = Headless.ViewLoader.Load(file);
                else if (t == typeof(TextAsset)) o = new TextAsset(File.ReadAllBytes(file));
                else o = Placeholder(t, file);
                o.name = Path.GetFileNameWithoutExtension(file);
                return s_loaded[cacheKey] = o;
            }
            return IsArt(systemTypeInstance) ? Placeholder(systemTypeInstance, path) : null;
        }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object { return Array.ConvertAll(LoadAll(path, typeof(T)), o => (T)o); }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string prefix = path.Replace('\\', '/').ToLowerInvariant().TrimEnd('/') + "/";
            var list = new List<Object>();
            foreach (var key in Index().Keys)
                if (key.StartsWith(prefix) && key.IndexOf('/', prefix.Length) < 0)
                {
                    var o = Load(key, systemTypeInstance);
                    if (o != null) list.Add(o);
                }
            return list.ToArray();
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        /// <summary>
        /// The asset is loaded inside this call, before the request is returned. Unity loads it in
        /// the background.
        /// </summary>
        public static ResourceRequest LoadAsync(string path, Type type) { return new ResourceRequest { asset = Load(path, type) }; }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Every cached asset except prefab views is forgotten, whether in use or not, so later
            // Loads make new objects. Unity unloads only assets that nothing references.
            foreach (var key in new List<string>(s_loaded.Keys))
                if (!(s_loaded[key] is GameObject)) s_loaded.Remove(key);
            return new AsyncOperation();
        }
        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (var pair in new List<KeyValuePair<string, Object>>(s_loaded))
                if (ReferenceEquals(pair.Value, assetToUnload)) s_loaded.Remove(pair.Key);
        }

        internal static void Reset()
        {
            s_index = null;
            s_loaded.Clear();
        }
    }
}
