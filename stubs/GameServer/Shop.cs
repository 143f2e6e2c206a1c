// Stand-in for the game server: what the shops, the prize draw, the sign-in and the ad gifts change in the player's record.
using System.Collections.Generic;
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// An ad gift tier as the record holds it: the ad points it takes, the tickets and goods it gives.
    /// </summary>
    public class AdGiftBox
    {
        public int Points;
        public int Ticket;
        public List<Proto_GoodsItem> GoodList;
    }

    /// <summary>
    /// The shop's goods of that index: its price is spent from the record's coins, one of it goes to the backpack.
    /// </summary>
    private void On(Client client, C2S_Msg_BuyShopGoods_Req req, S2C_Msg_BuyShopGoods_Ret ret)
    {
        Proto_ShopGoodsItem goods = client.player.List<Proto_ShopGoodsItem>("GetShopInfo.GoodsItems").Find(g => g.Index == req.Index);
        client.player.Give(-goods.Price, 0, null);
        client.player.Add(goods.gid, 1);
        ret.GoodsGid = goods.gid;
    }

    /// <summary>
    /// The mystery shop's goods of that index: its prices are spent, all of it goes to the backpack and the shop's count falls to 0 (sold out).
    /// </summary>
    private void On(Client client, C2S_Msg_BuyMysteryShopGoods_Req req, S2C_Msg_BuyMysteryShopGoods_Ret ret)
    {
        Proto_MysteryShopGoodsItem goods = client.player.List<Proto_MysteryShopGoodsItem>("GetMysteryShopInfo.GoodsItems").Find(g => g.Index == req.Index);
        client.player.Give(-goods.Price, -goods.TicketPrice, null);
        client.player.Add(goods.gid, goods.Count);
        ret.Goods = new Proto_GoodsItem { Gid = goods.gid, Count = goods.Count };
        goods.Count = 0;
    }

    /// <summary>
    /// A draw takes the record's tickets for one and gives the record's next draw, which goes to the end of the list.
    /// </summary>
    private void On(Client client, C2S_Msg_Dolottery_Req req, S2C_Msg_Dolottery_Ret ret)
    {
        client.player.Give(0, -client.player.Get<int>("LottoTicket"), null);
        List<S2C_Msg_Dolottery_Ret> draws = client.player.List<S2C_Msg_Dolottery_Ret>("LottoDraws");
        S2C_Msg_Dolottery_Ret draw = draws[0];
        draws.RemoveAt(0);
        draws.Add(draw);
        ret.Type = draw.Type;
        ret.Gid = draw.Gid;
        ret.Count = draw.Count;
        client.player.Add(draw.Gid, draw.Count);
        client.player.Set("GetStatisticsInfo.lotteryCount", client.player.Get<int>("GetStatisticsInfo.lotteryCount") + 1);
    }

    /// <summary>
    /// The day's sign: the record's sign data counts it and keeps the day's luck, the garden and its refreshes say signed, and the
    /// reply's coins, tickets and goods are given.
    /// </summary>
    private void On(Client client, C2S_Msg_Sign_Req req, S2C_Msg_Sign_Ret ret)
    {
        Proto_SignData sign = client.player.Get<Proto_SignData>("SignData");
        sign.SignState = Proto_SignState.Signed;
        ret.SignCount = ++sign.SignCount;
        sign.Color = ret.Color;
        sign.Constellation = ret.Constellation;
        sign.SpriteId = ret.SpriteId;
        sign.Number = ret.Number;
        client.player.Get<Proto_OutDoorFullData>("OutDoorData").SignOption = Proto_SignState.Signed;
        client.player.Set("SignState", Proto_SignState.Signed);
        client.player.Give(ret.Money, ret.Ticket, ret.goodsList);
    }

    /// <summary>
    /// A watched video adds its points to the record's and counts for the day.
    /// </summary>
    private void On(Client client, C2S_Msg_FinishLookAds_Req req, S2C_Msg_FinishLookAds_Ret ret)
    {
        client.player.Set("TotalAdPoint", client.player.Get<int>("TotalAdPoint") + ret.GainPoint);
        client.player.Set("TodayCount", client.player.Get<int>("TodayCount") + 1);
        client.player.Set("GetStatisticsInfo.PlayAdCount", client.player.Get<int>("GetStatisticsInfo.PlayAdCount") + 1);
    }

    /// <summary>
    /// A gift tier takes its points from the record's, and gives its tickets and goods; with fewer points than it takes it is refused.
    /// </summary>
    private void On(Client client, C2S_Msg_ExchangeAdGiftBox_Req req, S2C_Msg_ExchangeAdGiftBox_Ret ret)
    {
        AdGiftBox box = client.player.List<AdGiftBox>("AdGiftBoxes")[req.GiftBoxLv - 1];
        int points = client.player.Get<int>("TotalAdPoint");
        if (points < box.Points)
        {
            ret.bSucc = false;
            return;
        }
        client.player.Set("TotalAdPoint", ret.LeftAdPoint = points - box.Points);
        ret.Ticket = box.Ticket;
        ret.GoodList = box.GoodList;
        client.player.Give(0, box.Ticket, box.GoodList);
    }
}
