/*
 * Keeps friends in a list that Init fills with one FriendItem per FriendType value 1 through 6.
 * Lookups use either direct slot arithmetic (GetFriendByType and the type indexer) or a linear
 * search (GetFriend). visiteFrd holds the friend currently visiting, and SetVisiteFrdInValid ends
 * that visit. The IContainer members edit the same list. After such edits, slot order may no
 * longer match type order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

[Serializable]
public class FriendData : DataBlockBase, IContainer<FriendItem>
{
    [SerializeField]
    private List<FriendItem> m_frdList = new List<FriendItem>();

    public FriendItem visiteFrd;


    public FriendData()
    {
        Init();
    }

    public int count
    {
        get
        {
            return m_frdList.Count;
        }
    }

    public FriendItem this[int index]
    {
        get { return m_frdList[index]; }
    }

    /// <summary>
    /// 获取指定类型的friend
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public FriendItem this[FriendType type]
    {
        get
        {
            return GetFriendByType(type);
        }
    }

    public void Init()
    {
        m_frdList.Clear();

        // Slot i holds type i+1 afterwards; the bound 7 must stay in step with the check in
        // GetFriendByType.
        for (int i = 1, count = 7; i < count; i++)
        {
            m_frdList.Add(FriendItem.Create((FriendType)i));
        }
    }

    public FriendItem GetFriendByType(FriendType type)
    {
        // None and values 7 or above give null; otherwise the type maps straight to a slot, e.g.
        // type 3 reads slot 2, which Init filled with type 3.
        if (type == FriendType.None || (int)type >= 7) return null;
        return m_frdList[(int)type - 1];
    }

    /// <summary>
    /// 获取指定类型的friend，若没找到则返回null
    /// </summary>
    /// <returns></returns>
    public FriendItem GetFriend(FriendType type)
    {
        // Matches on each item's own type, so it doesn't rely on the slot order Init sets up.
        for (int i = 0; i < m_frdList.Count; i++)
        {
            if (m_frdList[i].type == type)
            {
                return m_frdList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// 判断是否有精灵要来访问
    /// </summary>
    /// <returns></returns>
    public bool IsFriendCome()
    {
        // A visit counts only when visiteFrd is set and that item reports IsValid.
        return visiteFrd != null && visiteFrd.IsValid();
    }

    /// <summary>
    /// 停止将精灵设置为来访状态
    /// </summary>
    public void SetVisiteFrdInValid()
    {
        // Requires visiteFrd to be set; its mood is reset before the reference is dropped.
        visiteFrd.mood = FriendMood.None;
        visiteFrd = null;
    }

    public bool Contains(FriendItem t)
    {
        return m_frdList.Contains(t);
    }

    public void Add(FriendItem t)
    {
        m_frdList.Add(t);
    }

    public bool Remove(FriendItem t)
    {
        return m_frdList.Remove(t);
    }

    public void RemoveAt(int index)
    {
        m_frdList.RemoveAt(index);
    }

    public void Clear()
    {
        m_frdList.Clear();
    }

    public List<FriendItem> GetList()
    {
        // Returns the backing list itself, so changes made by callers change this data.
        return m_frdList;
    }

    public void AddLikingValue(FriendType type , int count)
    {
        for (var i = 0; i < m_frdList.Count; i++)
        {
            if (m_frdList[i].type == type)
            {
                // Applies to every entry with the matching type, not only the first.
                m_frdList[i].AddLiking(count);
            }
        }
    }

    public void RefreshLastLiking(FriendType type)
    {
        for (var i = 0; i < m_frdList.Count; i++)
        {
            if (m_frdList[i].type == type)
            {
                // Copies the current liking into lastLiking for each entry of that type.
                m_frdList[i].lastLiking = m_frdList[i].liking;
            }
        }
    }
}
