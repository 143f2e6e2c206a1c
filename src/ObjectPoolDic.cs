/*
 * A key-to-value cache with a size limit, ordered by recent use. The dictionary holds the values,
 * and m_keyList holds the same keys from least to most recently added or read. TryGet, Get and the
 * indexer move the key they read to the end of the list. Add appends its key, then evicts from the
 * front while the pool is over its limit, skipping entries that OnCanRemoveCallBack rejects.
 * Remove honours that veto unless forced. RemoveAll forces every removal, while Trim respects the
 * veto.
 */
using System;
using System.Collections.Generic;

public class ObjectPoolDic<K, T>
{
    public T this[K key]
    {
        get { return Get(key); }
    }

    public int size
    {
        get { return m_objDic.Count; }
    }
    //对象池当前最大值
    private int m_poolMaxSize;
    //对象池中需要使用回收的对象时需要先执行此回调
    public Action OnAddPreCallBack = null;
    //对象池中回收的对象是否满足回收条件
    public Func<K, T, bool> OnCanRemoveCallBack = null;
    //对象池中回收的对象执行此回调
    public Action<K, T> OnRemoveCallBack = null;

    private Dictionary<K, T> m_objDic = new Dictionary<K, T>();
    private List<K> m_keyList = new List<K>();

    public ObjectPoolDic(int maxSize)
    {
        m_poolMaxSize = maxSize;
    }

    public Dictionary<K, T> GetDataBlock()
    {
        // These return the live internal collections, not copies. Editing them directly breaks the
        // match between the dictionary and the key order.
        return m_objDic;
    }

    //数据遍历
    public void Foreach(Action<K, T> handle)
    {
        if (handle == null)
            return;
        // The handler must not Add or Remove entries, because changing a Dictionary during
        // enumeration makes the enumerator throw InvalidOperationException.
        foreach (var v in m_objDic)
        {
            handle(v.Key, v.Value);
        }
    }

    public List<K> GetKeys()
    {
        return m_keyList;
    }

    //设置最大池大小
    public void SetMaxPoolSize(int maxSize)
    {
        // Lowering the limit evicts nothing straight away. Eviction only runs on the next Add.
        m_poolMaxSize = maxSize;
    }

    //判断对应索引的对象是否存在
    public bool ContainsKey(K key)
    {
        return m_objDic.ContainsKey(key);
    }

    //重置对象池
    public void Clear()
    {
        m_objDic.Clear();
        m_keyList.Clear();
    }

    //从对象池获取对应索引的对象(获取后该索引的对象被移到最新位置)
    public T Get(K curKey)
    {
        // A miss and a stored default value both return default(T). Use TryGet when the two cases
        // must be told apart.
        T curObject = default(T);
        //判断是否存在
        if(TryGet(curKey,ref curObject))
        {
            return curObject;
        }
        return default(T);
    }

    //尝试从对象池中获取，获取成功true，值（ref object）,未获取false，值不变
    public bool TryGet(K curKey, ref T ret)
    {
        if (m_objDic.ContainsKey(curKey))
        {
            ret = m_objDic[curKey];
            // Moving the key to the end marks it as most recent. List.Remove is a linear search,
            // so every successful read costs time proportional to the pool size.
            m_keyList.Remove(curKey);
            m_keyList.Add(curKey);
            return true;
        }
        return false;
    }

    //向对象池中增加对象（如果之前存在，将删除旧的，如果当前假如的对象导致对象池超标，则从头部开始尝试删除对象池中符和条件的对象，直至对象池数量正常）
    public void Add(K curKey, T curObject)
    {
        //在增加之前先回调下执行预处理
        if (OnAddPreCallBack != null)
        {
            OnAddPreCallBack();
        }

        //如果之前存在，则先删除旧的
        if (m_objDic.ContainsKey(curKey))
        {
            // OnAddPreCallBack has already run even when the key is being replaced. The old value
            // is dropped here without OnRemoveCallBack.
            m_objDic.Remove(curKey);
            m_keyList.Remove(curKey);
        }

        //增加新的
        m_keyList.Add(curKey);
        m_objDic.Add(curKey, curObject);

        //如果对象超标，先进先回收  
        if (m_keyList.Count > m_poolMaxSize)
        {
            // The limit excludes the newest key, so the entry just added is never evicted.
            // Example: with max 2 and keys [a,b,c], dicCout is 2. If a is vetoed, b is removed and
            // the loop stops at count 2. If both are vetoed, the pool stays over its limit.
            for (int i = 0, dicCout = m_keyList.Count - 1; i < dicCout; i++)
            {
                var removeKey = m_keyList[i];
                var removeObject = m_objDic[removeKey];
                //满足条件再移除
                if (OnCanRemoveCallBack != null && !OnCanRemoveCallBack(removeKey, removeObject))
                {
                    continue;
                }
                m_keyList.Remove(removeKey);
                m_objDic.Remove(removeKey);
                i--;
                dicCout--;
                if (OnRemoveCallBack != null)
                {
                    OnRemoveCallBack(removeKey, removeObject);
                }
                if (m_keyList.Count <= m_poolMaxSize)
                {
                    break;
                }
            }
        }
    }

    public void Remove(K key, bool force = false)
    {
        if (ContainsKey(key))
        {
            var obj = m_objDic[key];
            var isRemove = false;
            if (OnCanRemoveCallBack == null)
            {
                isRemove = true;
            }
            else
            {
                if (force)
                {
                    isRemove = true;
                }
                else
                {
                    if(OnCanRemoveCallBack(key, obj))
                    {
                        isRemove = true;
                    }
                }
            }
            if(isRemove)
            {
                m_objDic.Remove(key);
                m_keyList.Remove(key);
                if (OnRemoveCallBack != null)
                {
                    OnRemoveCallBack(key, obj);
                }
            }
        }
    }

    public void RemoveAll()
    {
        var keys = GetKeys();
        // Remove deletes from this same live list, so walking backwards keeps the remaining
        // indices valid.
        for (int i = keys.Count - 1; i >= 0; i--)
        {
            var key = keys[i];
            Remove(key, true);
        }
    }

    /// <summary>
    /// Removes every entry the callback allows, not just enough to get under the limit. With no
    /// callback set, it empties the pool.
    /// </summary>
    public void Trim()
    {
        var keys = GetKeys();
        for (int i = keys.Count - 1; i >= 0; i--)
        {
            var key = keys[i];
            Remove(key);
        }
    }
}
