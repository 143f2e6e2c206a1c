/*
 * Diary entries as items of type Diary. Both Create overloads turn the gid into a config position
 * through ItemModel.GetCfgIndex, read the Diary config row and fill the label ids. They return
 * null when no position is found.
 */
using System;
using UnityEngine;
using XLua;

[Serializable]
[Hotfix]
public class DiaryItem : Item
{
    public int contentLbid;
    public int id;

    /// <summary>
    /// The backing field is serialized by Unity; bLike only wraps it.
    /// </summary>
    [SerializeField]
    public bool m_bLike;
    public bool bLike
    {
        get
        {
            return m_bLike;
        }
        set
        {
            m_bLike = value;
        }
    }

    public DiaryItem(int gid)
        : base(gid)
    {
        type = ItemType.Diary;
    }

    public override bool IsValid()
    {
        return Item.IsValidGid(gid);
    }

    private bool IsBaseValid()
    {
       return base.IsValid();
    }

    public static DiaryItem Create(int gid)
    {
        int idAfterLp = -1;
        int diariesCount = -1;
        ItemModel.GetCfgIndex(gid, ref idAfterLp, ref diariesCount);
        // The -1 starting values are still there if GetCfgIndex finds nothing, and that is what
        // makes this return null.
        if (idAfterLp == -1 || diariesCount == -1)
            return null;

        DiaryItem item = new DiaryItem(gid);
        var cfg = GameConfig.Diary(idAfterLp, diariesCount);
		item.count = 1;
        item.contentLbid = cfg.DesLbId;
        item.bLike = false;
		item.id = cfg.id;
        item.nameLbid = cfg.NameLbid;

        return item;
    }

    /// <summary>
    /// Unlike the first overload, this keeps the given like flag and does not assign nameLbid. It
    /// also builds the item before the lookup, so the item is thrown away when the lookup fails.
    /// </summary>
    public static DiaryItem Create(int gid, bool bLike)
    {
        DiaryItem item = new DiaryItem(gid);
        item.bLike = bLike;

        int idAfterLp = -1;
        int diariesCount = -1;
        ItemModel.GetCfgIndex(gid, ref idAfterLp, ref diariesCount);
        if (idAfterLp == -1 || diariesCount == -1)
            return null;

        var cfg = GameConfig.Diary(idAfterLp, diariesCount);
		item.count = 1;
        item.contentLbid = cfg.DesLbId;
		item.id = cfg.id;

        return item;
    }
}
