// Stand-in for the game server: what the garden's requests change in the player's record.
using System;
using System.Collections.Generic;
using CSProto;
using ProtoBuf;

public partial class GameServerHost
{
    /// <summary>
    /// The refresh brings the record's coming grass into the garden, in the record's time of day, and the events and the elf the
    /// record holds for this refresh's number; the elf stays till it is tapped; the visiting friend is the garden's.
    /// </summary>
    private void On(Client client, C2S_Msg_RefreshOutDoorLogic_Req req, S2C_Msg_RefreshOutDoorLogic_Ret ret)
    {
        List<Proto_GrassItem> coming = client.player.List<Proto_GrassItem>("AddGrass");
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        ret.OutDoorUpdateData.AddGrass = new List<Proto_GrassItem>(coming);
        ret.OutDoorUpdateData.bDayTime = garden.bDaytime;
        garden.GrassData.AddRange(coming);
        coming.Clear();

        int refresh = client.player.Get<int>("Refreshes") + 1;
        client.player.Set("Refreshes", refresh);
        Dictionary<int, List<Proto_EventItem>> events = client.player.Get<Dictionary<int, List<Proto_EventItem>>>("RefreshEvents");
        List<Proto_EventItem> due;
        if (events != null && events.TryGetValue(refresh, out due))
        {
            ret.OutDoorUpdateData.EventList = due;
            foreach (Proto_EventItem item in due)
                Deliver(client, item);
        }
        Dictionary<int, int> elves = client.player.Get<Dictionary<int, int>>("ElfRefreshes");
        int elf;
        if (elves != null && elves.TryGetValue(refresh, out elf))
            client.player.Set("Elf", elf);
        ret.OutDoorUpdateData.SpGid = client.player.Get<int?>("Elf");
        ret.Status = client.player.Get<Proto_RoleStatus>("Status");
        ret.money = client.player.Money;
        ret.Ticket = client.player.Ticket;
        ret.FriendStatus = garden.Friend;
    }

    /// <summary>
    /// What an event brings goes into the record: coins, tickets, seeds and goods, the friend who comes or leaves, the role back
    /// home from a tip's trip (in its status before the trip, its luggage's food eaten and the luggage no longer locked).
    /// </summary>
    private void Deliver(Client client, Proto_EventItem item)
    {
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        client.player.Give(item.Money, item.Ticket, item.GoodsList);
        if (item.SeedNum != null)
            client.player.Add(100, (int)item.SeedNum);
        foreach (Proto_SpecialtyItem specialty in item.Splist ?? new List<Proto_SpecialtyItem>())
            client.player.Add(specialty.Gid, specialty.Count);
        if (item.type == Proto_EventType.FriendCome)
        {
            garden.Friend = item.VisitFriend;
            garden.FriendMood = 0;
            garden.FriendPosIndex = client.player.Get<int>("FriendPosIndex");
        }
        if (item.type == Proto_EventType.FriendLeave)
            garden.Friend = 0;
        if (item.type == Proto_EventType.RoleToHome)
        {
            client.player.Set("Status", client.player.Get<Proto_RoleStatus>("HomeStatus"));
            client.player.List<Proto_GoodsWithIndex>("GetLuggageInfo.GoodsList").RemoveAll(goods => goods.Index == 1);
            client.player.Set("bCanGetOut", false);
        }
    }

    /// <summary>
    /// Tapping the elf gives the record's prize for it (ColletSpSurprise's money and ticket), and the elf leaves the garden.
    /// </summary>
    private void On(Client client, C2S_Msg_ColletSpSurprise_Req req, S2C_Msg_ColletSpSurprise_Ret ret)
    {
        if (client.player.Get<int?>("Elf") == null)
            throw new Refusal("no elf in the garden");
        client.player.Give(ret.money, ret.ticket, null);
        client.player.Set("Elf", null);
    }

    /// <summary>
    /// Feeding the visiting friend takes the goods it was given; its mood is the record's.
    /// </summary>
    private void On(Client client, C2S_Msg_FeedFriend_Req req, S2C_Msg_FeedFriend_Ret ret)
    {
        client.player.Add(req.GoodsGid, -1);
        client.player.Get<Proto_OutDoorFullData>("OutDoorData").FriendMood = ret.Mood;
    }

