/*
 * Wraps one TinyJSON JsonNode so callers can build, parse, query and print JSON through a single
 * object type. Text is parsed into a node by a shared parser under a lock, and text that is blank,
 * yields nothing or fails to parse is kept as a plain string node. Byte data is merged into the
 * current node the same way. Lowercase properties and As methods cast the node directly, while
 * capitalized readers and the Get methods fall back to a default when the kind does not match.
 * Indexers, field readers and Copy wrap existing nodes without duplicating them, and a lazily
 * built key list mirrors a table's keys.
 */
using System;
using System.Collections.Generic;
using TinyJSON;
using UnityEngine;
using XLua;

[Hotfix]
public partial class JsonObject
{
    /// <summary>
    /// Both printers are static and shared by every instance. print takes the lock that matches the
    /// printer it uses, so a compact print and a pretty print can run at the same time, but two
    /// calls never use the same printer at once.
    /// </summary>
    private static TinyJSON.Printer m_printer = new TinyJSON.Printer(); //单例，防止多线程同时调用
    private static TinyJSON.Printer m_pretty_printer = new TinyJSON.Printer(true);//单例，防止多线程同时调用
    /// <summary>
    /// Both MergeFrom and Merge call this one parser, and each holds m_parser_lock while it runs.
    /// </summary>
    private static TinyJSON.Parser m_parser = new TinyJSON.Parser();
    private static System.Object m_printer_lock = new System.Object();
    private static System.Object m_pretty_printer_lock = new System.Object();
    private static System.Object m_parser_lock = new System.Object();

    /// <summary>
    /// This is the wrapped value. Most members call into it without a null check. The kind-based
    /// constructor leaves it unset for any kind its switch does not list.
    /// </summary>
    private JsonNode m_tiny_node;
    /// <summary>
    /// This cached key list is null until keys is first read. SetKeys rebuilds it after Merge
    /// (tables only), after AddField(name, obj) and after Clear.
    /// </summary>
    private BetterList<string> m_keys;

    [Hotfix]
    public JsonObject(JsonNode.Type t)
    {
        // Each listed kind gets an empty default node: false, zero, an empty string, or an empty
        // array or table.
        switch (t)
        {
            case JsonNode.Type.NULL:
                m_tiny_node = JsonNode.NewNull();
                break;
            case JsonNode.Type.BOOL:
                m_tiny_node = JsonNode.NewBool(false);
                break;
            case JsonNode.Type.INT:
                m_tiny_node = JsonNode.NewInt(0);
                break;
            case JsonNode.Type.UINT:
                m_tiny_node = JsonNode.NewUInt(0);
                break;
            case JsonNode.Type.FLOAT:
                m_tiny_node = JsonNode.NewFloat(0);
                break;
            case JsonNode.Type.DOUBLE:
                m_tiny_node = JsonNode.NewDouble(0);
                break;
            case JsonNode.Type.LONG:
                m_tiny_node = JsonNode.NewLong(0);
                break;
            case JsonNode.Type.ULONG:
                m_tiny_node = JsonNode.NewULong(0);
                break;
            case JsonNode.Type.STRING:
                m_tiny_node = JsonNode.NewString(string.Empty);
                break;
            case JsonNode.Type.ARRAY:
                m_tiny_node = JsonNode.NewArray();
                break;
            case JsonNode.Type.TABLE:
                m_tiny_node = JsonNode.NewTable();
                break;
            default:
                break;
        }
    }

    [Hotfix]
    public JsonObject(bool b)
    {
        m_tiny_node = JsonNode.NewBool(b);
    }

    [Hotfix]
    public JsonObject(float f)
    {
        m_tiny_node = JsonNode.NewFloat(f);
    }

    [Hotfix]
    public JsonObject(double d)
    {
        m_tiny_node = JsonNode.NewDouble(d);
    }

    [Hotfix]
    public JsonObject(int i)
    {
        m_tiny_node = JsonNode.NewInt(i);
    }

