/*
 * Serializable list of GrassItem behind IContainer. Add skips null or invalid items, while the
 * indexer setter and GetList reach the list without that check.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class GrassData : DataBlockBase , IContainer<GrassItem>
{
    /// <summary>
    /// Add does not check this limit.
    /// </summary>
    public const int MaxGrass = 30;

    [SerializeField]
    private List<GrassItem> m_grassList = new List<GrassItem>();

    public int count
    {
        get
        {
            return m_grassList.Count;
        }
    }

    public GrassItem this[int index]
    {
        get { return m_grassList[index]; }
        set { m_grassList[index] = value; }
    }

    public void Add(GrassItem item)
    {
        // Null items, or items failing IsValid, are ignored silently.
        if (item == null || !item.IsValid()) { return; }
        m_grassList.Add(item);
    }

    public void Clear()
    {
        m_grassList.Clear();
    }

    public bool Contains(GrassItem t)
    {
        return m_grassList.Contains(t);
    }

    public bool Remove(GrassItem t)
    {
        return m_grassList.Remove(t);
    }

    public void RemoveAt(int index)
    {
        m_grassList.RemoveAt(index);
    }

    public List<GrassItem> GetList()
    {
        // Returns the live backing list, not a copy.
        return m_grassList;
    }
}
