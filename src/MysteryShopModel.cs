/*
 * Keeps the player's mystery shop goods in step with the server and checks purchases on the client
 * before sending them. GetMysteryShopInfoReq empties the stored goods and asks the server; the
 * reply handler rebuilds and sorts them, then raises OnGetMysteryShopInfo. A purchase runs from
 * BugGoodsByIndex through CanBugGoodsByIndex and BuyMysteryShopGoods to BuyMysteryShopGoodsByUid,
 * and its reply handler applies the cost and item grant before raising OnBuyMysteryShopGoods. All
 * goods live in PlayerData's mysteryShopData, and every method first defers to its XLua hotfix
 * bridge when one is set, skipping its own body.
 */
using CSProto;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class MysteryShopModel
{
    /// <summary>
    /// Raised after every shop-info reply, success or not, with the server's success flag and error
    /// message, once the goods list has been rebuilt.
    /// </summary>
    public static Action<bool, string> OnGetMysteryShopInfo;
    /// <summary>
    /// Raised after every purchase reply; on success the item is already marked sold out and
    /// currency and items adjusted when this fires.
    /// </summary>
    public static Action<bool, string> OnBuyMysteryShopGoods;
    private static Action<int, S2C_Msg_GetMysteryShopInfo_Ret> getMysteryShopInfoCallback;
    private static Action<int, S2C_Msg_BuyMysteryShopGoods_Ret> buyMysteryShopGoodsCallback;

    /// <summary>
    /// When any of these XLua bridges is non-null, the matching method hands its arguments to it
    /// and runs none of its own body.
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_GetMysteryShopInfoReq;
    private static DelegateBridge __Hotfix0_GetMysteryShopInfoRet;
    private static DelegateBridge __Hotfix0_BuyMysteryShopGoodsByUid;
    private static DelegateBridge __Hotfix0_BuyMysteryShopGoods;
    private static DelegateBridge __Hotfix0_BuyMysteryShopGoodsRet;
    private static DelegateBridge __Hotfix0_BugGoodsSuccByGid;
    private static DelegateBridge __Hotfix0_IsMysteryShopComing;
    private static DelegateBridge __Hotfix0_GetGoodsData;
    private static DelegateBridge __Hotfix0_GetGoodsList;
    private static DelegateBridge __Hotfix0_GetGoodsByIndex;
    private static DelegateBridge __Hotfix0_GetGoodsByGid;
    private static DelegateBridge __Hotfix0_CanBugGoodsByIndex;
    private static DelegateBridge __Hotfix0_BugGoodsByIndex;

    /// <summary>
    /// Runs once before the first use of any static member, so calling GetMysteryShopInfoReq
    /// registers both reply handlers with NetManager before its request goes out.
    /// </summary>
    static MysteryShopModel()
    {
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_GetMysteryShopInfo_Ret>(
                new Action<int, S2C_Msg_GetMysteryShopInfo_Ret>(GetMysteryShopInfoRet));
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_BuyMysteryShopGoods_Ret>(
                new Action<int, S2C_Msg_BuyMysteryShopGoods_Ret>(BuyMysteryShopGoodsRet));
    }

    public static void GetMysteryShopInfoReq()
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_GetMysteryShopInfoReq;
        if (i != null)
        {
            i.__Gen_Delegate_Imp0();
        }
        else
        {
            // Clearing before sending means the goods are empty until the reply arrives, and stay
            // empty if it fails; the reply's Add calls then rebuild the list from the server's
            // items alone.
            Singleton<PlayerData>.Instance.mysteryShopData.Clear();
            C2S_Msg_GetMysteryShopInfo_Req msg = new C2S_Msg_GetMysteryShopInfo_Req();
            GlobalMonoSingleton<NetManager>.Instance.SendPkg(msg);
        }
    }

    private static void GetMysteryShopInfoRet(int cmd, S2C_Msg_GetMysteryShopInfo_Ret ret)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_GetMysteryShopInfoRet;
        if (i != null)
        {
            i.__Gen_Delegate_Imp11(cmd, ret);
        }
        else
        {
            // A failed reply or a null item list leaves the store untouched but still notifies
            // listeners below.
            if (ret.bSucc && ret.GoodsItems != null)
            {
                for (int j = 0; j < ret.GoodsItems.Count; j++)
                {
                    Proto_MysteryShopGoodsItem data = ret.GoodsItems[j];
                    MysteryShopItem item = MysteryShopItem.Create(
                        gid : data.gid,
                        price : data.Price,
                        priceTicket : data.TicketPrice,
                        count : data.Count);
                    // A row that cannot be created is logged as JSON and skipped, so the other
                    // goods still load.
                    if (item == null)
                    {
                        Debug.LogError("[MysteryShopModel]GetMysteryShopInfoRet create failed !!! data : " + JsonUtility.ToJson(data));
                        continue;
                    }
                    // The server's Index is kept as uid because purchase requests identify goods
                    // by it, not by the local position, which changes after Sort.
                    item.uid = data.Index;
                    Singleton<PlayerData>.Instance.mysteryShopData.Add(item);
                }
                Singleton<PlayerData>.Instance.mysteryShopData.Sort();
            }

            if (OnGetMysteryShopInfo != null)
            {
                OnGetMysteryShopInfo(ret.bSucc, ret.ErrorMsg);
            }
        }
    }

    private static void BuyMysteryShopGoodsByUid(int uid)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_BuyMysteryShopGoodsByUid;
        if (i != null)
        {
            i.__Gen_Delegate_Imp9(uid);
        }
        else
        {
            // Sends the server index stored in uid; the item's position in the sorted local list
            // never reaches the server.
            C2S_Msg_BuyMysteryShopGoods_Req msg = new C2S_Msg_BuyMysteryShopGoods_Req
            {
                Index = uid,
            };
            GlobalMonoSingleton<NetManager>.Instance.SendPkg(msg);
        }
    }

    private static void BuyMysteryShopGoods(int index)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_BuyMysteryShopGoods;
        if (i != null)
        {
            i.__Gen_Delegate_Imp9(index);
        }
        else
        {
            // Translates a position into the server index. For example, if Sort put the item with
            // uid 3 at position 0, index 0 sends Index 3. An out-of-range index sends nothing.
            MysteryShopItem item = GetGoodsByIndex(index);
            if (item != null)
            {
                BuyMysteryShopGoodsByUid(item.uid);
            }
        }
    }

    private static void BuyMysteryShopGoodsRet(int cmd, S2C_Msg_BuyMysteryShopGoods_Ret ret)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_BuyMysteryShopGoodsRet;
        if (i != null)
        {
            i.__Gen_Delegate_Imp11(cmd, ret);
        }
        else
        {
            // Goods is read only on success; the gid it carries locates the bought item.
            if (ret.bSucc)
            {
                BugGoodsSuccByGid(ret.Goods.Gid);
            }

            if (OnBuyMysteryShopGoods != null)
            {
                OnBuyMysteryShopGoods(ret.bSucc, ret.ErrorMsg);
            }
        }
    }

    private static void BugGoodsSuccByGid(int gid)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_BugGoodsSuccByGid;
        if (i != null)
        {
            i.__Gen_Delegate_Imp9(gid);
        }
        else
        {
            MysteryShopItem item = GetGoodsByGid(gid);
            // If no stored item matches, nothing is charged or granted, though listeners are still
            // told the purchase succeeded.
            if (item == null)
            {
                return;
            }
            // Once sold out, CanBugGoodsByIndex returns 1 for this item.
            item.bSoldOut = true;

            // 一般 物品购买时都是本地计算，这里只做同步
            CurrencyModel.ReduceMoney(item.price);
            // Both currencies are reduced on every success; an item with no ticket price passes 0
            // here.
            CurrencyModel.ReduceTicket(item.priceTicket);
            // 神秘商店购买会给道具
            ItemModel.AddItem(item.gid, item.count);
        }
    }

    // 是否已经有神秘商店找过来了
    public static bool IsMysteryShopComing()
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_IsMysteryShopComing;
        if (i != null)
        {
            return i.__Gen_Delegate_Imp51();
        }

        // This class only reads the flag; nothing here sets it.
        return Singleton<PlayerData>.Instance.mysteryShopData.bComing;
    }

    public static MysteryShopData GetGoodsData()
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_GetGoodsData;
        if (i != null)
        {
            return i.__Gen_Delegate_Imp1162();
        }

        return Singleton<PlayerData>.Instance.mysteryShopData;
    }

    public static List<MysteryShopItem> GetGoodsList()
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_GetGoodsList;
        if (i != null)
        {
            return i.__Gen_Delegate_Imp1163();
        }

        MysteryShopData data = GetGoodsData();
        return data.GetList();
    }

    public static MysteryShopItem GetGoodsByIndex(int index)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_GetGoodsByIndex;
        if (i != null)
        {
            return i.__Gen_Delegate_Imp1164(index);
        }
        MysteryShopData data = GetGoodsData();
        // Valid positions are 0 to count-1; with four goods, -1 and 4 both return null.
        if (index < 0 || index >= data.count)
        {
            return null;
        }

        return data[index];
    }

    public static MysteryShopItem GetGoodsByGid(int gid)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_GetGoodsByGid;
        if (i != null)
        {
            return i.__Gen_Delegate_Imp1164(gid);
        }

        MysteryShopData data = GetGoodsData();
        // Looks up by item config id rather than position, which is how a purchase reply is
        // matched to the stored item.
        return data.Find(gid);
    }

    /// <summary>
    /// Returns 0 when purchasable, 1 when the position is empty or sold out, 2 when money is short
    /// and 3 when tickets are short. Checks run in that order, so an item short of both currencies
    /// yields 2.
    /// </summary>
    public static int CanBugGoodsByIndex(int index)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_CanBugGoodsByIndex;
        if (i != null)
        {
            return i.__Gen_Delegate_Imp503(index);
        }

        MysteryShopItem item = GetGoodsByIndex(index);
        if (item == null || item.bSoldOut)
        {
            return 1;
        }

        // A zero or negative price skips the check, so an item priced 0 money and 50 tickets can
        // only fail with 3.
        if (item.price > 0 && !CurrencyModel.CanBuy(item.price))
        {
            return 2;
        }

        if (item.priceTicket > 0 && !CurrencyModel.CanBuyByTicket(item.priceTicket))
        {
            return 3;
        }

        return 0;
    }

    /// <summary>
    /// A refused purchase returns silently with no event, so callers that need the reason have to
    /// call CanBugGoodsByIndex themselves.
    /// </summary>
    public static void BugGoodsByIndex(int index)
    {
        DelegateBridge i = MysteryShopModel.__Hotfix0_BugGoodsByIndex;
        if (i != null)
        {
            i.__Gen_Delegate_Imp9(index);
        }
        else
        {
            if (CanBugGoodsByIndex(index) != 0)
            {
                return;
            }

            BuyMysteryShopGoods(index);
        }
    }

    /// <summary>
    /// All state is static; an instance carries nothing beyond the optional hotfix call.
    /// </summary>
    public MysteryShopModel()
    {
        DelegateBridge i = MysteryShopModel._c__Hotfix0_ctor;
        if (i != null)
        {
            i.__Gen_Delegate_Imp4(this);
        }
    }
}
