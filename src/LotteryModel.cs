/*
 * Runs the ticket-paid lottery: it sends a draw request, and on a successful reply deducts the
 * ticket cost and adds the won item locally before calling OnLotteryOver. The cost, probabilities
 * and prize tables come from GameConfig, and helper lookups map item ids to the label ids of their
 * names and descriptions.
 */
using System;
using CSProto;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class LotteryModel
{
    /// <summary>
    /// The arguments are the success flag, error text, lottery type, count and item id, passed in
    /// that order.
    /// </summary>
    public static Action<bool, string, LotteryType, int ,int> OnLotteryOver;
    public static int lotteryConsume
    {
        get
        {
            // Read from common config entry (1, 1) on every access, so the cost is never cached.
            return GameConfig.Common(1, 1).TicketNum;
        }
    }
    static LotteryModel()
    {
        // Runs once, before the first use of any member, so LotteryRet is registered before
        // GetLottery first sends.
        GlobalMonoSingleton<NetManager>.Instance.AddListener<S2C_Msg_Dolottery_Ret>(LotteryRet);
    }

    public static void GetLottery()
    {
        C2S_Msg_Dolottery_Req req = new C2S_Msg_Dolottery_Req();
        GlobalMonoSingleton<NetManager>.Instance.SendPkg(req);
    }

    public static void LotteryRet(int cmd, S2C_Msg_Dolottery_Ret ret)
    {
        // Tickets are deducted locally only after a successful reply, so a failed draw costs
        // nothing on the client.
        if (ret.bSucc)
        {
            // 消耗门票
            CurrencyModel.ReduceTicket(LotteryModel.lotteryConsume);
            // 获得物品
            ItemModel.AddItem(ret.Gid, ret.Count);
        }
        else
        {
            Debug.Log("抽奖响应失败");
        }

        if (OnLotteryOver != null)
        {
            OnLotteryOver(ret.bSucc, ret.ErrorMsg, ret.Type, ret.Count, ret.Gid);
        }
    }

    /// <summary>
    /// 是否可以抽卡
    /// </summary>
    public static bool CanDoLottery()
    {
        int ticket = CurrencyModel.GetTicket();
        // With 3 tickets and a cost of 5 this gives false; with exactly 5 it gives true.
        return ticket >= LotteryModel.lotteryConsume;
    }

    /// <summary>
    /// 具体抽卡逻辑
    /// </summary>
    public static void DoLottery(Action<int, int, LotteryType> rltCallback)
    {
        if (!CanDoLottery())
            return;

    }

    /// <summary>
    /// 获取奖励血清列表信息
    /// </summary>
    public static List<int> GetPrizeList(LotteryType type)
    {
        List<int> gidList = new List<int>();

        int t = (int)type;
        int numCfg = GameConfig.Lotto_Num(t);
        // Config entries are numbered from 1, hence i + 1: when numCfg is 3, entries 1, 2 and 3
        // are read in order.
        for (int i = 0; i < numCfg; i++)
        {
            gidList.Add(GameConfig.Lotto(t, i + 1).Gid);
        }

        return gidList;
    }
    /// <summary>
    /// 获取中奖道具的描述信息Lbid
    /// </summary>
    public static int GetPrizeDes(int type, int gid)
    {
        int t = type;

        int numCfg = GameConfig.Lotto_Num(t);

        for (int i = 0; i < numCfg; i++)
        {
            if (gid == GameConfig.Lotto(t, i + 1).Gid)
            {
                return GameConfig.Lotto(t, i + 1).DesLbID;
            }
        }

        // 0 is returned when the gid is not in that type's table.
        return 0;
    }

    /// <summary>
    /// 获取道具 描述lbid
    /// </summary>
    public static int GetItemDesByGid(int gid)
    {
        // 获取道具类型
        ItemType type = ItemModel.GetTypeByGid(gid);

        if (type == ItemType.Sprite)
        {
            // Sprite items take their description from an egg built with count 1.
            SpriteItem sData = SpriteItem.CreateEgg(gid, 1);
            return sData.packageDesLbid;
        }

        cfg_Goods gcfg = GoodsItem.GetGoodsCfg(gid);
        return gcfg.DesShop;
    }
    /// <summary>
    /// 获取道具 名字lbid
    /// </summary>
    public static int GetItemNameByGid(int gid)
    {
        // 获取道具类型
        ItemType type = ItemModel.GetTypeByGid(gid);

        // For ItemType.None the gid itself is cast to SmallItemType and used as a small-item id.
        if (type == ItemType.None)
        {
            return ItemModel.GetSmallItemNameLbid((SmallItemType)gid);
        }
        if (type == ItemType.Sprite)
        {
            cfg_SpriteEgg sData = SpriteHelper.GetCfg(gid);
            return sData.NameLbid;
        }

        cfg_Goods gcfg = GoodsItem.GetGoodsCfg(gid);
        return gcfg.DesName;
    }

    /// <summary>
    /// 返回概率数组。
    /// </summary>
    public static int[] GetProbs()
    {
        return GameConfig.Common(1, 1).LottleProb;
    }
}
