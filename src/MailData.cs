/*
 * Holds a player's mail as a list of MailItem that Unity serializes through the private field, and
 * exposes list-style access through IContainer. Add drops null or invalid items, while lookup and
 * removal by uid scan the list linearly and act on the first match only.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MailData : DataBlockBase, 
    IContainer<MailItem>
{
    [SerializeField]
    private List<MailItem> m_mailList = null;

    public MailData()
    {
        m_mailList = new List<MailItem>();
    }
    
    public int count
    {
        get
        {
            return m_mailList.Count;
        }
    }

    public MailItem this[int index]
    {
        get
        {
            return m_mailList[index];
        }
        set
        {
            m_mailList[index] = value;
        }
    }

    public bool bHaveMail
    {
        get
        {
            return m_mailList.Count > 0;
        }
    }

    public void Init()
    {
        Clear();
    }

    /// <summary>
    /// Null items and items whose IsValid returns false are dropped without notice, so they never
    /// count toward count or bHaveMail. Duplicates are not checked.
    /// </summary>
    public void Add(MailItem item)
    {
        if(item == null || !item.IsValid())
        {
            return;
        }

        m_mailList.Add(item);
    }

    /// <summary>
    /// Returns the field itself, so any change the caller makes to the list changes this container.
    /// </summary>
    public List<MailItem> GetList()
    {
        return m_mailList;
    }

    public bool Contains(MailItem t)
    {
        return m_mailList.Contains(t);
    }

    public bool Remove(MailItem t)
    {
        return m_mailList.Remove(t);
    }

    public void RemoveAt(int index)
    {
        m_mailList.RemoveAt(index);
    }

    public void Clear()
    {
        m_mailList.Clear();
    }

    /// <summary>
    /// Returns the first item whose uid matches, or null when none does.
    /// </summary>
    public MailItem GetMailByUid(long uid)
    {
        for(int i = 0; i < m_mailList.Count; i++)
        {
            var item = m_mailList[i];
            if(item.uid == uid)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Only the first match is removed. The break also ends the loop right after RemoveAt shifts
    /// the later indices. An unknown uid changes nothing.
    /// </summary>
    public void RemoveByUid(long uid)
    {
        for(int i = 0; i < m_mailList.Count; i++)
        {
            var item = m_mailList[i];
            if(item.uid == uid)
            {
                RemoveAt(i);
                break;
            }
        }
    }
}
