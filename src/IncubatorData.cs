/*
 * Holds up to three IncubatorItem slots, identified by their index field, along with a count per
 * hammer type. Init clears the list and builds items 0 to 2 through Add. Add first removes any
 * item with the same index and then refuses new items once three are held. Hammer configs come
 * from GameConfig set 1 at position index+1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

[Serializable]
public class IncubatorData : DataBlockBase, IContainer<IncubatorItem>
{
    public const int HammerTypeCount = 3;
    public const int MaxIncubatorCount = 3;

    [SerializeField]
    private List<IncubatorItem> m_dataList = new List<IncubatorItem>();
    /// <summary>
    /// One counter per hammer type, sized by HammerTypeCount; ClearHammer zeroes them all.
    /// </summary>
    public int[] hammerCount = new int[HammerTypeCount] ;

    public int count
    {
        get
        {
            return m_dataList.Count;
        }
    }

    public IncubatorItem this[int index]
    {
        get { return m_dataList[index]; }
        set { m_dataList[index] = value; }
    }

    public static int HammerGidToType(int gid)
    {
        // Takes the last decimal digit of the gid, e.g. gid 1002 gives 2.
        return gid % 10;
    }

    public void ClearHammer()
    {
        for (var i = 0; i < hammerCount.Length; i++)
        {
            hammerCount[i] = 0;
        }
    }

    public int GetMaxIncubatorCount()
    {
        return MaxIncubatorCount;
    }

    public void Init()
    {
        m_dataList.Clear();
        for (int i = 0; i < MaxIncubatorCount; i++)
        {
            Add(IncubatorItem.Create(i));
        }
    }

    #region 容器

    public bool Contains(IncubatorItem t)
    {
        return m_dataList.Contains(t);
    }

    public void Add(IncubatorItem t)
    {
        // Walks backward so RemoveAt doesn't skip entries; every item sharing t.index is removed,
        // making Add a replace.
        for (int i = count-1 ; i >= 0; i--)
        {
            IncubatorItem data = this[i];
            if (data.index == t.index)
            {
                RemoveAt(i);
            }
        }

        // In a full list, replacing an existing index frees a slot first, but a new index is
        // dropped silently.
        if (m_dataList.Count >= MaxIncubatorCount) return;
        m_dataList.Add(t);
    }

    public bool Remove(IncubatorItem t)
    {
        return m_dataList.Remove(t);
    }

    public void RemoveAt(int index)
    {
        m_dataList.RemoveAt(index);
    }

    public void Clear()
    {
        m_dataList.Clear();
    }

    public List<IncubatorItem> GetList()
    {
        return m_dataList;
    }
    #endregion


    public static cfg_IncubatorHammer GetHammerCfg(int index)
    {
        // Config entries start at 1, so index 0 reads entry 1.
        return GameConfig.IncubatorHammer(1, index + 1);
    }
}
