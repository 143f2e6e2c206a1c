/*
 * Builds food goods: Create fills a FoodItem from its goods config via GoodsItem.Create<T> and
 * then marks its type as Food.
 */
using UnityEngine;

/// 食品
//------------------------------------------------------------------------
[System.Serializable]
public class FoodItem : GoodsItem
{
    public FoodItem()
    {
    }
    public FoodItem(int gid)
        : base(gid)
    {
        this.type = ItemType.Food;
    }
    /// <summary>
    /// The parameterless constructor used by GoodsItem.Create&lt;T&gt; leaves type unset, so the
    /// type is assigned here.
    /// </summary>
    public static FoodItem Create(int gid, int count = 1)
    {
        FoodItem goods = GoodsItem.Create<FoodItem>(gid, count);
        goods.type = ItemType.Food;
        return goods;
    }
}
