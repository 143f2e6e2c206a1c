// Stand-in for Unity's JsonUtility, with Unity's rules: public and [SerializeField] fields, enums as numbers, no properties or dictionaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint) { return obj == null ? "" : Headless.Json.ToText(obj, prettyPrint); }
        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }
        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            return Headless.Json.FromText(json, type);
        }
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json)) return;
            if (objectToOverwrite == null) throw new ArgumentNullException(nameof(objectToOverwrite));
            using (var doc = JsonDocument.Parse(json, Headless.Json.Options))
                Headless.Json.Fill(objectToOverwrite, doc.RootElement);
        }
    }
}

namespace UnityEngine.Headless
{
    internal static class Json
    {
        internal static readonly JsonDocumentOptions Options = new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip };

        // The fields Unity serializes: public or [SerializeField], not static, const, readonly or [NonSerialized].
        internal static IEnumerable<FieldInfo> Fields(Type type) { return Fields(type, false); }

        // With objects, also the references to Unity objects that Instantiate copies (JsonUtility skips those).
        internal static IEnumerable<FieldInfo> Fields(Type type, bool objects)
        {
            var chain = new List<Type>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType) chain.Insert(0, t);
            foreach (var t in chain)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized) continue;
                    // The engine's own components keep their state in auto-properties, as Unity's keep it in serialized fields.
                    bool engine = objects && t.Assembly == typeof(Object).Assembly && f.Name.EndsWith("k__BackingField");
                    if (!f.IsPublic && !engine && !f.IsDefined(typeof(SerializeField), true)) continue;
                    if (!Serializable(f.FieldType, objects)) continue;
                    yield return f;
                }
        }

        static bool Serializable(Type t, bool objects)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType(), objects);
            if (t.IsGenericType) return t.GetGenericTypeDefinition() == typeof(List<>) && Serializable(t.GetGenericArguments()[0], objects);
            if (typeof(Object).IsAssignableFrom(t)) return objects;
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            return t.IsSerializable || (t.IsValueType && t.Namespace == "UnityEngine");
        }

        internal static object FromText(string json, Type type)
        {
            using (var doc = JsonDocument.Parse(json, Options))
                return Read(doc.RootElement, type, null);
        }

        internal static void Fill(object obj, JsonElement e)
        {
            if (e.ValueKind != JsonValueKind.Object) throw new ArgumentException("JSON must represent an object type.");
            foreach (var f in Fields(obj.GetType()))
                if (e.TryGetProperty(f.Name, out var v)) f.SetValue(obj, Read(v, f.FieldType, f.GetValue(obj)));
        }

        static object Read(JsonElement e, Type type, object existing)
        {
            if (type == typeof(string)) return e.ValueKind == JsonValueKind.String ? e.GetString() : e.ValueKind == JsonValueKind.Null ? null : e.GetRawText();
            if (type == typeof(bool)) return e.ValueKind == JsonValueKind.True || (e.ValueKind == JsonValueKind.Number && e.GetDouble() != 0);
            if (type.IsEnum) return Enum.ToObject(type, e.ValueKind == JsonValueKind.String ? long.Parse(e.GetString()) : (long)e.GetDouble());
            if (type.IsPrimitive)
            {
                if (type == typeof(char)) return e.ValueKind == JsonValueKind.String && e.GetString().Length > 0 ? e.GetString()[0] : (char)e.GetInt32();
                string raw = e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
                if (type == typeof(float) || type == typeof(double)) return Convert.ChangeType(double.Parse(raw, CultureInfo.InvariantCulture), type);
                return Convert.ChangeType(decimal.Parse(raw, NumberStyles.Float, CultureInfo.InvariantCulture), type);
            }
            if (type.IsArray || type.IsGenericType)
            {
                Type et = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var items = new List<object>();
                if (e.ValueKind == JsonValueKind.Array)
                    foreach (var item in e.EnumerateArray()) items.Add(Read(item, et, null));
                if (type.IsArray)
                {
                    var a = Array.CreateInstance(et, items.Count);
                    for (int i = 0; i < items.Count; i++) a.SetValue(items[i], i);
                    return a;
                }
                var list = (IList)Activator.CreateInstance(type);
                foreach (var item in items) list.Add(item);
                return list;
            }
            if (e.ValueKind != JsonValueKind.Object) return existing ?? Activator.CreateInstance(type, true);
            object obj = existing ?? Activator.CreateInstance(type, true);
            Fill(obj, e);
            return obj;
        }

        internal static string ToText(object obj, bool pretty)
        {
            var ms = new MemoryStream();
            using (var w = new Utf8JsonWriter(ms, new JsonWriterOptions { Indented = pretty, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                Write(w, obj, obj.GetType());
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        static void Write(Utf8JsonWriter w, object v, Type type)
        {
            if (type == typeof(string)) { w.WriteStringValue((string)v ?? ""); return; }
            if (type == typeof(bool)) { w.WriteBooleanValue((bool)v); return; }
            if (type.IsEnum) { w.WriteNumberValue(Convert.ToInt64(v)); return; }
            if (type == typeof(float)) { w.WriteRawValue(((float)v).ToString("R", CultureInfo.InvariantCulture)); return; }
            if (type == typeof(double)) { w.WriteRawValue(((double)v).ToString("R", CultureInfo.InvariantCulture)); return; }
            if (type == typeof(char)) { w.WriteNumberValue((int)(char)v); return; }
            if (type.IsPrimitive) { w.WriteRawValue(Convert.ToString(v, CultureInfo.InvariantCulture)); return; }
            if (type.IsArray || type.IsGenericType)
            {
                Type et = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                w.WriteStartArray();
                if (v != null) foreach (var item in (IEnumerable)v) Write(w, item, et);
                w.WriteEndArray();
                return;
            }
            w.WriteStartObject();
            if (v == null) v = Activator.CreateInstance(type, true);
            foreach (var f in Fields(v.GetType()))
            {
                w.WritePropertyName(f.Name);
                Write(w, f.GetValue(v), f.FieldType);
            }
            w.WriteEndObject();
        }
    }
}
