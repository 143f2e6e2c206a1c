/*
 * Groups LetterItem entries into LetterWrapItem buckets. Friend letters go by frdType and other
 * letters by npcType, and a bucket is created the first time its key appears. Sort then orders
 * each bucket's letters newest first by time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class LettersData : DataBlockBase
{
    public List<LetterWrapItem> data;

    public LettersData()
    {
        data = new List<LetterWrapItem>();
    }

    public void Add(LetterItem item)
    {
        if (item == null)
        {
            // Null items are logged and ignored.
            Debug.Log("add item is null !!!!");
            return;
        }

        if (item.IsFriend())
        {
            // Only the first bucket with a matching frdType receives the letter.
            var wrapItem = data.Find(val => val.frdType == item.frdType);
            if (wrapItem == null)
            {
                wrapItem = new LetterWrapItem();
                wrapItem.frdType = item.frdType;
                data.Add(wrapItem);
            }
            wrapItem.list.Add(item);
        }
        else
        {
            var wrapItem = data.Find(val => val.npcType == item.npcType);
            if (wrapItem == null)
            {
                wrapItem = new LetterWrapItem();
                wrapItem.npcType = item.npcType;
                data.Add(wrapItem);
            }
            wrapItem.list.Add(item);
        }
    }

    public void Sort()
    {
        data.ForEach(val => 
        {
            val.list.Sort((x, y) => 
            {
                // Comparing y to x gives descending time; the order of the buckets themselves is
                // untouched.
                return y.time.CompareTo(x.time);
            });
        });
    }

    public void ClearAll()
    {
        // Removes every bucket together with its letters.
        data.Clear();
    }
}
