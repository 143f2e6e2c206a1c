/*
 * Persists objects as encoded JSON files under Unity's persistent data path and reads them back.
 * Every overload funnels into SaveData(object, string) or ReadData(ref object, string, Type),
 * which build the full path as persistent path + relative path + ".data". The short overloads
 * derive the relative path as "/CacheData/" plus the runtime type name, so an object saved by one
 * overload is found by the others. Text is encoded with DesHelper and DesKey before writing and
 * decoded with the same key after reading.
 */
using System;
using UnityEngine;

public class DataSaveHelper
{
    /// <summary>
    /// Set once by the static initializer; the relative paths start with "/", so no separator is
    /// added between the two parts.
    /// </summary>
    private static string m_savePath = Application.persistentDataPath;

    private const string DesKey = "KEY_HERE";

    private const string CacheFileDir = "/CacheData/";

    /// <summary>
    /// 存储数据
    /// </summary>
    /// <returns>返回Json串</returns>
    public static string SaveData(object obj)
    {
        if (obj == null) return string.Empty;
        // Only the short type name is used, so types with the same name in different namespaces
        // share one file.
        var filePath = CacheFileDir + obj.GetType().Name;
        return SaveData(obj, filePath);
    }

    /// <summary>
    /// 存储数据
    /// </summary>
    public static string SaveData(object obj, string filePath)
    {
        var file = m_savePath + filePath + ".data";
        var str = JsonUtility.ToJson(obj, true);
        var dataStr = DesHelper.Encode(str, DesKey);
        FileUtility.SaveFileUTF8(file, dataStr);
        // Returns the plain pretty-printed JSON, not the encoded text that was written.
        return str;
    }

    /// <summary>
    /// 读取缓存数据
    /// </summary>
    public static object ReadData(Type type)
    {
        object obj = null;
        var filePath = CacheFileDir + type.Name;
        // The bool result is dropped, so a missing, empty or unreadable file simply yields null.
        ReadData(ref obj, filePath, type);
        return obj;
    }

    /// <summary>
    /// 读取缓存数据
    /// </summary>
    public static object ReadData<T>() where T : class, new()
    {
        object obj = null;
        var filePath = CacheFileDir + typeof(T).Name;
        ReadData<T>(ref obj, filePath);
        return obj;
    }

    /// <summary>
    /// 读取缓存数据
    /// </summary>
    public static bool ReadData<T>(ref object obj) where T : class, new()
    {
        var filePath = CacheFileDir + typeof(T).Name;
        return ReadData<T>(ref obj, filePath);
    }

    /// <summary>
    /// 读取缓存数据
    /// </summary>
    public static bool ReadData<T>(ref object obj, string filePath) where T : class, new()
    {
        var type = typeof(T);
        return ReadData(ref obj, filePath, type);
    }

    /// <summary>
    /// 读取缓存数据
    /// </summary>
    public static bool ReadData(ref object obj, string filePath, Type type)
    {
        var file = m_savePath + filePath + ".data";
        var str = FileUtility.LoadFileAsString(file);
        // An empty or null read clears obj and reports false.
        if (string.IsNullOrEmpty(str))
        {
            obj = null;
            return false;
        }

        object newObj = null;
        var dataStr = DesHelper.Decode(str, DesKey);
        newObj = JsonUtility.FromJson(dataStr, type);
        // If deserialisation gives null, obj keeps its previous value and false is returned.
        if (newObj == null) return false;
        obj = newObj;
        return true;
    }
}
