/*
 * Base class for inventory goods. GetGoodsCfg resolves a gid to its goods config row, and
 * Create<T> uses that row to fill a new item. The untyped Create picks the subclass from
 * ItemModel's type for the gid. Price comes from a linear scan of shop table 1, and the
 * description LBIDs are read from the goods config on every access.
 */
using UnityEngine;

/// 物品类.
//------------------------------------------------------------------------
[System.Serializable]
public class GoodsItem : Item
{
    public long uid;    // User uid.
    public bool permanent;  // 永久道具不计入计数.
    public bool bCanBy; // 可以购买
    public int price { get; set; }  // 购买价格.

    public GoodsItem()
        : base(0)
    {
    }

    public GoodsItem(int gid)
        : base(gid)
    {
    }

    public int packDesLbid
    {
        get { return GetPackDes(); }
    }

    public int shopDesLbid
    {
        get { return GetShopDes(); }
    }

    /// <summary>获取物品购买价格，默认标价.</summary>
    public int GetPrice()
    {
        // Gids missing from the shop table get the 999999 fallback rather than an error.
        cfg_Shop cfg = GetShopCfg(this.gid);
        if (null == cfg)
            return 999999;
        return cfg.Price;
    }

    /// <summary>获取背包使用描述LBID.</summary>
    public int GetPackDes()
    {
        // -1 signals a missing goods config; the same sentinel is used by GetShopDes.
        cfg_Goods cfg = GetGoodsCfg(this.gid);
        if (null == cfg)
            return -1;
        return cfg.DesPack;
    }

    /// <summary>获取商店描述LBID.</summary>
    public int GetShopDes()
    {
        cfg_Goods cfg = GetGoodsCfg(this.gid);
        if (null == cfg)
            return -1;
        return cfg.DesShop;
    }

    /// <summary>is valid.</summary>
    public override bool IsValid()
    {
        if (!Item.IsValidGid(this.gid))
            return false;
        // Permanent items stay valid even at zero count; other items need a positive count.
        if (!this.permanent && this.count <= 0)
            return false;
        return true;
    }

    /// <summary>创建物品 道具.</summary>
    public static T Create<T>(int gid, int count = 1) where T : GoodsItem, new()
    {
        cfg_Goods cfg = GetGoodsCfg(gid);
        if (null == cfg)
            return null;

        // new T() runs the parameterless constructor, which leaves type unset; callers set it
        // afterwards.
        T goods = new T();
        goods.gid = gid;
        goods.nameLbid = cfg.DesName;
        goods.permanent = (cfg.permanent == 1);
        // Permanent goods ignore the requested count and get 999999.
        goods.count = goods.permanent ? 999999 : count;
        goods.bCanBy = false;
        return goods;
    }

    public static GoodsItem Create(int gid, int count = 1)
    {
        // ItemType.None and unlisted types leave goods null, so the caller gets null.
        ItemType type = ItemModel.GetTypeByGid(gid);
        GoodsItem goods = null;
        switch (type)
        {
            case ItemType.None:
                break;
            case ItemType.Food:
                goods = Create<FoodItem>(gid, count);
                break;
            case ItemType.Luck:
                goods = Create<LuckItem>(gid, count);
                break;
            case ItemType.Tools:
                goods = Create<ToolsItem>(gid, count);
                break;
            default:
                break;
        }

        // The type is set here because Create<T> does not assign it.
        if (goods != null)
            goods.type = ItemModel.GetTypeByGid(gid);
        return goods;
    }

    /// <summary>获取物品配置数据.</summary>
    public static cfg_Goods GetGoodsCfg(int gid)
    {
        int tableIdx = -1;
        int row = -1;
        // GetCfgIndex reports failure by leaving either index at -1, which maps to null.
        ItemModel.GetCfgIndex(gid, ref tableIdx, ref row);
        if (tableIdx == -1 || row == -1)
            return null;

        cfg_Goods cfg = GameConfig.Goods(tableIdx, row);
        return cfg;
    }

    /// <summary>获取商城配置数据.</summary>
    public static cfg_Shop GetShopCfg(int gid)
    {
        // Rows are 1-based up to Shop_Num inclusive, and the first row whose Gid matches wins.
        for (int i = 1, cnt = GameConfig.Shop_Num(1); i <= cnt; i++)
        {
            cfg_Shop cfg = GameConfig.Shop(1, i);
            if (cfg.Gid == gid)
                return cfg;
        }
        return null;
    }

}
