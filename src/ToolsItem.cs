/*
 * Builds tool goods: Create fills a ToolsItem from its goods config and then marks its type as
 * Tools.
 */
using UnityEngine;

/// 工具
//------------------------------------------------------------------------
[System.Serializable]
public class ToolsItem : GoodsItem
{
    public ToolsItem()
    {
    }
    public ToolsItem(int gid)
        : base(gid)
    {
        this.type = ItemType.Tools;
    }
    public static ToolsItem Create(int gid, int count = 1)
    {
        // The generic factory does not set type, so Tools is assigned right after it returns.
        ToolsItem goods = GoodsItem.Create<ToolsItem>(gid, count);
        goods.type = ItemType.Tools;
        return goods;
    }
}
