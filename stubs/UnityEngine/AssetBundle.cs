// Stand-in for Unity's AssetBundle: a bundle file is a zip of asset files named by their project path, read as Resources reads its files.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_loaded = new List<AssetBundle>();
        readonly Dictionary<string, byte[]> m_files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_assets = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            var ab = new AssetBundle { name = Path.GetFileName(path) };
            try
            {
                using (var zip = new ZipArchive(File.OpenRead(path), ZipArchiveMode.Read))
                    foreach (var entry in zip.Entries)
                    {
                        var ms = new MemoryStream();
                        using (var s = entry.Open()) s.CopyTo(ms);
                        ab.m_files[entry.FullName] = ms.ToArray();
                    }
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Failed to read data for the AssetBundle '" + ab.name + "'.");
                return null;
            }
            s_loaded.Add(ab);
            return ab;
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) }; }

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (var ab in s_loaded.ToArray()) ab.Unload(unloadAllObjects);
        }

        public bool Contains(string name) { return m_files.ContainsKey(name); }

        public string[] GetAllAssetNames()
        {
            var names = new List<string>();
            foreach (var key in m_files.Keys) names.Add(key.ToLowerInvariant());
            return names.ToArray();
        }

        // An asset is made from its file on first load, as Resources makes it: a view, a text asset, or blank art.
        public Object LoadAsset(string name)
        {
            if (m_assets.TryGetValue(name, out var cached)) return cached;
            if (!m_files.TryGetValue(name, out var bytes)) return null;
            Type t = Resources.AssetType(name);
            Object o;
            if (t == typeof(GameObject)) o = Headless.ViewLoader.Parse(Encoding.UTF8.GetString(bytes).Split('\n'), name);
            else if (t == typeof(TextAsset)) o = new TextAsset(bytes);
            else o = Resources.Placeholder(t, name);
            o.name = Path.GetFileNameWithoutExtension(name);
            return m_assets[name] = o;
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return new AssetBundleRequest { asset = LoadAsset(name) }; }

        public void Unload(bool unloadAllLoadedObjects)
        {
            m_files.Clear();
            m_assets.Clear();
            s_loaded.Remove(this);
        }
    }
}
