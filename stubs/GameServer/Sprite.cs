// Stand-in for the game server: what the incubators', sprites' and research's requests change in the player's record.
using System.Collections.Generic;
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// The record's incubator of that number (one-based, as the requests send it).
    /// </summary>
    private static S2C_Msg_GetIncubatorInfo_Ret Incubator(Client client, int index)
    {
        return client.player.List<S2C_Msg_GetIncubatorInfo_Ret>("Incubators").Find(incubator => incubator.index == index);
    }

    private void On(Client client, C2S_Msg_GetIncubatorInfo_Req req, S2C_Msg_GetIncubatorInfo_Ret ret)
    {
        S2C_Msg_GetIncubatorInfo_Ret incubator = Incubator(client, req.index);
        ret.Lv = incubator.Lv;
        ret.EggGid = incubator.EggGid;
        ret.ClickCount = incubator.ClickCount;
    }

    /// <summary>
    /// An unlocked incubator is at level 1, for the record's unlock cost.
    /// </summary>
    private void On(Client client, C2S_Msg_UnLockIncubator_Req req, S2C_Msg_UnLockIncubator_Ret ret)
    {
        Incubator(client, req.index).Lv = 1;
        client.player.Money -= client.player.Get<int>("IncubatorUnlockCost");
    }

    /// <summary>
    /// An upgrade raises the level, for the record's cost of the level left.
    /// </summary>
    private void On(Client client, C2S_Msg_UpgradIncubator_Req req, S2C_Msg_UpgradIncubator_Ret ret)
    {
        S2C_Msg_GetIncubatorInfo_Ret incubator = Incubator(client, req.Index);
        client.player.Money -= client.player.List<int>("IncubatorUpgradeCost")[incubator.Lv - 1];
        incubator.Lv++;
    }

    /// <summary>
    /// The egg leaves the backpack for the incubator, needing the record's count of taps.
    /// </summary>
    private void On(Client client, C2S_Msg_SetIncubatorSprite_Req req, S2C_Msg_SetIncubatorSprite_Ret ret)
    {
        S2C_Msg_GetIncubatorInfo_Ret incubator = Incubator(client, req.incubatorIndex);
        incubator.EggGid = req.gid;
        incubator.ClickCount = client.player.Get<int>("EggClickCount");
        client.player.Add(req.gid, -1);
    }

    private void On(Client client, C2S_Msg_HitEgg_Req req, S2C_Msg_HitEgg_Ret ret)
    {
        S2C_Msg_GetIncubatorInfo_Ret incubator = Incubator(client, req.index);
        incubator.ClickCount = System.Math.Max(0, incubator.ClickCount - req.HitCount);
    }

    /// <summary>
    /// A hammer is spent and takes the record's taps for it off the egg, which hatches when none are left.
    /// </summary>
    private void On(Client client, C2S_Msg_UseHammerToEgg_Req req, S2C_Msg_UseHammerToEgg_Ret ret)
    {
        client.player.Add(req.HammerGid, -1);
        S2C_Msg_GetIncubatorInfo_Ret incubator = Incubator(client, req.TargetIncubatorIndex);
        incubator.ClickCount -= client.player.Get<Dictionary<string, int>>("HammerDamage")[req.HammerGid.ToString()];
        if (incubator.ClickCount <= 0)
            Hatch(client, incubator);
    }

    private void On(Client client, C2S_Msg_BreakIncubator_Req req, S2C_Msg_BreakIncubator_Ret ret)
    {
        Hatch(client, Incubator(client, req.incubatorIndex));
    }

    /// <summary>
    /// The hatched egg leaves the incubator: its sprite joins the bag and the gallery.
    /// </summary>
    private static void Hatch(Client client, S2C_Msg_GetIncubatorInfo_Ret incubator)
    {
        if (incubator.EggGid == null)
            return;
        AddSprite(client, incubator.EggGid.Value, 1);
        incubator.EggGid = null;
        incubator.ClickCount = 0;
    }

    /// <summary>
    /// A new sprite in the bag (GetSpritePackageInfo's spList), found in the gallery (GetSpriteHandBook's SpList) at its level.
    /// </summary>
    private static Proto_SpriteItem AddSprite(Client client, int gid, int lv)
    {
        List<Proto_SpriteItem> bag = client.player.List<Proto_SpriteItem>("GetSpritePackageInfo.spList");
        List<Proto_SpriteItem> scene = client.player.List<Proto_SpriteItem>("GetSpriteSceneBaseInfo.SpList");
        long uid = 1;
        foreach (Proto_SpriteItem sprite in bag)
            uid = System.Math.Max(uid, sprite.UID + 1);
        foreach (Proto_SpriteItem sprite in scene)
            uid = System.Math.Max(uid, sprite.UID + 1);
        Proto_SpriteItem item = new Proto_SpriteItem { UID = uid, Gid = gid, Lv = lv };
        bag.Add(item);
        List<Proto_SpriteHandbookItem> found = client.player.List<Proto_SpriteHandbookItem>("GetSpriteHandBook.SpList");
        Proto_SpriteHandbookItem page = found.Find(h => h.Gid == gid);
        if (page == null)
            found.Add(page = new Proto_SpriteHandbookItem { Gid = gid });
        page.MaxLv = System.Math.Max(page.MaxLv, lv);
        return item;
    }
}
