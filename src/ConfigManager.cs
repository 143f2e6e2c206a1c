/*
 * Caches parsed CSV config tables in a static dictionary keyed by "cfg_" plus the file name,
 * loading each table the first time a lookup misses. A miss calls LoadCsvFile, which fetches the
 * asset through ResourcesMgr, then AddConfig, which decodes the text with DesHelper, parses it
 * with CsvFileHelper and stores it. The Type overloads use the type's own name as the cache key,
 * and ConventListString2Type fills a new instance's public fields from one row by matching field
 * names to header names.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System;
using System.Reflection;


public class ConfigManager
{
    private static Dictionary<string, configItem> m_configSet = new Dictionary<string, configItem>();

    public static void Init()
    {
        m_configSet.Clear();
    }

    public static void UnInit()
    {
        m_configSet.Clear();
    }

    /// <summary>
    /// fileName 不带 路径 和 后缀
    /// </summary>
    public static configItem GetConfigMeta(string fileName)
    {
        var name = "cfg_" + fileName;
        if (!m_configSet.ContainsKey(name))
        {
            LoadCsvFile(fileName);
        }
        return m_configSet[name];
    }

    /// <summary>
    /// Takes the bare file name, so "item" resolves to "Common/CsvFile/item.csv.bytes"; a missing
    /// asset is only logged, which is why callers check the cache again afterwards.
    /// </summary>
    private static void LoadCsvFile(string name)
    {
        string strPath = "Common/CsvFile/" + name + ".csv.bytes";
        var csvFile = ResourcesMgr.LoadAsset(strPath) as TextAsset;
        if (csvFile == null)
        {
            Debug.LogError(string.Format("load csv file error ! {0}", name));
            return;
        }
        AddConfig(csvFile.text, name, true);
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Null or empty text adds nothing. The key is built from the parsed config's own name with any
    /// extension stripped, so callers find it only when that name matches fileName.
    /// </summary>
    private static void AddConfig(string data, string fileName, bool isEncode)
    {
        if (string.IsNullOrEmpty(data))
        {
            return;
        }
        if (isEncode)
        {
            data = DesHelper.Decode(data, DesHelper.CLientDesKey);
        }
        configItem config = CsvFileHelper.Parse2Config(data, fileName);
        string name = "cfg_" + Path.GetFileNameWithoutExtension(config.name);
        m_configSet.Add(name, config);
    }

    /// <summary>
    /// Strips every bracket, then splits on the ASCII ';' and the full-width '；' and drops empty
    /// pieces: "[1;2；3]" gives {"1","2","3"} and "[]" gives an empty array.
    /// </summary>
    public static string[] ProcessArray(string value)
    {
        var result = value.Replace("[", string.Empty).Replace("]", string.Empty);
        string[] items = result.Split(new char[] { ';', '；' }, StringSplitOptions.RemoveEmptyEntries);
        return items;
    }

    public static object GetRecordByIndex(Type type, int index, string key)
    {
        if (!m_configSet.ContainsKey(type.Name))
        {
            // The file name is everything after the first underscore: in "cfg_item" '_' is at 3,
            // so Substring(4, 4) gives "item"; with no underscore IndexOf is -1 and the whole name
            // is used.
            var upper = type.Name.IndexOf("_");
            string name = type.Name.Substring(upper + 1, type.Name.Length - upper - 1);
            LoadCsvFile(name);
            if (!m_configSet.ContainsKey(type.Name))
            {
                Debug.LogError(string.Format("加载配置文件失败 {0}", type.Name));
                return null;
            }
        }
        configItem myitem = m_configSet[type.Name];
        if (myitem.dataItem.ContainsKey(index) && myitem.dataItem[index].data.ContainsKey(key))
        {
            List<string> recordData = myitem.dataItem[index].data[key];
            return ConventListString2Type(myitem.configHead.name, recordData, type);
        }
        return null;

    }

    public static object GetRecordByIndex(Type type, int index, int key)
    {
        string temp = key.ToString();
        return GetRecordByIndex(type, index, temp);
    }

    public static int GetRecordNumByFileName(string fileName, int index)
    {
        string name = "cfg_" + fileName;
        return GetRecordNum(name, index);
    }

    public static int GetRecordNum(Type type, int index)
    {
        return GetRecordNum(type.Name, index);
    }

    /// <summary>
    /// Counts the entries stored under one index, while GetRecordCount counts the index entries
    /// themselves; both return 0 when the table cannot be loaded.
    /// </summary>
    public static int GetRecordNum(string name, int index)
    {
        if (!m_configSet.ContainsKey(name))
        {
            var upper = name.IndexOf("_");
            string temp = name.Substring(upper + 1, name.Length - upper - 1);
            LoadCsvFile(temp);
            if (!m_configSet.ContainsKey(name))
            {
                return 0;
            }
        }

        if (m_configSet[name].dataItem.ContainsKey(index))
        {
            return m_configSet[name].dataItem[index].data.Count;
        }
        else
        {
            return 0;
        }
    }

    public static int GetRecordCountByFileName(string fileName)
    {
        string name = "cfg_" + fileName;
        return GetRecordCount(name);
    }

    public static int GetRecordCount(Type type)
    {
        return GetRecordCount(type.Name);
    }

    public static int GetRecordCount(string name)
    {
        if (!m_configSet.ContainsKey(name))
        {
            var upper = name.IndexOf("_");
            string temp = name.Substring(upper + 1, name.Length - upper - 1);
            LoadCsvFile(temp);
            if (!m_configSet.ContainsKey(name))
            {
                return 0;
            }
        }
        return m_configSet[name].dataItem.Count;
    }

    /// <summary>
    /// A field with no column of its name, or whose cell is empty, keeps its default value; the
    /// header list passed in is changed in place.
    /// </summary>
    private static object ConventListString2Type(List<string> key, List<string> data, Type type)
    {
        object result = Activator.CreateInstance(type);
        FieldInfo[] fileds = type.GetFields();
        // Drops everything up to and including the first '}' of the first header, so "{a}id"
        // becomes "id"; later calls find no '}', IndexOf gives -1 and Substring(0) keeps the name.
        key[0] = key[0].Substring(key[0].IndexOf('}') + 1);
        for (int i = 0; i < fileds.Length; i++)
        {
            try
            {
                FieldInfo field = fileds[i];
                int keyIndex = key.IndexOf(field.Name);
                if (keyIndex == -1)
                {
                    continue;
                }
                if (keyIndex >= data.Count || string.IsNullOrEmpty(data[keyIndex]))
                {
                    continue;
                }
                string number = data[keyIndex];
                if (fileds[i].FieldType.IsArray)
                {
                    // Array cells are split by ProcessArray and each piece is converted without a
                    // culture argument, so the current culture applies here.
                    string[] values = ProcessArray(number);
                    Type genericType = fileds[i].FieldType.GetElementType();
                    Array array = Array.CreateInstance(genericType, values.Length);
                    for (int j = 0; j < array.Length; j++)
                    {
                        array.SetValue(Convert.ChangeType(values[j], genericType), j);
                    }
                    fileds[i].SetValue(result, array);
                }
                else
                {
                    // Convert.ChangeType parses with the invariant culture here, and enum fields are not
                    // supported by it. Any failure ends up in the catch below.
                    object tempVal = Convert.ChangeType(number, fileds[i].FieldType, System.Globalization.CultureInfo.InvariantCulture);
                    fileds[i].SetValue(result, tempVal);
                }
            }
            catch (Exception ex)
            {
                // A single bad cell makes the whole record null rather than a partly filled
                // object.
                Debug.LogErrorFormat("[{0}]ConvertType to {1}  Error {2}", type, fileds[i].FieldType, ex);
                return null;
            }
        }
        return result;
    }
}
