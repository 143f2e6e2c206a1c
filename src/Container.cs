/// <summary>
/// Container.
/// <desc>
/// 容器
/// </desc>
/// </summary>
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Serializable]
public class Container : Container<Item>
{
    public Container()
    {
    }
}
[Serializable]
public class Container<T> : DataBlockBase, IContainer<T> where T : Item
{
    /// <summary>
    /// 物品列表
    /// <desc>
    /// item list
    /// </desc>
    /// </summary>
    [SerializeField]
    protected List<T> m_itemList;

    public Container()
    {
        m_itemList = new List<T>();
    }

    #region IContainer<T> Members
    /// <summary>
    /// 获取数量
    /// <desc>
    /// Get count
    /// </desc>
    /// </summary>
    public int count
    {
        get
        {
            return m_itemList.Count;
        }
    }
    /// <summary>
    /// 查找索引
    /// <desc>
    /// Find by index
    /// </desc>
    /// </summary>
    public T this[int index]
    {
        get
        {
            return GetItemByIndex(index);
        }
        set
        {
            SetItemByIndex(index, value);
        }
    }
    /// <summary>
    /// 包含
    /// <desc>
    /// Contains
    /// </desc>
    /// </summary>
    public virtual bool Contains(T t)
    {
        return m_itemList.Contains(t);
    }
    /// <summary>
    /// Gets the item by index.
    /// <desc>
    /// Gets the item by index
    /// </desc>
    /// </summary>
    public T GetItemByIndex(int index)
    {
        // Out-of-range indexes return null instead of throwing; callers must check for null.
        if (index < 0 || index >= this.count)
        {
            return null;
        }
        return m_itemList[index];
    }
    /// <summary>
    /// Sets the item by index.
    /// <desc>
    /// Sets the item by index
    /// </desc>
    /// </summary>
    public void SetItemByIndex(int index, T value)
    {
        // Out-of-range writes are silently ignored, so this setter cannot grow the list.
        if (index < 0 || index >= this.count)
        {
            return;
        }
        m_itemList[index] = value;
    }
    /// <summary>
    /// Sort by GID
    /// <desc>
    /// 按照GID排序
    /// </desc>
    /// </summary>
    public virtual void Sort()
    {
        m_itemList.Sort((x, y) => {
            return x.gid.CompareTo(y.gid);
        });
    }
    /// <summary>
    /// Sorts the by count.
    /// <desc>
    /// 按照数量排序
    /// </desc>
    /// </summary>
    public virtual void SortByCount()
    {
        m_itemList.Sort((x, y) => {
            // Arguments are swapped so the order is descending by count, largest first.
            return y.count.CompareTo(x.count);
        });
    }
    /// <summary>
    /// Find the specified gid.
    /// <desc>
    /// Find by gid
    /// </desc>
    /// </summary>
    public virtual T Find(int gid)
    {
        return FindByGid(gid, ref m_itemList);
    }
    /// <summary>
    /// Find by predicate
    /// <desc>
    /// Find by predicate
    /// </desc>
    /// </summary>
    public virtual T Find(Predicate<T> predicate)
    {
        return m_itemList.Find(predicate);
    }
    /// <summary>
    /// Find all by predicate
    /// <desc>
    /// Find all by predicate
    /// </desc>
    /// </summary>
    public virtual List<T> FindAll(Predicate<T> predicate)
    {
        return m_itemList.FindAll(predicate);
    }
    /// <summary>
    /// 添加
    /// <desc>
    /// Add
    /// </desc>
    /// </summary>
    public virtual void Add(T item)
    {
        // Adding may merge into an existing entry rather than append, so count can stay the same
        // after Add.
        Add(item, ref m_itemList);
    }

    /// <summary>
    /// 添加
    /// <desc>
    /// Add range
    /// </desc>
    /// </summary>
    public virtual void AddRange(List<T> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            // Each element goes through Add, so invalid items are dropped and matching ones merge,
            // unlike List.AddRange.
            this.Add(list[i]);
        }
    }
    /// <summary>
    /// 清空
    /// <desc>
    /// Clear
    /// </desc>
    /// </summary>
    public virtual void Clear()
    {
        m_itemList.Clear();
    }
    /// <summary>
    /// 返回背包列表
    /// <desc>
    /// Get list
    /// </desc>
    /// </summary>
    public virtual List<T> GetList()
    {
        // This returns the live list; changes made by the caller bypass the merge and validity
        // rules of Add.
        return m_itemList;
    }
    /// <summary>
    /// 移除背包的指定索引物品
    /// <desc>
    /// Remove by index
    /// </desc>
    /// </summary>
    public virtual void RemoveAt(int index)
    {
        m_itemList.RemoveAt(index);
    }
    /// <summary>
    /// 移除背包物品
    /// <desc>
    /// Remove item.
    /// </desc>
    /// </summary>
    /// <returns><c>true</c>, if item was removed, <c>false</c> otherwise.</returns>
    /// <param name="item">Item.</param>
    public virtual bool Remove(T item)
    {
        return m_itemList.Remove(item);
    }
    /// <summary>
    /// Removes the Gid.
    /// <desc>
    /// Remove by gid
    /// </desc>
    /// </summary>
    /// <returns><c>true</c>, if Gid was removed, <c>false</c> otherwise.</returns>
    /// <param name="gid">GID.</param>
    public virtual bool RemoveByGid(int gid)
    {
        // Only the first item with this gid is removed; duplicates remain.
        for (int i = 0; i < m_itemList.Count; i++)
        {
            T t = m_itemList[i];
            if (t.gid == gid)
            {
                m_itemList.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 分离背包物品
    /// <desc>
    /// Separate item
    /// </desc>
    /// </summary>
    /// <returns>The item.</returns>
    /// <param name="gid">GID.</param>
    /// <param name="count">Count.</param>
    public virtual T SeparateItem(int gid, int count = 1, bool countZeroRemove = true)
    {
        // Find returns null for an unknown or invalid gid; nothing is separated then.
        T t = Find(gid);
        if (t == null) return null;
        T result = t.Separate(count) as T;
        // The source entry is removed once emptied, unless countZeroRemove is false, which keeps
        // zero-count entries in the list.
        if (t.count <= 0 && countZeroRemove)
        {
            Remove(t);
        }
        return result;
    }
    /// <summary>
    /// Add the specified item and list.
    /// <desc>
    /// Add to item list
    /// </desc>
    /// </summary>
    /// <param name="item">Item.</param>
    /// <param name="list">List.</param>
    protected static void Add(T item, ref List<T> list)
    {
        // Null and invalid items are dropped without notice.
        if (item == null || !item.IsValid()) return;

        // 背包是否可以合并
        var packsItem = list.Find(val =>
        {
            // An item merges only with an entry of the same type and gid; if Compound refuses, it
            // is appended as a separate entry.
            return val.type == item.type && val.gid == item.gid;
        });
        if (packsItem != null && packsItem.Compound(item))
        {
            return;
        }

        list.Add(item);
    }

    /// <summary>
    /// Finds the by gid.
    /// <desc>
    /// Find by GID
    /// </desc>
    /// </summary>
    /// <returns>The by gid.</returns>
    /// <param name="gid">GID.</param>
    /// <param name="list">List.</param>
    protected static T FindByGid(int gid, ref List<T> list)
    {
        // Invalid gids return null without searching the list.
        if (!Item.IsValidGid(gid)) return null;

        var item = list.Find(val => val.gid == gid);
        return item;
    }
    #endregion
}