    [Hotfix]
    public JsonObject(long i)
    {
        m_tiny_node = JsonNode.NewLong(i);
    }

    [Hotfix]
    public JsonObject(string str)
    {
        // This goes through MergeFrom, so text that parses as JSON is stored as the parsed value,
        // not as a string. Null gives a NULL node, and blank or unparseable text gives a string
        // node.
        MergeFrom(str);
    }

    //
    // Sugar
    //

    [Hotfix]
    public JsonObject()
    {
        m_tiny_node = JsonNode.NewNull();
    }

    [Hotfix]
    public JsonObject(JsonNode data)
    {
        // A null argument maps to a NULL node, so the wrapper still holds a node that later calls
        // can dereference.
        if (data == null)
        {
            m_tiny_node = JsonNode.NewNull();
            return;
        }
        m_tiny_node = data;
    }

    [Hotfix]
    public static bool IsValid(JsonObject json)
    {
        // Valid means the wrapper exists and its node kind is not NULL.
        return json != null && json.m_tiny_node.GetKind() != JsonNode.Type.NULL;
    }

    //
    // Properties
    //
    [Hotfix]
    public string str
    {
        get
        {
            // There is no kind check here, unlike in Str. What a non-string node yields depends on
            // JsonNode's conversion.
            return (string)m_tiny_node;
        }
    }

    [Hotfix]
    public string Str()
    {
        // Any node that is not a string, including a number, gives an empty string instead of
        // converting.
        if (m_tiny_node != null && m_tiny_node.IsString())
        {
            return (string)m_tiny_node;
        }
        return string.Empty;
    }

    [Hotfix]
    public int i
    {
        get
        {
            return (int)m_tiny_node;
        }
    }

    [Hotfix]
    public int I()
    {
        // Any numeric kind passes this check and is converted by the int cast. Every other kind
        // gives 0.
        if (m_tiny_node != null && m_tiny_node.IsNumber())
        {
            return (int)m_tiny_node;
        }
        return 0;
    }

    [Hotfix]
    public long l
    {
        get
        {
            return (long)m_tiny_node;
        }
    }

    [Hotfix]
    public long L()
    {
        if (m_tiny_node != null && m_tiny_node.IsNumber())
        {
            return (long)m_tiny_node;
        }
        return 0;
    }

    [Hotfix]
    public float f
    {
        get
        {
            return (float)m_tiny_node;
        }
    }

    [Hotfix]
    public float F()
    {
        if (m_tiny_node != null && m_tiny_node.IsNumber())
        {
            return (float)m_tiny_node;
        }
        return 0;
    }

    [Hotfix]
    public double d
    {
        get
        {
            return (double)m_tiny_node;
        }
    }

    [Hotfix]
    public double D()
    {
        if (m_tiny_node != null && m_tiny_node.IsNumber())
        {
            return (double)m_tiny_node;
        }
        return 0;
    }

    [Hotfix]
    public bool b
    {
        get
        {
            return (bool)m_tiny_node;
        }
    }

    [Hotfix]
    public bool B()
    {
        if (m_tiny_node != null && m_tiny_node.IsBool())
        {
            return (bool)m_tiny_node;
        }
        return false;
    }

    [Hotfix]
    public int count
    {
        get
        {
            return m_tiny_node.Count;
        }
    }

    [Hotfix]
    public int Count()
    {
        return count;
    }

    [Hotfix]
    public JsonObject list_at(int index)
    {
        return GetListAt(index);
    }

    [Hotfix]
    public BetterList<string> keys
    {
        get
        {
            // The list is built on first read. Later reads return the same cached list until
            // SetKeys runs again.
            if (m_keys == null)
            {
                SetKeys();
            }

            return m_keys;
        }
    }

