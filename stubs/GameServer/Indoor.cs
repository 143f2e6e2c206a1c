// Stand-in for the game server: what the indoor room's requests change in the player's record (tips, luggage and desk, trips,
// the room's collections, mail and gift codes, achievements).
using System;
using System.Collections.Generic;
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// A tip costs the record's tip count of coins. The role goes out once it may (its luggage locked): it is away (Status 0,
    /// travelling) until the refresh the record's TripRefreshes later, which brings it home (RoleToHome). Else the tip gives the
    /// record's goods or tickets.
    /// </summary>
    private void On(Client client, C2S_Msg_SpareChange_Req req, S2C_Msg_SpareChange_Ret ret)
    {
        client.player.Give(-client.player.Get<int>("SpareChangeCount"), 0, null);
        if (client.player.Get<bool>("bCanGetOut"))
        {
            ret.Type = Proto_SpareChangeType.ToTravel;
            ret.Goods = null;
            client.player.Set("HomeStatus", client.player.Get<Proto_RoleStatus>("Status"));
            client.player.Set("Status", (Proto_RoleStatus)0);
            Coming(client, client.player.Get<int>("TripRefreshes")).Add(new Proto_EventItem { type = Proto_EventType.RoleToHome });
            return;
        }
        if (ret.Type == Proto_SpareChangeType.Goods)
            client.player.Add(ret.Goods.Gid, ret.Goods.Count);
        client.player.Ticket += ret.TicketCount;
    }

    /// <summary>
    /// The luggage's slot takes one of the backpack's goods, or gives its goods back when the request names none.
    /// </summary>
    private void On(Client client, C2S_Msg_SetLuggageGoods_Req req, S2C_Msg_SetLuggageGoods_Ret ret)
    {
        Place(client, "GetLuggageInfo.GoodsList", req.indexGoods);
    }

    private void On(Client client, C2S_Msg_SetTableInfo_Req req, S2C_Msg_SetTableInfo_Ret ret)
    {
        Place(client, "GetTableInfo.GoodList", req.indexGoods);
    }

    /// <summary>
    /// The desk's goods go back to the backpack.
    /// </summary>
    private void On(Client client, C2S_Msg_ClearTabelInfo_Req req, S2C_Msg_ClearTabelInfo_Ret ret)
    {
        List<Proto_GoodsWithIndex> desk = client.player.List<Proto_GoodsWithIndex>("GetTableInfo.GoodList");
        foreach (Proto_GoodsWithIndex goods in desk)
            client.player.Add(goods.Gid.Value, 1);
        desk.Clear();
    }

    private void Place(Client client, string key, Proto_GoodsWithIndex goods)
    {
        List<Proto_GoodsWithIndex> slots = client.player.List<Proto_GoodsWithIndex>(key);
        Proto_GoodsWithIndex old = slots.Find(slot => slot.Index == goods.Index);
        if (old != null)
        {
            client.player.Add(old.Gid.Value, 1);
            slots.Remove(old);
        }
        if (goods.Gid != null)
        {
            client.player.Add(goods.Gid.Value, -1);
            slots.Add(new Proto_GoodsWithIndex { Index = goods.Index, Gid = goods.Gid });
        }
    }

    /// <summary>
    /// A locked luggage lets the role go out (GetIndoorInfo's bCanGetOut).
    /// </summary>
    private void On(Client client, C2S_Msg_SetLockUnLockLuggage_Req req, S2C_Msg_SetLockUnLockLuggage_Ret ret)
    {
        client.player.Set("bCanGetOut", req.bLock);
    }

    /// <summary>
    /// The map is used up and the role is on its trip: the map the record names for that map item, the record's trip events,
    /// starting now.
    /// </summary>
    private void On(Client client, C2S_Msg_StartMapTravel_Req req, S2C_Msg_StartMapTravel_Ret ret)
    {
        client.player.Add(req.MapGid, -1);
        client.player.Set("Status", (Proto_RoleStatus)10);
        client.player.Set("GetMapTravelNote.TravelMap", (Proto_MapTravelType)client.player.Get<Dictionary<int, int>>("TravelMaps")[req.MapGid]);
        client.player.Set("GetMapTravelNote.StartTime", DateTime.Now);
        List<Proto_MapTravelEvent> note = client.player.List<Proto_MapTravelEvent>("GetMapTravelNote.EventList");
        note.Clear();
        note.AddRange(Happen(client.player.List<Proto_MapTravelEvent>("MapTravelEvents")));
        client.player.Set("GetStatisticsInfo.TravelCount", client.player.Get<int>("GetStatisticsInfo.TravelCount") + 1);
    }

    private void On(Client client, C2S_Msg_GetMapTravelNote_Req req, S2C_Msg_GetMapTravelNote_Ret ret)
    {
        ret.CurrentTime = DateTime.Now;
    }

    /// <summary>
    /// The trip's open choice takes the answer and gives its prize; the events the record has for an answer follow, now.
    /// </summary>
    private void On(Client client, C2S_Msg_AnswerOptionEvent_Req req, S2C_Msg_AnswerOptionEvent_Ret ret)
    {
        List<Proto_MapTravelEvent> note = client.player.List<Proto_MapTravelEvent>("GetMapTravelNote.EventList");
        Proto_MapTravelEvent option = note.FindLast(e => e.Event == Proto_MapTravelEventType.Option);
        option.answer = req.answer;
        ret.Money = option.Money;
        ret.Ticket = option.Ticket;
        ret.Goods = option.Goods;
        ret.Event = Happen(ret.Event);
        note.AddRange(ret.Event);
    }

    private static List<Proto_MapTravelEvent> Happen(List<Proto_MapTravelEvent> events)
    {
        List<Proto_MapTravelEvent> happened = new List<Proto_MapTravelEvent>();
        foreach (Proto_MapTravelEvent e in events)
            happened.Add(new Proto_MapTravelEvent { Index = e.Index, Event = e.Event, EventIndex = e.EventIndex, Money = e.Money, Ticket = e.Ticket, Goods = e.Goods, Time = DateTime.Now, bPostcard = e.bPostcard, FriendType = e.FriendType });
        return happened;
    }

    /// <summary>
    /// The trip's prizes are given, its postcard (an event's, with the trip's map and theme) kept with the record's postcards, and
    /// the role is back in the status the reply names.
    /// </summary>
    private void On(Client client, C2S_Msg_FinishMapTravel_Req req, S2C_Msg_FinishMapTravel_Ret ret)
    {
        List<Proto_MapTravelEvent> note = client.player.List<Proto_MapTravelEvent>("GetMapTravelNote.EventList");
        List<Proto_PostcardItem> postcards = client.player.List<Proto_PostcardItem>("GetPostcard.Postcard");
        foreach (Proto_MapTravelEvent e in note)
        {
            client.player.Give(e.Money, e.Ticket, null);
            foreach (KeyValuePair<int, int> goods in e.Goods ?? new Dictionary<int, int>())
                client.player.Add(goods.Key, goods.Value);
            if (!e.bPostcard)
                continue;
            long uid = 1;
            foreach (Proto_PostcardItem postcard in postcards)
                uid = Math.Max(uid, postcard.Uid + 1);
            postcards.Add(new Proto_PostcardItem { Uid = uid, Type = Proto_PostcardType.MapTravel, Theme = (int)client.player.Get<Proto_MapTravelType>("GetMapTravelNote.TravelMap"),
                plotIdx = client.player.Get<int>("GetMapTravelNote.Index"), Friend = e.FriendType });
        }
        note.Clear();
        client.player.Set("Status", ret.RoleStatus);
    }

    private void On(Client client, C2S_Msg_MarkDairyFavoriteOrNot_Req req, S2C_Msg_MarkDairyFavoriteOrNot_Ret ret)
    {
        ret.DiaryItem = client.player.List<Proto_DiaryItem>("GetDairyInfo.DiaryList").Find(d => d.DiaryId == req.DiaryID);
        ret.DiaryItem.bLike = req.bLike;
    }

    private void On(Client client, C2S_Msg_RemoveDairyInfo_Req req, S2C_Msg_RemoveDairyInfo_Ret ret)
    {
        client.player.List<Proto_DiaryItem>("GetDairyInfo.DiaryList").RemoveAll(d => d.DiaryId == req.DiaryID);
        ret.DairyGid = req.DiaryID;
    }

    private void On(Client client, C2S_Msg_RemovePostcard_Req req, S2C_Msg_RemovePostcard_Ret ret)
    {
        client.player.List<Proto_PostcardItem>("GetPostcard.Postcard").RemoveAll(p => p.Uid == req.PostcardUID);
    }

    private void On(Client client, C2S_Msg_MarkSoundFavoriteOrNot_Req req, S2C_Msg_MarkSoundFavoriteOrNot_Ret ret)
    {
        ret.sound = client.player.List<Proto_SoundItem>("GetSoundInfo.Sounds").Find(s => s.gid == req.SoundsID);
        ret.sound.bLike = req.bLike;
    }

    private void On(Client client, C2S_Msg_RemoveSound_Req req, S2C_Msg_RemoveSound_Ret ret)
    {
        List<Proto_SoundItem> sounds = client.player.List<Proto_SoundItem>("GetSoundInfo.Sounds");
        ret.Sound = sounds.Find(s => s.gid == req.SoundID);
        sounds.Remove(ret.Sound);
    }

    /// <summary>
    /// A claimed mail's coins, tickets and goods are given, and the mail leaves the record.
    /// </summary>
    private void On(Client client, C2S_Msg_ObtainMail_Req req, S2C_Msg_ObtainMail_Ret ret)
    {
        List<Proto_MailItem> mails = client.player.List<Proto_MailItem>("GetMailDetailInfo.MailList");
        Claim(client, mails.FindAll(m => m.Uid == req.MailID));
        mails.RemoveAll(m => m.Uid == req.MailID);
    }

    private void On(Client client, C2S_Msg_ObtainAllMail_Req req, S2C_Msg_ObtainAllMail_Ret ret)
    {
        List<Proto_MailItem> mails = client.player.List<Proto_MailItem>("GetMailDetailInfo.MailList");
        Claim(client, mails);
        mails.Clear();
    }

    private void Claim(Client client, List<Proto_MailItem> mails)
    {
        foreach (Proto_MailItem mail in mails)
            client.player.Give(mail.Money, mail.Ticket, mail.goods);
    }

    /// <summary>
    /// A gift code the record holds (Cdkeys) adds its mail to the record's mail and is used up; any other code is refused.
    /// </summary>
    private void On(Client client, C2S_Msg_ExchangeCdkey_Req req, S2C_Msg_ExchangeCdkey_Ret ret)
    {
        Dictionary<string, Proto_MailItem> codes = client.player.Keep<Dictionary<string, Proto_MailItem>>("Cdkeys");
        Proto_MailItem mail;
        if (!codes.TryGetValue(req.CdKey, out mail))
            throw new Refusal("wrong or used gift code");
        codes.Remove(req.CdKey);
        client.player.List<Proto_MailItem>("GetMailDetailInfo.MailList").Add(mail);
    }

    /// <summary>
    /// The record's achievement upgrades come with the next garden refresh.
    /// </summary>
    private void On(Client client, C2S_Msg_GetRoleAchieveInfo_Req req, S2C_Msg_GetRoleAchieveInfo_Ret ret)
    {
        List<Proto_EventItem> upgrades = client.player.List<Proto_EventItem>("AchieveUpgrade");
        Coming(client, 1).AddRange(upgrades);
        upgrades.Clear();
    }

    /// <summary>
    /// The record's events for the garden refresh that many refreshes from now (RefreshEvents, by the refresh's number).
    /// </summary>
    private List<Proto_EventItem> Coming(Client client, int refreshes)
    {
        Dictionary<int, List<Proto_EventItem>> events = client.player.Keep<Dictionary<int, List<Proto_EventItem>>>("RefreshEvents");
        int refresh = client.player.Get<int>("Refreshes") + refreshes;
        if (!events.ContainsKey(refresh))
            events[refresh] = new List<Proto_EventItem>();
        return events[refresh];
    }
}
