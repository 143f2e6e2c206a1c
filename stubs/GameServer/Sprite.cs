// Stand-in for the game server: what the incubators', sprites' and research's requests change in the player's record.
using System;
using System.Collections.Generic;
using System.Threading;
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
        client.player.Give(-client.player.Get<int>("IncubatorUnlockCost"), 0, null);
        Incubator(client, req.index).Lv = 1;
    }

    /// <summary>
    /// An upgrade raises the level, for the record's cost of the level left.
    /// </summary>
    private void On(Client client, C2S_Msg_UpgradIncubator_Req req, S2C_Msg_UpgradIncubator_Ret ret)
    {
        S2C_Msg_GetIncubatorInfo_Ret incubator = Incubator(client, req.Index);
        client.player.Give(-client.player.List<int>("IncubatorUpgradeCost")[incubator.Lv - 1], 0, null);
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
        incubator.ClickCount = Math.Max(0, incubator.ClickCount - req.HitCount);
        client.player.Set("GetStatisticsInfo.EggHitCount", client.player.Get<int>("GetStatisticsInfo.EggHitCount") + req.HitCount);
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
        client.player.Set("GetStatisticsInfo.UseHammerCount", client.player.Get<int>("GetStatisticsInfo.UseHammerCount") + 1);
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
            uid = Math.Max(uid, sprite.UID + 1);
        foreach (Proto_SpriteItem sprite in scene)
            uid = Math.Max(uid, sprite.UID + 1);
        Proto_SpriteItem item = new Proto_SpriteItem { UID = uid, Gid = gid, Lv = lv };
        bag.Add(item);
        List<Proto_SpriteHandbookItem> found = client.player.List<Proto_SpriteHandbookItem>("GetSpriteHandBook.SpList");
        Proto_SpriteHandbookItem page = found.Find(h => h.Gid == gid);
        if (page == null)
            found.Add(page = new Proto_SpriteHandbookItem { Gid = gid });
        page.MaxLv = Math.Max(page.MaxLv, lv);
        return item;
    }

    /// <summary>
    /// The record's sprite in the garden (GetSpriteSceneBaseInfo's SpList) of that uid, its energy time brought up to now: one whose
    /// time has run out is full.
    /// </summary>
    private static Proto_SpriteItem SceneSprite(Client client, long uid)
    {
        Proto_SpriteItem sprite = client.player.List<Proto_SpriteItem>("GetSpriteSceneBaseInfo.SpList").Find(s => s.UID == uid);
        DateTime ready;
        if (sprite != null && client.player.Get<Dictionary<long, DateTime>>("SpriteReady") is Dictionary<long, DateTime> readyAt && readyAt.TryGetValue(uid, out ready))
        {
            sprite.LeftTime = ready > DateTime.Now ? ready - DateTime.Now : TimeSpan.Zero;
            if (sprite.LeftTime == TimeSpan.Zero)
                sprite.Status = SpriteFull;
        }
        return sprite;
    }

    private const Proto_SpriteStatus SpriteHungry = 0;
    private const Proto_SpriteStatus SpriteCollecting = (Proto_SpriteStatus)1;
    private const Proto_SpriteStatus SpriteFull = (Proto_SpriteStatus)2;

    /// <summary>
    /// The sprite collects energy until the time given runs out.
    /// </summary>
    private static void Collect(Client client, Proto_SpriteItem sprite, DateTime ready)
    {
        client.player.Keep<Dictionary<long, DateTime>>("SpriteReady")[sprite.UID] = ready;
        sprite.Status = SpriteCollecting;
        sprite.TotalTime = sprite.TotalTime ?? ready - DateTime.Now;
        SceneSprite(client, sprite.UID);
    }

    private void On(Client client, C2S_Msg_GetSpriteSceneBaseInfo_Req req, S2C_Msg_GetSpriteSceneBaseInfo_Ret ret)
    {
        foreach (Proto_SpriteItem sprite in ret.SpList)
            SceneSprite(client, sprite.UID);
    }

    /// <summary>
    /// A sprite goes from the bag to the garden, or back home to the bag, hungry.
    /// </summary>
    private void On(Client client, C2S_Msg_ChangeSpriteLocation_Req req, S2C_Msg_ChangeSpriteLocation_Ret ret)
    {
        List<Proto_SpriteItem> bag = client.player.List<Proto_SpriteItem>("GetSpritePackageInfo.spList");
        List<Proto_SpriteItem> scene = client.player.List<Proto_SpriteItem>("GetSpriteSceneBaseInfo.SpList");
        List<Proto_SpriteItem> from = req.GetOutOrTakeBack ? bag : scene;
        Proto_SpriteItem sprite = from.Find(s => s.UID == req.SpUID);
        from.Remove(sprite);
        (req.GetOutOrTakeBack ? scene : bag).Add(sprite);
        if (!req.GetOutOrTakeBack)
        {
            sprite.Status = SpriteHungry;
            sprite.TotalTime = sprite.LeftTime = null;
        }
    }

    /// <summary>
    /// Two sprites of the garden become one of the next level there.
    /// </summary>
    private void On(Client client, C2S_Msg_CompoundSprite_Req req, S2C_Msg_CompoundSprite_Ret ret)
    {
        List<Proto_SpriteItem> scene = client.player.List<Proto_SpriteItem>("GetSpriteSceneBaseInfo.SpList");
        Proto_SpriteItem sprite = scene.Find(s => s.UID == req.Sp1Uid);
        scene.RemoveAll(s => s.UID == req.Sp1Uid || s.UID == req.Sp2Uid);
        ret.ReqSp1Uid = req.Sp1Uid;
        ret.ReqSp2Uid = req.Sp2Uid;
        ret.spItem = AddSprite(client, sprite.Gid, sprite.Lv + 1);
        client.player.List<Proto_SpriteItem>("GetSpritePackageInfo.spList").Remove(ret.spItem);
        scene.Add(ret.spItem);
    }

    /// <summary>
    /// A flower fed sets the sprite collecting energy for the record's time.
    /// </summary>
    private void On(Client client, C2S_Msg_FeedSprite_Req req, S2C_Msg_FeedSprite_Ret ret)
    {
        client.player.Add("GetAllFlower.GoodsList", req.FlowerGid, -1);
        ret.Sprite = SceneSprite(client, req.TargetSpUid);
        ret.Sprite.TotalTime = null;
        Collect(client, ret.Sprite, DateTime.Now.AddSeconds(client.player.Get<int>("SpriteFeedSeconds")));
    }

    /// <summary>
    /// A flower given to a collecting sprite takes the record's seconds off its time.
    /// </summary>
    private void On(Client client, C2S_Msg_SpeedUpSprite_Req req, S2C_Msg_SpeedUpSprite_Ret ret)
    {
        client.player.Add("GetAllFlower.GoodsList", req.FlowerGid, -1);
        ret.Sprite = SceneSprite(client, req.TargetSpUid);
        TimeSpan left = ret.Sprite.LeftTime ?? TimeSpan.Zero;
        Collect(client, ret.Sprite, DateTime.Now + left - TimeSpan.FromSeconds(client.player.Get<int>("SpriteSpeedUpSeconds")));
    }

    /// <summary>
    /// A full sprite reaped is hungry again: its energy (the record's) goes to the energy box, the trainer takes the record's next state.
    /// </summary>
    private void On(Client client, C2S_Msg_ReapSprite_Req req, S2C_Msg_ReapSprite_Ret ret)
    {
        Proto_SpriteItem sprite = SceneSprite(client, req.SpUid);
        sprite.Status = SpriteHungry;
        sprite.TotalTime = sprite.LeftTime = null;
        client.player.Get<Dictionary<long, DateTime>>("SpriteReady").Remove(sprite.UID);
        client.player.Add("GetAllSpriteEnegy.GoodsList", ret.SpEnegy.Gid, ret.SpEnegy.Count);
        List<S2C_Msg_GetSpriteSceneBaseInfo_Ret> trainer = client.player.List<S2C_Msg_GetSpriteSceneBaseInfo_Ret>("SpriteTrainer");
        if (trainer.Count > 0)
        {
            client.player.Set("SpriteTrainerLv", trainer[0].SpriteTrainerLv);
            client.player.Set("SpriteTrainerExp", trainer[0].SpriteTrainerExp);
            trainer.RemoveAt(0);
        }
        ret.TrainerLv = client.player.Get<int>("SpriteTrainerLv");
        ret.CurrentExp = client.player.Get<int>("SpriteTrainerExp");
    }

    /// <summary>
    /// A research under way in the record: what was put in, the machine, when it ends, the goods it asks for (while it asks) and
    /// when it asks next, and the timer that sends its end.
    /// </summary>
    private class Research
    {
        public List<Proto_GoodsItem> Goods;
        public int Tool;
        public TimeSpan Total;
        public DateTime End;
        public List<int> Task;
        public DateTime NextTask;
        public Timer Finish;

        public TimeSpan Left { get { return End > DateTime.Now ? End - DateTime.Now : TimeSpan.Zero; } }
        public TimeSpan NextTaskLeft { get { return NextTask > DateTime.Now ? NextTask - DateTime.Now : TimeSpan.Zero; } }
    }

    /// <summary>
    /// Starts a research of what the request put in (taken from the goods list), for the record's time, asking at once for the
    /// record's task; when its time has run out the record's rewards are given and the notification made of them is sent.
    /// </summary>
    private Research StartResearch(Client client, string key, string goodsKey, List<Proto_GoodsItem> goods, int tool, string taskKey, Func<object> finished)
    {
        foreach (Proto_GoodsItem item in goods)
            client.player.Add(goodsKey, item.Gid, -item.Count);
        Research research = new Research
        {
            Goods = goods,
            Tool = tool,
            Total = TimeSpan.FromSeconds(client.player.Get<int>("ResearchSeconds")),
            Task = client.player.List<int>(taskKey),
        };
        research.End = DateTime.Now + research.Total;
        research.Finish = new Timer(_ =>
        {
            lock (m_players)
            {
                if (client.player.Get<Research>(key) != research)
                    return;
                client.player.Set(key, null);
                try
                {
                    Send(client, finished());
                }
                catch (Exception e) when (e is System.Net.Sockets.SocketException || e is ObjectDisposedException)
                {
                }
            }
        });
        research.Finish.Change(research.Total, Timeout.InfiniteTimeSpan);
        client.player.Set(key, research);
        return research;
    }

    /// <summary>
    /// The research under way in the record; a request for one that has ended (its task done or refused, its next task) is refused.
    /// </summary>
    private static Research Running(Client client, string key)
    {
        Research research = client.player.Get<Research>(key);
        if (research == null)
            throw new Refusal("no research under way");
        return research;
    }

    /// <summary>
    /// The task's goods are given: the research ends the record's seconds sooner, and asks again after the record's wait.
    /// </summary>
    private static Research SpeedUpResearch(Client client, string key, string goodsKey)
    {
        Research research = Running(client, key);
        foreach (int gid in research.Task)
            client.player.Add(goodsKey, gid, -1);
        research.End -= TimeSpan.FromSeconds(client.player.Get<int>("ResearchSpeedUpSeconds"));
        research.Finish.Change(research.Left, Timeout.InfiniteTimeSpan);
        return CancelTask(client, key);
    }

    private static Research CancelTask(Client client, string key)
    {
        Research research = Running(client, key);
        research.Task = null;
        research.NextTask = DateTime.Now.AddSeconds(client.player.Get<int>("ResearchTaskSeconds"));
        return research;
    }

    private void On(Client client, C2S_Msg_GetResearchFlowerInfo_Req req, S2C_Msg_GetResearchFlowerInfo_Ret ret)
    {
        Research research = client.player.Get<Research>("FlowerResearch");
        ret.bResearching = research != null;
        ret.Flowers = null;
        ret.RequstFlowerGids = null;
        if (research == null)
            return;
        ret.Flowers = research.Goods;
        ret.LeftTime = research.Left;
        ret.TotalTime = research.Total;
        ret.RequstFlowerGids = research.Task;
        ret.Tools = (Proto_PlantComputeType)research.Tool;
        ret.NextRequstLeftTime = research.NextTaskLeft;
    }

    private void On(Client client, C2S_Msg_StartResearchFlower_Req req, S2C_Msg_StartResearchFlower_Ret ret)
    {
        Research research = StartResearch(client, "FlowerResearch", "GetAllFlower.GoodsList", req.Flowers, (int)req.ResearchTools, "RequstFlowerGids", () =>
        {
            S2C_Msg_FlowerResearchFinish_Notify finished = new S2C_Msg_FlowerResearchFinish_Notify
            {
                Money = client.player.Get<int>("FlowerResearchFinish.Money"),
                Amulets = client.player.Get<List<Proto_GoodsItem>>("FlowerResearchFinish.Amulets"),
            };
            client.player.Give(finished.Money, 0, finished.Amulets);
            return finished;
        });
        ret.LeftTime = ret.TotalTime = research.Total;
        ret.RequstFlowerGids = research.Task;
        ret.Tools = req.ResearchTools;
    }

    private void On(Client client, C2S_Msg_SpeedUpFr_Req req, S2C_Msg_SpeedUpFr_Ret ret)
    {
        ret.FlowerGids = Running(client, "FlowerResearch").Task;
        Research research = SpeedUpResearch(client, "FlowerResearch", "GetAllFlower.GoodsList");
        ret.LeftTime = research.Left;
        ret.NextRequstLeftTime = research.NextTaskLeft;
    }

    private void On(Client client, C2S_Msg_CancelSpeedUpFr_Req req, S2C_Msg_CancelSpeedUpFr_Ret ret)
    {
        ret.NextRequstLeftTime = CancelTask(client, "FlowerResearch").NextTaskLeft;
    }

    private void On(Client client, C2S_Msg_CreateNextRequstFlower_Req req, S2C_Msg_CreateNextRequstFlower_Ret ret)
    {
        Running(client, "FlowerResearch").Task = ret.RequstFlowerGids;
    }

    private void On(Client client, C2S_Msg_GetSpriteResearchInfo_Req req, S2C_Msg_GetSpriteResearchInfo_Ret ret)
    {
        Research research = client.player.Get<Research>("SpriteResearch");
        ret.bResearching = research != null;
        ret.RequstSpriteEnergyGids = null;
        if (research == null)
            return;
        ret.SpEnergyList = research.Goods;
        ret.LeftTime = research.Left;
        ret.TotalTime = research.Total;
        ret.RequstSpriteEnergyGids = research.Task;
        ret.Tool = (Proto_SpriteComputeType)research.Tool;
        ret.NextRequstLeftTime = research.NextTaskLeft;
    }

    private void On(Client client, C2S_Msg_StartResearchSpriteEnegy_Req req, S2C_Msg_StartResearchSpriteEnegy_Ret ret)
    {
        Research research = StartResearch(client, "SpriteResearch", "GetAllSpriteEnegy.GoodsList", req.SpEnegy, (int)req.ReaSearchTool, "RequstSpEnergyGids", () =>
        {
            S2C_Msg_SpriteReserchFinish_Notify finished = new S2C_Msg_SpriteReserchFinish_Notify { Money = client.player.Get<int>("SpriteReserchFinish.Money") };
            client.player.Money += finished.Money;
            return finished;
        });
        ret.LeftTime = ret.TotalTime = research.Total;
        ret.RequstSpEnergyGids = research.Task;
        ret.Tools = req.ReaSearchTool;
    }

    private void On(Client client, C2S_Msg_SpeedUpSp_Req req, S2C_Msg_SpeedUpSp_Ret ret)
    {
        ret.RequstGids = Running(client, "SpriteResearch").Task;
        Research research = SpeedUpResearch(client, "SpriteResearch", "GetAllSpriteEnegy.GoodsList");
        ret.LeftTime = research.Left;
        ret.NextRequstLeftTime = research.NextTaskLeft;
    }

    private void On(Client client, C2S_Msg_CancelSpeedUpSp_Req req, S2C_Msg_CancelSpeedUpSp_Ret ret)
    {
        ret.NextRequstLeftTime = CancelTask(client, "SpriteResearch").NextTaskLeft;
    }

    private void On(Client client, C2S_Msg_CreateNextRequstSpEnergy_Req req, S2C_Msg_CreateNextRequstSpEnergy_Ret ret)
    {
        Running(client, "SpriteResearch").Task = ret.RequstSpEnergyGids;
    }
}