    /// <summary>
    /// 从table中返回第index个元素的key
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    [Hotfix]
    public string keys_at(int index)
    {
        // This walks the table in dictionary enumeration order. tmp is compared before it is
        // incremented, so index 0 names the first enumerated key. An index that is negative, at or
        // past the count, or used on a non-table gives an empty string. For example, with three
        // keys, index 2 gives the third key and index 5 gives "".
        string key = string.Empty;
        if (m_tiny_node.GetKind() == JsonNode.Type.TABLE)
        {
            int tmp = 0;
            Dictionary<string, JsonNode> iter = (Dictionary<string, JsonNode>)m_tiny_node;
            foreach (var i in iter)
            {
                if (tmp++ == index)
                {
                    key = i.Key;
                    break;
                }
            }
        }

        return key;
    }

    [Hotfix]
    public bool Merge(byte[] incre_data)
    {
        // Null or empty input returns false and leaves the node untouched.
        if (incre_data == null || incre_data.Length == 0)
        {
            return false;
        }
        try
        {
            lock (m_parser_lock)
            {
                // LoadBinary receives the current node, and its result replaces m_tiny_node.
                m_tiny_node = m_parser.LoadBinary(incre_data, m_tiny_node);
            }
            // The key cache is refreshed only when the merged result is a table.
            if(m_tiny_node.GetKind() == JsonNode.Type.TABLE)
            {
                SetKeys();
            }
        }
        catch
        {
            // If LoadBinary throws, the assignment above never happens, so m_tiny_node keeps its
            // previous value.
            UnityEngine.Debug.LogError("JSON FORMAT ERROR2!");
            return false;
        }

        return true;
    }

    [Hotfix]
    public void MergeFrom(string str)
    {
        // This replaces the node outright rather than combining it with the old one.
        if (str == null)
        {
            m_tiny_node = JsonNode.NewNull();
            return;
        }
        // Whitespace-only text skips the parser. For example, "  " is stored as the string "  ".
        if (str.Trim() == string.Empty)
        {
            m_tiny_node = JsonNode.NewString(str);
            return;
        }

        try
        {
            lock (m_parser_lock)
            {
                m_tiny_node = m_parser.Load(str);
            }
            // A null parse result keeps the original text as a string node.
            if (m_tiny_node == null)
            {
                m_tiny_node = JsonNode.NewString(str);
            }
        }
        catch
        {
            try
            {
                // A parse exception also falls back to storing the raw text as a string. The inner
                // catch only logs if even that step fails.
                m_tiny_node = JsonNode.NewString(str);
                Debug.LogError("JSON FORMAT ERROR2!");
            }
            catch
            {
                Debug.LogError("JSON FORMAT ERROR3!");
            }
        }
    }

    /// <summary>
    /// This never parses, so "{}" stays the two-character string. Null gives a NULL object.
    /// </summary>
    [Hotfix]
    public static JsonObject StringJson(string str)
    {
        if (str == null)
        {
            return new JsonObject();
        }
        JsonObject obj = new JsonObject();
        obj.m_tiny_node = JsonNode.NewString(str);
        return obj;
    }

    //
    // Array operations
    //

    /// <summary>
    /// 取数组的下标 可以进行 jo[0] 这样的操作 本质上就是数字下标的 GetIndex 操作
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    [Hotfix]
    public JsonObject this[int index]
    {
        get
        {
            JsonObject t;
            // Any exception from GetListAt, such as an out-of-range array index, becomes null.
            // Kinds other than array and table also give null.
            try
            {
                t = GetListAt(index);
            }
            catch
            {
                t = null;
            }
            return t;
        }
    }

    [Hotfix]
    public JsonObject GetIndex(int index)
    {
        return this[index];
    }

    //
    // Object operations
    //
    /// <summary>
    /// 取对象的下标 可以进行 jo["1"] 这样的操作 本质上就是 GetField 操作
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    [Hotfix]
    public JsonObject this[string index]
    {
        get
        {
            JsonObject t = null;
            // The result is non-null only for a table whose lookup yields a non-NULL node. A field
            // that holds JSON null therefore reads the same as a missing one.
            if (m_tiny_node.GetKind() == JsonNode.Type.TABLE)
            {
                JsonNode n = m_tiny_node[index];
                if (n.GetKind() != TinyJSON.JsonNode.Type.NULL)
                {
                    t = new JsonObject(m_tiny_node[index]);
                }
            }
            return t;
        }
    }

