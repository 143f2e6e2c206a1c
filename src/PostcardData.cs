/*
 * Keeps a serializable list of PostcardItem entries and exposes it through IContainer. Every
 * member forwards to the one List<T> created in the constructor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class PostcardData : DataBlockBase, IContainer<PostcardItem>
{
    /// <summary>
    /// Created empty in the constructor, and every member below reads or writes this list directly.
    /// </summary>
    [SerializeField] List<PostcardItem> m_postcardList;

    public PostcardData()
    {
        this.m_postcardList = new List<PostcardItem>();
    }

    public int count
    {
        get
        {
            return this.m_postcardList.Count;
        }
    }

    public PostcardItem this[int index]
    {
        get
        {
            return this.m_postcardList[index];
        }
        set
        {
            this.m_postcardList[index] = value;
        }
    }

    public void Add(PostcardItem item)
    {
        this.m_postcardList.Add(item);
    }

    /// <summary>
    /// Returns the live list, not a copy, so changes made through it show up in count and the
    /// indexer.
    /// </summary>
    public List<PostcardItem> GetList()
    {
        return this.m_postcardList;
    }

    public bool Contains(PostcardItem t)
    {
        return this.m_postcardList.Contains(t);
    }

    public bool Remove(PostcardItem t)
    {
        return this.m_postcardList.Remove(t);
    }

    /// <summary>
    /// Scans from index 0 and removes only the first item whose uid matches. If nothing matches,
    /// the list is left unchanged.
    /// </summary>
    public void RemoveByUid(long uid)
    {
        for (int i = 0; i < this.m_postcardList.Count; i++)
        {
            PostcardItem postcardItem = this.m_postcardList[i];
            if (postcardItem.uid == uid)
            {
                this.m_postcardList.RemoveAt(i);
                // Stops after one removal, so later items with the same uid stay in the list.
                break;
            }
        }
    }

    public void RemoveAt(int index)
    {
        this.m_postcardList.RemoveAt(index);
    }

    public void Clear()
    {
        this.m_postcardList.Clear();
    }

    public List<PostcardItem> FindAll(Predicate<PostcardItem> handle)
    {
        return this.m_postcardList.FindAll(handle);
    }

    public PostcardItem Find(Predicate<PostcardItem> handle)
    {
        // Returns the first match, or the default value of PostcardItem when nothing matches.
        return this.m_postcardList.Find(handle);
    }
}
