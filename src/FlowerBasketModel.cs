/*
 * Keeps the player's flower basket in PlayerData in step with the server and answers lookups on
 * it. The static constructor registers GetAllFlowerRet, so the reply handler is wired up the first
 * time the class is touched. GetAllFlowerReq sends the request and empties the local basket at
 * once. The reply refills it through AddPlantFlower, sorts it by count and reports to
 * OnGetAllPlantFlower. GetAllPlantFlower can return a copy with flowers placed in the four
 * plant-study slots and in spriteCompound's flowerSceneDic subtracted, while the other methods
 * read, change or add entries in the shared basket.
 */
using System;
using CSProto;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class FlowerBasketModel
{
    static FlowerBasketModel()
    {
        // A static constructor runs once before first use, so the listener is registered exactly
        // once.
        NetManager.Instance.AddListener<S2C_Msg_GetAllFlower_Ret>(GetAllFlowerRet);
    }

    /// <summary>
    /// Called after every get-all reply, success or not, with the success flag and the server's
    /// error text.
    /// </summary>
    public static Action<bool, string> OnGetAllPlantFlower;

    public static void GetAllFlowerReq()
    {
        C2S_Msg_GetAllFlower_Req req = new C2S_Msg_GetAllFlower_Req
        {

        };
        NetManager.Instance.SendPkg(req);

        // The basket reads empty between sending and the reply. A failed reply does not refill it,
        // so after a failure it stays empty.
        Singleton<PlayerData>.Instance.flowerBasketData.Clear();
    }

    private static void GetAllFlowerRet(int cmd, S2C_Msg_GetAllFlower_Ret ret)
    {
        if (ret.bSucc)
        {
            Singleton<PlayerData>.Instance.flowerBasketData.Clear();

            if (ret.GoodsList != null)
            {
                for (int idx = 0; idx < ret.GoodsList.Count; idx++)
                {
                    Proto_GoodsItem goods = ret.GoodsList[idx];
                    // Each entry is handed to ItemModel.AddItem rather than written to
                    // flowerBasketData directly.
                    AddPlantFlower(goods.Gid, goods.Count);
                }
            }
            // Sorted once, after all entries are added.
            Singleton<PlayerData>.Instance.flowerBasketData.SortByCount();
        }

        if(OnGetAllPlantFlower != null)
        {
            OnGetAllPlantFlower(ret.bSucc, ret.ErrorMsg);
        }
    }

    /// <summary>
    /// 获取原始花篮的花列表
    /// </summary>
    /// <returns></returns>
    public static List<PlantFlowerItem> GetFlowerList()
    {
        return Singleton<PlayerData>.Instance.flowerBasketData.GetList();
    }

    /// <summary>
    /// 获取原始花篮的修正加工过的花列表
    /// bFake为控制参数，控制是否修正真实数据
    /// </summary>
    /// <returns></returns>
    public static List<PlantFlowerItem> GetAllPlantFlower(bool bFake = false, bool bInvalidate = true)
    {
        // Without bFake this is the stored list itself, so a caller that edits it edits
        // PlayerData.
        List<PlantFlowerItem> flowerList = Singleton<PlayerData>.Instance.flowerBasketData.GetList();

        if (!bFake)
            return flowerList;

        // Works on a deep copy so the subtractions below never change the stored counts.
        List<PlantFlowerItem> allList = DeepCopyUtil.DeepCopy_S(flowerList) as List<PlantFlowerItem>;

        PlantFlowerItem flower1 = Singleton<PlayerData>.Instance.plantStudyData.flower1;
        if (flower1 != null)
        {
            // Example: the basket holds gid 5 with count 4, flower1 is gid 5 with count 1, and
            // flowerSceneDic maps 5 to 2; the copy ends at 1. A slot whose gid is not in the
            // basket is skipped, and slots sharing a gid each subtract.
            PlantFlowerItem plantFlowerItem1 = allList.Find(val => val.gid == flower1.gid);
            if (plantFlowerItem1 != null)
            {
                plantFlowerItem1.count -= flower1.count;
            }
        }

        PlantFlowerItem flower2 = Singleton<PlayerData>.Instance.plantStudyData.flower2;
        if (flower2 != null)
        {
            PlantFlowerItem plantFlowerItem2 = allList.Find(val => val.gid == flower2.gid);
            if (plantFlowerItem2 != null)
            {
                plantFlowerItem2.count -= flower2.count;
            }
        }

        PlantFlowerItem flower3 = Singleton<PlayerData>.Instance.plantStudyData.flower3;
        if (flower3 != null)
        {
            PlantFlowerItem plantFlowerItem3 = allList.Find(val => val.gid == flower3.gid);
            if (plantFlowerItem3 != null)
            {
                plantFlowerItem3.count -= flower3.count;
            }
        }

        PlantFlowerItem flower4 = Singleton<PlayerData>.Instance.plantStudyData.flower4;
        if (flower4 != null)
        {
            PlantFlowerItem plantFlowerItem4 = allList.Find(val => val.gid == flower4.gid);
            if (plantFlowerItem4 != null)
            {
                plantFlowerItem4.count -= flower4.count;
            }
        }

        // Keys are matched as gids and values subtracted as counts, the same way as the four
        // slots.
        var dic = Singleton<PlayerData>.Instance.spriteCompound.flowerSceneDic;
        foreach(var kv in dic)
        {
            PlantFlowerItem item = allList.Find(val => val.gid == kv.Key);
            if (item != null)
            {
                item.count -= kv.Value;
            }
        }

        // With bInvalidate, entries at zero or below are dropped. Without it they stay, so 2 held
        // and 3 placed is kept as -1.
        if (bInvalidate)
        {
            List<PlantFlowerItem> result = allList.FindAll(val => val.count > 0);
            return result;
        }
        else
            return allList;
    }

    /// <summary>
    /// 添加到原始花篮数据中，使得能和背包共享数据
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="count"></param>
    public static void AddPlantFlower(int gid,int count)
    {
        ItemModel.AddItem(gid, count);
    }

    /// <summary>
    /// 根据gid获取花篮物品
    /// </summary>
    /// <param name="gid"></param>
    /// <returns></returns>
    public static PlantFlowerItem GetFlowerByGid(int gid)
    {
        // Searches the raw list and returns the first match, or null when the gid is absent.
        List<PlantFlowerItem> items = GetFlowerList();
        return items.Find(val => val.gid == gid);
    }

    // 扣除观景后所剩余的花

    public static PlantFlowerItem GetFlowerByGidFake(int gid)
    {
        // Passes false for bInvalidate so an entry is still found when nothing or less than
        // nothing remains. The result belongs to the copy, so edits to it do not reach the basket.
        List<PlantFlowerItem> items = GetAllPlantFlower(true, false);
        return items.Find(val => val.gid == gid);
    }

    /// <summary>
    /// 增加物品数量
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="count"></param>
    public static void AddFlowerCount(int gid,int count)
    {
        // count may be negative to take flowers away. An unknown gid does nothing. Once the count
        // reaches zero or below, the entry is removed from the basket, and the log then prints
        // that final count.
        PlantFlowerItem item = GetFlowerByGid(gid);
        if (item != null)
        {
            item.AddCount(count);
            if (item.count <= 0)
            {
                var flowerBasketData = Singleton<PlayerData>.Instance.flowerBasketData;
                flowerBasketData.Remove(item);
            }
            UnityEngine.Debug.Log("当前选中花的剩余个数为" + item.count);
        }
    }

    /// <summary>
    /// 判断物品是否还有足够的数量 
    /// </summary>
    /// <param name="gid"></param>
    /// <param name="count"></param>
    /// <returns></returns>
    public static bool CanReduceFlower(int gid, int count)
    {
        // Checks the raw count, so flowers already placed in the study slots or the scene still
        // count as available.
        PlantFlowerItem item = GetFlowerByGid(gid);
        // Greater or equal: asking for exactly the held count returns true, e.g. 3 held and 3
        // asked gives true.
        if (item != null && item.count >= count)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 设置花篮物品
    /// </summary>
    /// <param name="flower"></param>
    public static void AddPlantFlower(PlantFlowerItem flower)
    {
        // Writes straight into flowerBasketData, unlike the (gid, count) overload, which goes
        // through ItemModel.AddItem.
        var flowerBasketData = Singleton<PlayerData>.Instance.flowerBasketData;
        flowerBasketData.Add(flower);
    }

    /// <summary>
    /// 批量设置花篮物品
    /// </summary>
    /// <param name="flowerList"></param>
    public static void AddPlantFlowerList(List<PlantFlowerItem> flowerList)
    {
        var flowerBasketData = Singleton<PlayerData>.Instance.flowerBasketData;
        flowerBasketData.AddRange(flowerList);
    }
}