    /// <summary>
    /// 重载，让 JsonObject 变成可被 concat 的接口
    /// </summary>
    /// <returns></returns>
    [Hotfix]
    public override string ToString()
    {
        // String concatenation gets the compact form.
        return print(false);
    }

    [Hotfix]
    public string ToString(bool pretty)
    {
        return print(pretty);
    }

    [Hotfix]
    public string print(bool pretty = false)
    {
        // A null node prints as an empty string. Pretty and compact output go through separate
        // printers and locks.
        if (m_tiny_node != null)
        {
            if (pretty)
            {
                lock (m_pretty_printer_lock)
                {
                    return m_pretty_printer.String(m_tiny_node);
                }
            }
            lock (m_printer_lock)
            {
                return m_printer.String(m_tiny_node);
            }
        }
        return string.Empty;
    }

    [Hotfix]
    public void AddField(bool val)
    {
        Add(new JsonObject(val));
    }

    [Hotfix]
    public void AddField(long val)
    {
        Add(new JsonObject(val));
    }

    [Hotfix]
    public void AddField(double val)
    {
        Add(new JsonObject(val));
    }

    [Hotfix]
    public void AddField(float val)
    {
        // The float is widened to double, so the array gains a DOUBLE node. AddField(name, float)
        // keeps a FLOAT node instead.
        AddField((double)val);
    }

    [Hotfix]
    public void AddField(int val)
    {
        Add(new JsonObject(val));
    }

    [Hotfix]
    public void AddField(string val)
    {
        // The value is parsed through JsonObject(string), so JSON-looking text is added as the
        // parsed value. Use StringJson to add it as text.
        Add(new JsonObject(val));
    }

    [Hotfix]
    public void AddField(JsonObject val)
    {
        Add(val);
    }

    /// <summary>
    /// 用于向array中添加元素
    /// </summary>
    /// <param name="obj"></param>
    [Hotfix]
    public void Add(JsonObject obj)
    {
        if (obj != null)
        {
            // This appends by writing at index Count. For example, an array with two elements
            // receives the value at index 2. It stores obj's own node, and any non-array target
            // only logs.
            if (m_tiny_node.GetKind() == JsonNode.Type.ARRAY)
            {
                m_tiny_node[m_tiny_node.Count] = obj.m_tiny_node;
            }
            else
            {
                Debug.LogError("tried to add an object to a non-array JSONObject1.");
                return;
            }
        }
        else
        {
            Debug.LogError("ERROR! OBJ IS NULL,DO NOT TRY TO ADD A NULL VALUE.");
        }
    }

    [Hotfix]
    public void AddField(string name, bool val)
    {
        AddField(name, new JsonObject(val));
    }

    [Hotfix]
    public void AddField(string name, long val)
    {
        AddField(name, new JsonObject(val));
    }

    [Hotfix]
    public void AddField(string name, double val)
    {
        AddField(name, new JsonObject(val));
    }

    [Hotfix]
    public void AddField(string name, float val)
    {
        AddField(name, new JsonObject(val));
    }

    [Hotfix]
    public void AddField(string name, int val)
    {
        AddField(name, new JsonObject(val));
    }

    [Hotfix]
    public void AddField(string name, string val)
    {
        // As with the array overload, val is parsed rather than stored as literal text.
        AddField(name, new JsonObject(val));
    }

