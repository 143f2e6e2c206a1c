// Stand-in for the game server: what a finished tutorial changes in the player's record.
using System.Collections.Generic;
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// The tutorial is marked done in the record's GuideInfo (bit type - 1, as GuideData reads it), and its prize, where the record's
    /// GuidePrize names one for that tutorial, is given.
    /// </summary>
    private void On(Client client, C2S_Msg_GuideFinish_Req req, S2C_Msg_GuideFinish_Ret ret)
    {
        client.player.Set("GuideInfo", client.player.Get<int>("GuideInfo") | (1 << ((int)req.Type - 1)));
        Dictionary<int, List<Proto_GoodsItem>> prizes = client.player.Get<Dictionary<int, List<Proto_GoodsItem>>>("GuidePrize");
        List<Proto_GoodsItem> prize;
        ret.Goods = prizes != null && prizes.TryGetValue((int)req.Type, out prize) ? prize : null;
        ret.NotifyData = client.player.Get<List<Proto_EventItem>>("GuideFinish.NotifyData");
        client.player.Give(0, 0, ret.Goods);
    }
}
