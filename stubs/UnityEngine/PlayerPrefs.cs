// Stand-in for Unity's PlayerPrefs: keys and values kept in a JSON file under persistentDataPath.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_values = new Dictionary<string, string>();

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        internal static void Load()
        {
            s_values = File.Exists(FilePath)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                : new Dictionary<string, string>();
        }

        public static void Save()
        {
            if (Application.persistentDataPath.Length > 0) File.WriteAllText(FilePath, JsonSerializer.Serialize(s_values));
        }

        /// <summary>
        /// Each Set writes the whole file straight away. Unity keeps changes in memory until Save
        /// is called or the player quits.
        /// </summary>
        static void Set(string key, string value) { s_values[key] = value; Save(); }
        static string Get(string key, char kind)
        {
            return s_values.TryGetValue(key, out var v) && v.Length > 0 && v[0] == kind ? v.Substring(1) : null;
        }

        public static void SetInt(string key, int value) { Set(key, "i" + value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, "f" + value.ToString("R", CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "s" + value); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { var v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { var v = Get(key, 'f'); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, 's') ?? defaultValue; }
        public static bool HasKey(string key) { return s_values.ContainsKey(key); }
        public static void DeleteKey(string key) { if (s_values.Remove(key)) Save(); }
        public static void DeleteAll() { s_values.Clear(); Save(); }
    }
}
