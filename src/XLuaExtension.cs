/*
 * Extension methods exposed to Lua for null checks on Unity objects, lookups that tolerate missing
 * keys, array length and unboxing of boxed numbers.
 */
using System.Collections.Generic;

/// <summary>
/// 为lua扩展完成
/// </summary>
[XLua.ReflectionUse]
public static class XLuaExtension
{
    public static bool IsNull(this UnityEngine.Object o)
    {
        // Uses UnityEngine.Object's == overload, so a destroyed object also counts as null.
        return o == null ? true : false;
    }

    /// <summary>
    /// 获取hashtable中的值
    /// </summary>
    /// <param name="hash"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public static object GetValue(this System.Collections.Hashtable hash,object key)
    {
        return hash[key];
    }

    public static TValue GetValue<TKey,TValue>(this Dictionary<TKey,TValue> dic,TKey key)
    {
        // A missing key yields default(TValue), for example 0 for int, instead of throwing.
        if (dic.ContainsKey(key))
            return dic[key];

        return default(TValue);
    }

    public static int GetLength(this object[] objs)
    {
        if (objs == null)
            return 0;

        return objs.Length;
    }

    public static int ToInt(this object t)
    {
        // Unboxing needs the exact boxed type, so a boxed long passed here throws
        // InvalidCastException.
        return (int)t;
    }

    public static long ToLong(this object t)
    {
        return (long)t;
    }

    public static string ToString(this object t)
    {
        return t.ToString();
    }
}
