/*
 * Keeps the player's item package in the PlayerData singleton in step with the server and offers
 * lookups over it. GetPackageInfoReq clears the package and sends a request. The response handler,
 * registered once in the static constructor, clears the package, map counts and hammers again,
 * re-adds every returned item through ItemModel.AddItem, then fires OnGetPackageInfo. The Add
 * methods build items and append them to the package. The GetXByGid methods each scan one typed
 * list for the first entry with a matching gid.
 */
using System;
using System.Collections.Generic;
using CSProto;

public class PackageModel
{
    /// <summary>
    /// 领取后执行（bSucc，ErrorMsg）
    /// </summary>
    public static Action<bool, string> OnGetPackageInfo;

    static PackageModel()
    {
        // The static constructor runs once, on first use of PackageModel, so the listener is
        // registered a single time; the lambda only forwards to GetPackageInfoRet.
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetPackageInfo_Ret>((cmd, s2c) => { GetPackageInfoRet(cmd, s2c); });
    }

    public PackageModel()
    {
    }

    public static void GetPackageInfoReq()
    {
        // Clearing before sending leaves the package empty until the response arrives, so readers
        // see no stale items in the meantime.
        Singleton<PlayerData>.Instance.package.Clear();
        var c2s = new C2S_Msg_GetPackageInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(c2s);
    }

    static void GetPackageInfoRet(int cmd, S2C_Msg_GetPackageInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // Map counts, hammers and the package are all reset before re-adding, so the server's
            // list replaces local state instead of stacking on top of a previous fetch.
            Singleton<PlayerData>.Instance.mapTTData.ClearMapCount();
            Singleton<PlayerData>.Instance.incubatorData.ClearHammer();
            Singleton<PlayerData>.Instance.package.Clear();

            // A successful response with a null Goods list leaves everything empty.
            if (ret.Goods != null)
            {
                for (int i = 0; i < ret.Goods.Count; i++)
                {
                    var goods = ret.Goods[i];
                    ItemModel.AddItem(goods.Gid, goods.Count);
                }
            }
        }