    [Hotfix]
    public void AddField(string name, JsonObject obj)
    {
        if (obj != null)
        {
            // A non-table target logs a warning and stays unchanged. Assigning by name replaces
            // any existing value under that name, and then the whole key list is rebuilt.
            if (!IsTable())
            {
                Debug.LogWarning("tried to add a field to a non-object JSONObject1.");
                return;
            }
            m_tiny_node[name] = obj.m_tiny_node;
            SetKeys();
        }
        else
        {
            Debug.LogError("ERROR! OBJ IS NULL,DO NOT TRY TO ADD A NULL VALUE.");
        }
    }

    [Hotfix]
    public void SetField(int index, JsonObject obj)
    {
        if (obj != null)
        {
            if (!IsArray())
            {
                Debug.LogWarning("tried to add a field to a non-ARRAY JSONObject1.");
                return;
            }
            // This writes the node at the given position. Positions outside the array are handled
            // by JsonNode's indexer.
            m_tiny_node[index] = obj.m_tiny_node;
        }
        else
        {
            Debug.LogError("ERROR! OBJ IS NULL,DO NOT TRY TO ADD A NULL VALUE.");
        }
    }

    [Hotfix]
    public void SetField(string name, JsonObject obj)
    {
        // This is the same as AddField(name, obj), so it inserts the field if missing and
        // overwrites it if present.
        AddField(name, obj);
    }

    [Hotfix]
    public JsonObject GetField(string name)
    {
        return this[name];
    }

    [Hotfix]
    public bool HasField(string name)
    {
        // ContainsKey is true even for a key holding JSON null, whereas GetField returns null for
        // that key.
        if (m_tiny_node != null && IsTable() && name != null)
        {
            return ((Dictionary<string, JsonNode>)m_tiny_node).ContainsKey(name);
        }
        return false;
    }

    [Hotfix]
    public void Clear()
    {
        // The key list is rebuilt afterwards so the cache matches the cleared node.
        m_tiny_node.Clear();
        SetKeys();
    }

    [Hotfix]
    public JsonObject Copy()
    {
        if (m_tiny_node == null)
        {
            return null;
        }
        // This wraps the same node rather than duplicating the tree, so a change made through
        // either object shows in both.
        JsonObject obj = new JsonObject(m_tiny_node);
        return obj;
    }

    [Hotfix]
    private JsonObject GetListAt(int index)
    {
        JsonObject obj = null;
        // Arrays are indexed directly. Tables are indexed by enumeration position, in the same
        // order keys_at uses, so for an unchanged table keys_at(i) names the value list_at(i)
        // returns. Other kinds return null.
        if (m_tiny_node.GetKind() == JsonNode.Type.ARRAY)
        {
            obj = new JsonObject(m_tiny_node[index]);
        }

        if (m_tiny_node.GetKind() == JsonNode.Type.TABLE)
        {
            int tmp = 0;
            Dictionary<string, JsonNode> iter = (Dictionary<string, JsonNode>)m_tiny_node;
            foreach (var i in iter)
            {
                if (tmp == index)
                {
                    obj = new JsonObject(i.Value);
                    break;
                }
                tmp++;
            }
        }
        return obj;
    }

    [Hotfix]
    private void SetKeys()
    {
        // The existing list is cleared and reused, so callers holding the keys list see the
        // refreshed contents.
        if (m_keys == null)
        {
            m_keys = new BetterList<string>();
        }
        else
        {
            m_keys.Clear();
        }

        // A non-table node leaves the list empty.
        if (m_tiny_node.GetKind() == JsonNode.Type.TABLE)
        {
            var iter = ((Dictionary<string, JsonNode>)m_tiny_node).GetEnumerator();
            while (iter.MoveNext())
            {
                m_keys.Add(iter.Current.Key);
            }
        }
    }

    //
    // Various
    //
    [Hotfix]
    public bool IsNull()
    {
        return m_tiny_node.IsNull();
    }

    [Hotfix]
    public bool IsBool()
    {
        return m_tiny_node.IsBool();
    }

    [Hotfix]
    public bool IsInt()
    {
        return m_tiny_node.IsInt();
    }

    [Hotfix]
    public virtual bool IsLong()
    {
        return m_tiny_node.IsLong();
    }

