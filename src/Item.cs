/*
 * Base inventory item holding a type, a gid, a count and a name label id. The count is kept in
 * ExXor form and flagged for EncryptData. Compound merges items with the same type and gid, and
 * Separate splits a quantity off into a deep copy. The type is encoded in the gid as gid /
 * ItemIndexLp.
 */
using System;
using UnityEngine;
using XLua;

[Serializable]
[Hotfix]
public class Item : EncryptData, ICloneable
{
    public const int ItemIndexLp = 100000;
    public const int InvalidateGid = 0;

    [SerializeField]
    private ItemType m_type;
    [SerializeField]
    private int m_gid;
    [SerializeField]
    [EncryptFlag]
    private int m_count;
    [SerializeField]
    private int m_nameLbid;

    public Item(int gid)
    {
        this.gid = gid;
        count = 1;
    }

    public Item(int gid, int count)
    {
        this.gid = gid;
        this.count = count;
    }

    public ItemType type
    {
        get
        {
            return m_type;
        }
        protected set
        {
            m_type = value;
        }
    }

    public int gid
    {
        get
        {
            return m_gid;
        }
        set
        {
            m_gid = value;
        }
    }

    public int count
    {
        get
        {
            // m_count holds the ExXor form, so reads and writes must go through this property
            // rather than the field.
            return m_count.ExXor();
        }

        set
        {
            m_count = value.ExXor();
        }
    }

    public int nameLbid
    {
        get
        {
            return m_nameLbid;
        }
        set
        {
            m_nameLbid = value;
        }
    }


    public virtual bool IsValid()
    {
        return IsValidGid(gid);
    }

    public virtual void SetInValid()
    {
        type = ItemType.None;
        gid = InvalidateGid;
        count = 0;
        nameLbid = 0;
    }


    /// <summary>
    /// This is a shallow copy, so reference fields are shared with the original; Separate uses
    /// DeepClone instead.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }

    public object DeepClone()
    {
        return DeepCopyUtil.DeepCopy_S(this);
    }

    public virtual bool Compound(Item item)
    {
        // Both type and gid must match; on a match the other item's count is added, but that item
        // itself is not changed.
        if ((item.type == type) && (item.gid == gid))
        {
            count += item.count;
            return true;
        }

        return false;
    }

    public virtual Item SeparateOne()
    {
        return Separate(this);
    }

    public virtual Item Separate(int count)
    {
        return Separate(this, count);
    }

    public static ItemType GetTypeByGid(int gid)
    {
        // Integer division; for example, gid 300005 gives type value 3.
        return (ItemType)(gid / ItemIndexLp);
    }

    public static bool IsValidGid(int gid)
    {
        // Only 0 is invalid; negative gids still pass.
        return gid != InvalidateGid;
    }

    public static Item Separate(Item item, int count = 1)
    {
        // A count of zero or less returns null without logging. A null item or too small a count
        // logs an error and returns null.
        if (count <= 0)
        {
            return null;
        }

        if ((item == null) || (item.count < count))
        {
            Debug.LogErrorFormat("{0} count is not enough!", item != null ? (object)item.type : "null");
            return null;
        }
        // Copy first, then reduce the source. For example, splitting 2 from 5 leaves 3 and returns
        // a copy holding 2.
        Item newItem = item.DeepClone() as Item;
        item.count -= count;
        newItem.count = count;

        return newItem;
    }
}