        // Invoke
        if (OnGetPackageInfo != null)
        {
            // On failure nothing is re-added, so the package stays as GetPackageInfoReq left it,
            // normally empty.
            OnGetPackageInfo(ret.bSucc, ret.ErrorMsg);
        }
    }

    public static bool IsHaveFood()
    {
        FoodData food = GetFoodList();
        // True when the food list holds at least one entry.
        return food.count > 0;
    }

    public static bool IsHaveEgg()
    {
        return SpriteModel.IsHaveEgg();
    }

    public static void AddGoodsItem(int gid, int count = 1)
    {
        // Unknown gids and zero or negative counts are ignored and nothing is added.
        if (!ItemModel.IsValidGid(gid) || count <= 0)
        {
            return;
        }
        var item = GoodsItem.Create(gid, count);
        Singleton<PlayerData>.Instance.package.Add(item);
    }


    public static void AddFoodItem(int gid, int count = 1)
    {
        // Food, luck and tool adds all delegate to AddGoodsItem with the same checks; only
        // specialty items are built by a different factory.
        AddGoodsItem(gid, count);
    }

    public static void AddLuckItem(int gid, int count = 1)
    {
        AddGoodsItem(gid, count);
    }

    public static void AddToolItem(int gid, int count = 1)
    {
        AddGoodsItem(gid, count);
    }

    public static void AddSpecialtyItem(int gid, int count = 1)
    {
        if (!ItemModel.IsValidGid(gid) || count <= 0)
        {
            return;
        }
        var item = SpecialtyItem.Create(gid, count);
        Singleton<PlayerData>.Instance.package.Add(item);
    }

    public static bool IsHaveGoods(int gid)
    {
        var goods = GetGoodsItemByGid(gid);
        // An entry that exists but fails IsValid still counts as not owned.
        return goods != null && goods.IsValid();
    }

    /// <summary>
    /// 通过道具ID查询道具
    /// </summary>
    /// <param name="gid">道具id</param>
    /// <returns>道具为null的表示不存在</returns>
    public static GoodsItem GetGoodsItemByGid(int gid)
    {
        // Only food, luck and tool types are resolved; any other type, including specialty and
        // treasure, returns null here and needs its own lookup.
        var type = ItemModel.GetTypeByGid(gid);
        switch (type)
        {
            case ItemType.Food: return GetFoodItemByGid(gid);
            case ItemType.Luck: return GetLuckItemByGid(gid);
            case ItemType.Tools: return GetToolsItemByGid(gid);
            default: return null;
        }
    }

    public static FoodItem GetFoodItemByGid(int gid)
    {
        // An invalid gid returns null without scanning.
        if (!ItemModel.IsValidGid(gid))
        {
            return null;
        }

        // Linear scan that returns the first entry whose gid matches; the luck, tool, specialty
        // and treasure lookups below follow the same pattern on their own lists.
        for (int i = 0; i < Singleton<PlayerData>.Instance.package.foodList.count; i++)
        {
            var item = Singleton<PlayerData>.Instance.package.foodList[i];
            if (item.gid == gid)
            {
                return item;
            }
        }

        return null;
    }

    public static LuckItem GetLuckItemByGid(int gid)
    {
        if (!ItemModel.IsValidGid(gid))
        {
            return null;
        }

        for (int i = 0; i < Singleton<PlayerData>.Instance.package.luckList.count; i++)
        {
            var item = Singleton<PlayerData>.Instance.package.luckList[i];
            if (item.gid == gid)
            {
                return item;
            }
        }

        return null;
    }

    public static ToolsItem GetToolsItemByGid(int gid)
    {
        if (!ItemModel.IsValidGid(gid))
        {
            return null;
        }

        for (int i = 0; i < Singleton<PlayerData>.Instance.package.toolList.count; i++)
        {
            var item = Singleton<PlayerData>.Instance.package.toolList[i];
            if (item.gid == gid)
            {
                return item;
            }
        }

        return null;
    }

    public static SpecialtyItem GetSpecialtyItemByGid(int gid)
    {
        if (!ItemModel.IsValidGid(gid))
        {
            return null;
        }

        for (int i = 0; i < Singleton<PlayerData>.Instance.package.spList.count; i++)
        {
            var item = Singleton<PlayerData>.Instance.package.spList[i];
            if (item.gid == gid)
            {
                return item;
            }
        }

        return null;
    }

    public static TreasureItem GetTreasureItemByGid(int gid)
    {
        if (!ItemModel.IsValidGid(gid))
        {
            return null;
        }

        // Treasure items, like specialty ones, are reachable only through their direct lookup,
        // since GetGoodsItemByGid has no case for them.
        for (int i = 0; i < Singleton<PlayerData>.Instance.package.tsList.count; i++)
        {
            var item = Singleton<PlayerData>.Instance.package.tsList[i];
            if (item.gid == gid)
            {
                return item;
            }
        }

        return null;
    }


    /// <summary>
    /// 获得一个空的道具
    /// </summary>
    public static GoodsItem QueryGoodsByGid(int gid)
    {
        // Returns a fresh item with count 1 that is not added to the package, so changing it
        // leaves PlayerData untouched.
        return GoodsItem.Create(gid, 1);
    }

    public static FoodData GetFoodList()
    {
        return Singleton<PlayerData>.Instance.package.foodList;
    }

    public static LuckData GetLuckList()
    {
        return Singleton<PlayerData>.Instance.package.luckList;
    }

    public static ToolsData GetToolList()
    {
        return Singleton<PlayerData>.Instance.package.toolList;
    }

    public static SpecialtyData GetSpecialtyList()
    {
        return Singleton<PlayerData>.Instance.package.spList;
    }

    public static List<SpriteItem> GetSpriteEggList()
    {
        return SpriteModel.GetSpriteEggList();
    }

    /// <summary>
    /// 地图
    /// </summary>
    public static List<SmallItem> GetMapList()
    {
        // Builds a new list with one entry per map kind whose count is positive, in forest, grass,
        // city order; e.g. forest 2, grass 0, city 1 gives ForestMap×2 then CityMap×1.
        List<SmallItem> list = new List<SmallItem>();
        if (Singleton<PlayerData>.Instance.mapTTData.forestMapCount > 0)
        {
            var forest = SmallItem.Create(SmallItemType.ForestMap, Singleton<PlayerData>.Instance.mapTTData.forestMapCount);
            list.Add(forest);
        }
        if (Singleton<PlayerData>.Instance.mapTTData.grassMapCount > 0)
        {
            var grass = SmallItem.Create(SmallItemType.GrassMap, Singleton<PlayerData>.Instance.mapTTData.grassMapCount);
            list.Add(grass);
        }
        if (Singleton<PlayerData>.Instance.mapTTData.cityMapCount > 0)
        {
            var city = SmallItem.Create(SmallItemType.CityMap, Singleton<PlayerData>.Instance.mapTTData.cityMapCount);
            list.Add(city);
        }
        return list;
    }
}