    [Hotfix]
    public bool IsULong()
    {
        return m_tiny_node.IsULong();
    }

    [Hotfix]
    public bool IsUInt()
    {
        return m_tiny_node.IsUInt();
    }

    [Hotfix]
    public bool IsNumber()
    {
        return m_tiny_node.IsNumber();
    }

    [Hotfix]
    public virtual bool IsString()
    {
        return m_tiny_node.IsString();
    }

    [Hotfix]
    public bool IsArray()
    {
        return m_tiny_node.IsArray();
    }

    [Hotfix]
    public bool IsTable()
    {
        return m_tiny_node.IsTable();
    }

    //
    // Conversions Enahnced
    //
    [Hotfix]
    public bool AsBool()
    {
        return (bool)m_tiny_node;
    }

    [Hotfix]
    public int AsInt()
    {
        return (int)m_tiny_node;
    }

    [Hotfix]
    public long AsLong()
    {
        return (long)m_tiny_node;
    }

    [Hotfix]
    public ulong AsULong()
    {
        return (ulong)m_tiny_node;
    }

    [Hotfix]
    public uint AsUInt()
    {
        return (uint)m_tiny_node;
    }

    [Hotfix]
    public float AsFloat()
    {
        // This goes through double before narrowing, whereas the f property casts straight to
        // float.
        return (float)(double)m_tiny_node;
    }

    [Hotfix]
    public double AsDouble()
    {
        return (double)m_tiny_node;
    }

    [Hotfix]
    public string AsString()
    {
        string str;
        str = (string)m_tiny_node;
        return str;
    }

    [Hotfix]
    public List<JsonNode> AsArray()
    {
        return (List<JsonNode>)m_tiny_node;
    }

    [Hotfix]
    public Dictionary<string, JsonNode> AsTable()
    {
        return (Dictionary<string, JsonNode>)m_tiny_node;
    }

    [Hotfix]
    public string GetString(string key, string defaultValue = "")
    {
        if (!IsTable())
        {
            return defaultValue;
        }

        // A missing key, a JSON null value or a non-table node returns defaultValue. For example,
        // GetString("a", "x") on {"a":null} gives "x". A present value of another kind goes
        // through the unchecked str cast.
        return HasField(key) && this[key] != null ? this[key].str : defaultValue;
    }

    [Hotfix]
    public int GetInt(string key, int defaultValue = 0)
    {
        if (!IsTable())
        {
            return defaultValue;
        }
        // For example, GetInt("n", 5) on {"n":null} returns 5, and on {"n":3} returns 3.
        return HasField(key) && this[key] != null ? this[key].i : defaultValue;
    }

    [Hotfix]
    public long GetLong(string key, long defaultValue = 0)
    {
        if (!IsTable())
        {
            return defaultValue;
        }
        return HasField(key) && this[key] != null ? this[key].l : defaultValue;
    }

    [Hotfix]
    public float GetFloat(string key, float defaultValue = 0f)
    {
        if (!IsTable())
        {
            return defaultValue;
        }
        return HasField(key) && this[key] != null ? this[key].f : defaultValue;
    }

    [Hotfix]
    public double GetDouble(string key, double defaultValue = 0d)
    {
        if (!IsTable())
        {
            return defaultValue;
        }
        return HasField(key) && this[key] != null ? this[key].d : defaultValue;
    }

    [Hotfix]
    public bool GetBool(string key, bool defaultValue = false)
    {
        if (!IsTable())
        {
            return defaultValue;
        }

        return HasField(key) && this[key] != null ? this[key].b : defaultValue;
    }

    [Hotfix]
    public uint GetUInt(string key, uint defaultValue = 0u)
    {
        if (!IsTable())
        {
            return defaultValue;
        }

        // There is no unsigned property, so AsUInt performs the cast.
        return HasField(key) && this[key] != null ? this[key].AsUInt() : defaultValue;
    }
}
