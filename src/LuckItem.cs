/*
 * Builds lucky-brick goods: Create fills a LuckItem from its goods config and then marks its type
 * as Luck.
 */
using UnityEngine;

/// 幸运砖(类型)
//------------------------------------------------------------------------
[System.Serializable]
public class LuckItem : GoodsItem
{
    public LuckItem()
    {
    }
    public LuckItem(int gid)
        : base(gid)
    {
        this.type = ItemType.Luck;
    }
    public static LuckItem Create(int gid, int count = 1)
    {
        // GoodsItem.Create<LuckItem> uses the parameterless constructor, which leaves type unset,
        // so the type is assigned here.
        LuckItem goods = GoodsItem.Create<LuckItem>(gid, count);
        goods.type = ItemType.Luck;
        return goods;
    }
}
