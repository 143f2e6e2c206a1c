/*
 * Keeps the shop's goods list in PlayerData and drives purchases through the server. The static
 * constructor registers three reply handlers. GetShopInfoRet rebuilds the list, BuyShopGoodsRet
 * applies a confirmed purchase locally, and GetGoodsCountRet forwards item counts. Each handler
 * raises its matching Action with the server's success flag and error message, whether the call
 * succeeded or not. Purchases are sent by the goods' uid, which holds the server's shop index.
 * Money, the buy flag and the inventory change only after the server confirms.
 */
using CSProto;
using System;
using System.Collections.Generic;

public class ShopModel
{
    static ShopModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetShopInfo_Ret>(GetShopInfoRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_BuyShopGoods_Ret>(BuyShopGoodsRet);
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetGoodsCount_Ret>(GetGoodsCountRet);
    }

    public static Action<bool, string> OnGetShopInfo;
    public static void GetShopInfoReq()
    {
        C2S_Msg_GetShopInfo_Req req = new C2S_Msg_GetShopInfo_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);

    }

    static void GetShopInfoRet(int cmd, S2C_Msg_GetShopInfo_Ret ret)
    {
        if (ret.bSucc)
        {
            // Clearing before the loop makes a successful reply replace the whole list; after a
            // failed reply the old list stays.
            Singleton<PlayerData>.Instance.shop.Clear();
            for (int i = 0; i < ret.GoodsItems.Count; i++)
            {
                Proto_ShopGoodsItem goods = ret.GoodsItems[i];
                // Each entry is created with a count of 1, and its uid holds the server's Index,
                // which BuyShopGoodsReq later sends back.
                GoodsItem t = GoodsItem.Create(goods.gid,1);
                t.uid = goods.Index;
                t.bCanBy = goods.bCanBuy;
                t.price = goods.Price;
                Singleton<PlayerData>.Instance.shop.Add(t);
            }
            
        }
        if (OnGetShopInfo != null)
        {
            OnGetShopInfo(ret.bSucc, ret.ErrorMsg);
        }
    }
    public static Action<bool, string> OnBuyShopGoods;
    public static void BuyShopGoodsReq(long uid)
    {
        C2S_Msg_BuyShopGoods_Req req = new C2S_Msg_BuyShopGoods_Req();
        // The long uid is cast back to int for the request's Index field.
        req.Index = (int)uid;
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);

    }
    public static void GetGoodsCountReq(int gid)
    {
        C2S_Msg_GetGoodsCount_Req req = new C2S_Msg_GetGoodsCount_Req();
        // A single gid goes out as a one-element list; the reply's Gid2Count map reaches
        // OnGetGoodsCount unchanged.
        req.GidList = new List<int>();
        req.GidList.Add(gid);
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }
    public static Action<bool, string, Dictionary<int, int>> OnGetGoodsCount;
    static void GetGoodsCountRet(int cmd, S2C_Msg_GetGoodsCount_Ret ret)
    {
        if (OnGetGoodsCount != null)
        {
            OnGetGoodsCount(ret.bSucc, ret.ErrorMsg, ret.Gid2Count);
        }
    }

    public static void BuyGoodsByIndex(int index)
    {
        // The uid of the item found is what gets sent, not index itself; a null item sends
        // nothing.
        GoodsItem t = Singleton<PlayerData>.Instance.shop[index];
        if (t == null)
        {
            return;
        }
        BuyShopGoodsReq(t.uid);
    }
    public static void BuyGoodsByGid(int gid)
    {
        GoodsItem t = Singleton<PlayerData>.Instance.shop.Find(gid);
        if (t == null)
        {
            return;
        }
        BuyShopGoodsReq(t.uid);
    }
    static void BuyShopGoodsRet(int cmd, S2C_Msg_BuyShopGoods_Ret ret)
    {
        if (ret.bSucc)
        {
            BuyGoodsSucc(ret.GoodsGid);
        }
        if (OnBuyShopGoods != null)
        {
            OnBuyShopGoods(ret.bSucc, ret.ErrorMsg);
        }
    }
    /// <summary>
    /// Runs only after the server confirms. It deducts the price and adds one unit of gid to the
    /// items. It also sets bCanBy to false for permanent goods and to true for the rest.
    /// </summary>
    public static void BuyGoodsSucc(int gid)
    {
        GoodsItem t = GetGoodsByGid(gid);
        CurrencyModel.ReduceMoney(t.price);
        t.bCanBy = t.permanent ? false : true;
        ItemModel.AddItem(gid, 1);
    }
    public static List<GoodsItem> GetShopGoods()
    {

        return Singleton<PlayerData>.Instance.shop.GetList();
    }
    public static List<GoodsItem> GetShopFoodList()
    {
        return GetShopGoodsByType(ShopKind.Food);
    }
    public static List<GoodsItem> GetShopLuckList()
    {
        return GetShopGoodsByType(ShopKind.Luck);
    }
    public static List<GoodsItem> GetShopToolList()
    {
        return GetShopGoodsByType(ShopKind.Tool);
    }
    /// <summary>
    /// Keeps the shop's order and copies an item only when its item type matches the kind: Food
    /// with Food, Luck with Luck, Tool with Tools. Any other kind gives an empty list.
    /// </summary>
    public static List<GoodsItem> GetShopGoodsByType(ShopKind kind)
    {
        List<GoodsItem> lst = new List<GoodsItem>();
        List<GoodsItem> goodsList = GetShopGoods();
        foreach (var v in goodsList)
        {
            bool isCopy = false;
            if (kind == ShopKind.Food && ItemModel.GetTypeByGid(v.gid) == ItemType.Food)
            {
                isCopy = true;
            }
            else if (kind == ShopKind.Luck && ItemModel.GetTypeByGid(v.gid) == ItemType.Luck)
            {
                isCopy = true;
            }
            else if (kind == ShopKind.Tool && ItemModel.GetTypeByGid(v.gid) == ItemType.Tools)
            {
                isCopy = true;
            }
            if (isCopy)
            {
                lst.Add(v);
            }
        }

        return lst;
    }
    public static GoodsItem GetGoodsByGid(int gid)
    {
        GoodsItem t = Singleton<PlayerData>.Instance.shop.Find(gid);
        return t;
    }
    /// <summary>
    /// Returns 1 when the goods are marked not buyable and 2 when CurrencyModel rejects the price.
    /// In both cases count is left untouched. Otherwise it returns 0 and sets count to the quantity
    /// already in the package, or 0 if there is none.
    /// </summary>
    public static int CanBugGoods(int gid, ref int count)
    {
        GoodsItem sgh = GetGoodsByGid(gid);
        if (!sgh.bCanBy)
        {
            return 1;
        }
        if (!CurrencyModel.CanBuy(sgh.price))
        {
            return 2;
        }
        GoodsItem t = PackageModel.GetGoodsItemByGid(gid);
        count = (t == null) ? 0 : t.count;
        return 0;
    }
}