    /// <summary>
    /// Reaped grass leaves the garden, each giving the record's coins for one grass.
    /// </summary>
    private void On(Client client, C2S_Msg_ReapGrass_Req req, S2C_Msg_ReapGrass_Ret ret)
    {
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        int reaped = garden.GrassData.RemoveAll(grass => req.ReqIndexList.Contains(grass.Index));
        ret.MoneyCount = reaped * client.player.Get<int>("ReapGrass.MoneyCount");
        client.player.Money += ret.MoneyCount;
    }

    /// <summary>
    /// Sowing takes a seed (gid 100); the plot holds the record's sown plant.
    /// </summary>
    private void On(Client client, C2S_Msg_GrowPlant_Req req, S2C_Msg_GrowPlant_Ret ret)
    {
        client.player.Add(100, -1);
        ret.Plant = Put(client, req.PlantPosIndex, ret.Plant);
    }

    /// <summary>
    /// Fertilising takes the fertiliser; the plot holds the record's fertilised plant.
    /// </summary>
    private void On(Client client, C2S_Msg_FertilizePlant_Req req, S2C_Msg_FertilizePlant_Ret ret)
    {
        client.player.Add(req.ManureGid, -1);
        ret.ManuneGid = req.ManureGid;
        ret.PtItem = Put(client, req.PlantPosIndex, ret.PtItem);
    }

    /// <summary>
    /// The harvested plot is emptied; its flower goes to the flower basket (GetAllFlower) and the gardener takes the record's
    /// next state.
    /// </summary>
    private void On(Client client, C2S_Msg_GatherPlant_Req req, S2C_Msg_GatherPlant_Ret ret)
    {
        Harvest(client, req.PlantIndex, ret.Goods);
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        ret.Lv = garden.GardernLv;
        ret.CurrentExp = garden.GardExp;
    }

    /// <summary>
    /// Every plot whose plant's own time has come is harvested, as GatherPlant harvests one.
    /// </summary>
    private void On(Client client, C2S_Msg_CollectAllFlower_Req req, S2C_Msg_CollectAllFlower_Ret ret)
    {
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        Dictionary<int, DateTime> ripe = client.player.Get<Dictionary<int, DateTime>>("RipeTimes");
        Proto_GoodsItem goods = client.player.Get<Proto_GoodsItem>("GatherPlant.Goods");
        ret.PtGoods = new List<Proto_GoodsItem>();
        ret.RemovePlantIndex = new List<int>();
        foreach (Proto_PlantItem plant in garden.PlantData ?? new List<Proto_PlantItem>())
        {
            if (ripe[plant.Index] <= DateTime.Now)
            {
                ret.RemovePlantIndex.Add(plant.Index);
                ret.PtGoods.Add(goods);
            }
        }
        foreach (int index in ret.RemovePlantIndex)
            Harvest(client, index, goods);
        ret.Lv = garden.GardernLv;
        ret.CurrentExp = garden.GardExp;
    }

    /// <summary>
    /// A copy of the plant at the plot, kept in the record's garden with the time its own LeftTime says it is ripe.
    /// </summary>
    private Proto_PlantItem Put(Client client, int index, Proto_PlantItem plant)
    {
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        Dictionary<int, DateTime> ripe = client.player.Keep<Dictionary<int, DateTime>>("RipeTimes");
        if (garden.PlantData == null)
            garden.PlantData = new List<Proto_PlantItem>();
        plant = Serializer.DeepClone(plant);
        plant.Index = index;
        garden.PlantData.RemoveAll(p => p.Index == index);
        garden.PlantData.Add(plant);
        ripe[index] = DateTime.Now + plant.LeftTime;
        return plant;
    }

    private void Harvest(Client client, int index, Proto_GoodsItem goods)
    {
        Proto_OutDoorFullData garden = client.player.Get<Proto_OutDoorFullData>("OutDoorData");
        List<Proto_OutDoorFullData> gardener = client.player.List<Proto_OutDoorFullData>("Gardener");
        client.player.Add("GetAllFlower.GoodsList", goods.Gid, goods.Count);
        garden.PlantData.RemoveAll(p => p.Index == index);
        if (gardener.Count > 0)
        {
            garden.GardernLv = gardener[0].GardernLv;
            garden.GardExp = gardener[0].GardExp;
            gardener.RemoveAt(0);
        }
    }
}
