/*
 * Makes a Dictionary storable by Unity's serializer, which cannot hold dictionaries directly.
 * Before serialization the entries are copied into the parallel keys and values lists; after
 * deserialization the lists are zipped back into m_data and dropped. The indexer, Get, Set and Add
 * all work straight on m_data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]  
public class DictionarySerialization<TKey, TValue>: ISerializationCallbackReceiver  
{  
    [SerializeField]  
    protected List<TKey> keys;  
  
    [SerializeField]  
    protected List<TValue> values;  
  
    protected Dictionary<TKey, TValue> m_data = new Dictionary<TKey, TValue>();  
  
    public DictionarySerialization()  
    {  
    }  
  
    public DictionarySerialization(Dictionary<TKey, TValue> target)  
    {  
        // Keeps the given instance rather than copying it, so changes through either reference are
        // seen by both.
        m_data = target;  
    }  
  
    public TValue this[TKey key]  
    {  
        set { Set(key, value); }  
        get { return Get(key); }  
    }  
  
    public int count  
    {  
        get { return GetCount(); }  
    }  
  
    public Dictionary<TKey, TValue> dic  
    {  
        get { return ToDictionary(); }  
    }  
  
    public Dictionary<TKey, TValue> ToDictionary()  
    {  
        return m_data;  
    }  
  
    public void OnBeforeSerialize()  
    {  
        // Both lists are built from the same dictionary at once, so index i of keys matches index
        // i of values.
        keys = new List<TKey>(m_data.Keys);  
        values = new List<TValue>(m_data.Values);  
    }  
  
    public void OnAfterDeserialize()  
    {  
        if (keys == null || values == null)  
        {  
            return;  
        }  
  
        // Extra items in the longer list are ignored, e.g. 3 keys and 2 values give 2 entries; a
        // duplicate key makes Add throw.
        var count = Math.Min(keys.Count, values.Count);  
        m_data = new Dictionary<TKey, TValue>(count);  
        for (var i = 0; i < count; ++i)  
        {  
            m_data.Add(keys[i], values[i]);  
        }  
        // Clearing the lists frees them until the next OnBeforeSerialize rebuilds them.
        keys = null;  
        values = null;  
    }  
  
    public TValue Get(TKey key)  
    {  
        // Throws KeyNotFoundException when the key is absent.
        return m_data[key];  
    }  
  
    public void Set(TKey key, TValue value)  
    {  
        // Overwrites an existing key, whereas Add throws on a duplicate.
        m_data[key] = value;  
    }  
  
    public int GetCount()  
    {  
        return m_data.Count;  
    }  
  
    public void Add(TKey key, TValue value)  
    {  
        m_data.Add(key, value);  
    }  
  
    public bool ContainsKey(TKey key)  
    {  
        return m_data.ContainsKey(key);  
    }
}
