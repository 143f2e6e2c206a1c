/*
 * Converts protobuf messages from the server into the client's own item and data objects, mostly
 * as extension methods on the CSProto types. ToTimeLineEvent is the dispatcher for timeline
 * events: it switches on the event type, builds the matching client items and passes them to the
 * TimeLineEvent singleton. For some events it also credits currency or changes PlayerData
 * directly. The other methods are stateless mappers that copy fields, turn durations into seconds
 * or milliseconds, and gather reward entries into lists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;
using System.Linq;
using CSProto;

/// <summary>
/// 服务器到客户端数据
/// </summary>
[LuaCallCSharp]
public static class S2CDataStructSW
{
    public static GrassItem ToGrassItem(this CSProto.Proto_GrassItem grassItem)
    {
        return GrassItem.Create(grassItem.Index, grassItem.bLuck);
    }

    /// <summary>
    /// Builds a PlantItem from the proto, taking the display name from the plant config looked up
    /// by gid.
    /// </summary>
    public static PlantItem ToPlantItem(this CSProto.Proto_PlantItem plantItem, int count = 1)
    {
        PlantItem vo = new PlantItem();

        vo.gid = plantItem.gid;
        vo.nameLbid = PlantItem.GetPlantCfg(vo.gid).NameLbId;
        vo.index = plantItem.Index;
        // kind is the gid's offset from 900000; for example, gid 900003 gives kind 3.
        vo.kind = plantItem.gid - 900000;
        // The proto level is shifted by one before the cast, so Lv 0 becomes PlantLevel value 1.
        vo.level = (PlantLevel)(plantItem.Lv + 1);
        vo.status = (PlantStatus)plantItem.Status;
        // Sums the duration's day, hour, minute and second parts into whole seconds and drops any
        // fraction; for example, 1 day 2 h 3 min 4 s gives 86400 + 7200 + 180 + 4 = 93784.
        vo.totalManureTime = plantItem.TotalTime.Seconds + plantItem.TotalTime.Minutes * 60 + plantItem.TotalTime.Hours * 3600 + plantItem.TotalTime.Days * 24 * 3600;
        // DivList needs at least two entries, and its values are read as minutes. Each one is
        // turned into seconds and subtracted from the total; for example, a total of 3600 with
        // DivList[0] = 20 gives childSecondCount 2400.
        vo.childSecondCount = vo.totalManureTime - plantItem.DivList[0] * 60;
        vo.youthSecondCount = vo.totalManureTime - plantItem.DivList[1] * 60;
        // The remaining time is flattened into seconds the same way as the total.
        vo.toManureTime = plantItem.LeftTime.Seconds + plantItem.LeftTime.Minutes * 60 + plantItem.LeftTime.Hours * 3600 + plantItem.LeftTime.Days * 24 * 3600;

        // A negative remaining time is clamped to 0, so toManureTime is never negative.
        if (vo.toManureTime < 0) { vo.toManureTime = 0; }

        // Records the local time of conversion, which is the moment toManureTime was measured
        // against.
        vo.lastTimestamp = TimeUtil.GetLocalCurrentTimeStamp();

        return vo;
    }


    //声音
    public static SoundItem Conv2SoundItem(CSProto.Proto_SoundItem soundItem)
    {
        return SoundItem.Create(soundItem.gid, soundItem.bLike);
    }

    //特产
    public static SpecialtyItem ToSpecialTy(CSProto.Proto_SpecialtyItem spItem)
    {
        return SpecialtyItem.Create(spItem.Gid);
    }

    /// <summary>
    /// Dispatches one server timeline event to the matching TimeLineEvent call. The whole switch
    /// runs inside a try block, so an exception such as a null sub-message is logged together with
    /// a JSON dump of the event instead of propagating. Steps in that case after the throwing line
    /// are skipped, but effects already applied, such as added currency, stay.
    /// </summary>
    public static void ToTimeLineEvent(this Proto_EventItem eventItem)
    {
        try
        {
            Debug.Log("收到消息:" + eventItem.type);
            switch (eventItem.type)
            {
                case Proto_EventType.RoleToTravle:
                    Singleton<TimeLineEvent>.Instance.EvtRoleToTravle();
                    break;
                case Proto_EventType.RoleToHome:
                    Singleton<TimeLineEvent>.Instance.EvtRoleToHome();
                    break;
                case Proto_EventType.FriendCome:
                    // After the FriendCome event fires, the mood of the currently visiting friend,
                    // if there is one, is reset to None.
                    Singleton<TimeLineEvent>.Instance.EvtFriendCome((FriendType)eventItem.VisitFriend);
                    if (PlayerData.Instance.friend.visiteFrd != null)
                    {
                        PlayerData.Instance.friend.visiteFrd.mood = FriendMood.None;
                    }
                    break;
                case Proto_EventType.FriendLeave:
                    Singleton<TimeLineEvent>.Instance.EvtFriendLeave((FriendType)eventItem.VisitFriend);
                    break;
                case Proto_EventType.GainDairy:
                    var diary = DiaryItem.Create(eventItem.Diary.DiaryId, eventItem.Diary.bLike);
                    Singleton<TimeLineEvent>.Instance.EvtGainDairy(diary);
                    break;
                case Proto_EventType.GainGift:
                    // SeedNum is converted with ExToInt, and a null SeedNum counts as zero seeds.
                    // Only Sprite-type goods and the specialty list feed the gift.
                    int seedCount = 0;
                    SpriteItem spriteItem = null;
                    var specialtyList = new List<SpecialtyItem>();
                    if (eventItem.SeedNum != null)
                    {
                        seedCount = eventItem.SeedNum.ExToInt();
                    } else {
                        seedCount = 0;
                    }

                    var goodslist = eventItem.GoodsList;
                    var specialtyitemlist = eventItem.Splist;
                    if (goodslist != null)
                    {
                        // Only the last Sprite-type goods entry survives as the egg, and entries
                        // of other types are ignored. For example, goods [sprite A, seed, sprite
                        // B] yield an egg of B with B's count.
                        for (int i = 0, count = goodslist.Count; i < count; ++i)
                        {
                            if (ItemModel.GetTypeByGid(goodslist[i].Gid) == ItemType.Sprite)
                            {
                                spriteItem = SpriteItem.CreateEgg(goodslist[i].Gid, goodslist[i].Count);
                            }
                        }
                    }
                    if (specialtyitemlist != null)
                    {
                        for (int i = 0, count = specialtyitemlist.Count; i < count; ++i)
                        {
                            // Each specialty entry keeps its own gid and count.
                            specialtyList.Add(SpecialtyItem.Create(specialtyitemlist[i].Gid, specialtyitemlist[i].Count));
                        }
                    }

                    int money = eventItem.Money;
                    // Money and ticket are credited without checking their values, even when zero,
                    // and before the gift event is fired.
                    CurrencyModel.AddMoeney(money);
                    int ticket = eventItem.Ticket;
                    CurrencyModel.AddTicket(ticket);
                    Singleton<TimeLineEvent>.Instance.EvtGainGift(seedCount, spriteItem, specialtyList, money, ticket);
                    break;
                case Proto_EventType.GainPlantGift:
                    LuckItem luckItem = null;
                    var goodslist2 = eventItem.GoodsList;
                    if (goodslist2 != null)
                    {
                        for (int i = 0, count = goodslist2.Count; i < count; ++i)
                        {
                            // Fires one EvtGainPlantGift for each Luck-type goods entry, so a list
                            // with two luck entries raises two events and a list with none raises
                            // nothing.
                            if (ItemModel.GetTypeByGid(goodslist2[i].Gid) == ItemType.Luck)
                            {
                                luckItem = LuckItem.Create(goodslist2[i].Gid, goodslist2[i].Count);
                                Singleton<TimeLineEvent>.Instance.EvtGainPlantGift(luckItem);
                            }
                        }
                    }
                    break;
                case Proto_EventType.GainPostcard:
                    // A null postcard, or a postcard whose type matches none of the branches
                    // below, produces no event. Each branch builds the item class for its postcard
                    // type, and plotIdx is passed to the Story, Plant, Sprite and MapTravel kinds.
                    if (eventItem.Postcard != null)
                    {
                        var postCard = eventItem.Postcard;
                        Debug.LogFormat("Timeline 明信片type:{0} uid:{1} theme:{2} plotid:{3}", postCard.Type, postCard.Uid, postCard.Theme, postCard.plotIdx);
                        if (postCard.Type == Proto_PostcardType.Normal)
                        {
                            // Only normal postcards carry layers, which are copied into an array.
                            var normalPostCardItem = NormalPostcardItem.Create((int)postCard.Uid, postCard.Theme, (FriendType)postCard.Friend, postCard.layers.ToArray());
                            Singleton<TimeLineEvent>.Instance.EvtGainPostcard(normalPostCardItem);
                        }
                        else if (postCard.Type == Proto_PostcardType.Area)
                        {
                            var areaPostCardItem = AreaPostcardItem.Create((int)postCard.Uid, postCard.Theme, (FriendType)postCard.Friend);
                            Singleton<TimeLineEvent>.Instance.EvtGainPostcard(areaPostCardItem);
                        }
                        else if (postCard.Type == Proto_PostcardType.Story)
                        {
                            var plotPostCardItem = PlotPostcardItem.Create((int)postCard.Uid, (FriendType)postCard.Friend, postCard.plotIdx);
                            Singleton<TimeLineEvent>.Instance.EvtGainPostcard(plotPostCardItem);
                        }
                        else if (postCard.Type == Proto_PostcardType.Plant)
                        {
                            var plantPostCardItem = PlantPostcardItem.Create((int)postCard.Uid, postCard.plotIdx);
                            Singleton<TimeLineEvent>.Instance.EvtGainPostcard(plantPostCardItem);
                        }
                        else if(postCard.Type == Proto_PostcardType.Sprite)
                        {
                            var spritePostCardItem = SpritePostcardItem.Create((int)postCard.Uid, postCard.plotIdx);
                            Singleton<TimeLineEvent>.Instance.EvtGainPostcard(spritePostCardItem);
                        }
                        else if (postCard.Type == Proto_PostcardType.MapTravel)
                        {
                            // For map-travel postcards, the theme number is cast to MapTTType
                            // instead of being passed as a plain theme.
                            var mapTTPostCardItem = MapTTPostcardItem.Create((int)postCard.Uid, (MapTTType)postCard.Theme, postCard.plotIdx, postCard.Friend.ToFriendType());
                            Singleton<TimeLineEvent>.Instance.EvtGainPostcard(mapTTPostCardItem);
                        }
                    }
                    break;
                case Proto_EventType.GainSound:
                    // The sound item is always created with its like flag false, whatever the
                    // server sends.
                    var soundItem = SoundItem.Create(eventItem.Sound.gid, false);
                    Singleton<TimeLineEvent>.Instance.EvtGainSound(soundItem);
                    break;

                case Proto_EventType.GainTitle:
                    Singleton<TimeLineEvent>.Instance.EvtGainTitle(TitleItem.Create(eventItem.TitleId));
                    break;
                case Proto_EventType.MysteryShopCome:
                    // Existing MysteryShopCome entries are removed before a new one is added, so
                    // at most one remains from this path; bComing is then set to true. The leave
                    // case mirrors this and clears the flag.
                    Singleton<TimeLineEvent>.Instance.RemoveAll(TimeLineEventType.MysteryShopCome);
                    Singleton<TimeLineEvent>.Instance.EvtMysteryShopCome();
                    PlayerData.Instance.mysteryShopData.bComing = true;
                    break;
                case Proto_EventType.MysteryShopLeave:
                    Singleton<TimeLineEvent>.Instance.RemoveAll(TimeLineEventType.MysteryShopLeave);
                    Singleton<TimeLineEvent>.Instance.EvtMysteryShopLeave();
                    PlayerData.Instance.mysteryShopData.bComing = false;
                    break;
                case Proto_EventType.MapTravelFinish:
                    Debug.Log("Proto_EventType.MapTravelFinish goos list:");
                    // Builds the return reward list. Money and ticket are credited and listed as
                    // items with gid 1 and 2, but only when positive; goods entries are listed but
                    // not credited here. For example, money 50, ticket 0 and goods [(g, 3)] give
                    // [(1, 50), (g, 3)].
                    List<Item> goodslist3 = new List<Item>();
                    int money3 = eventItem.Money;
                    if (money3 > 0)
                    {
                        CurrencyModel.AddMoeney(money3);
                        goodslist3.Add(ItemModel.CreateItem(1, money3));
                    }
                    int ticket3 = eventItem.Ticket;
                    if (ticket3 > 0)
                    {
                        CurrencyModel.AddTicket(ticket3);
                        goodslist3.Add(ItemModel.CreateItem(2, ticket3));
                    }
                    if (eventItem.GoodsList != null)
                        for (int i = 0; i < eventItem.GoodsList.Count; i++)
                        {
                            var itemG = eventItem.GoodsList[i];
                            var item = ItemModel.CreateItem(itemG.Gid, itemG.Count);
                            goodslist3.Add(item);
                            Debug.Log("item:" + itemG.Gid + "/" + itemG.Count);
                        }
                    // The come-back event fires before any postcard event from the same message.
                    Singleton<TimeLineEvent>.Instance.EvtMapTTComeBack(goodslist3);

                    if (eventItem.Postcard != null)
                    {
                        var postCard = eventItem.Postcard;
                        var mapTTPostCardItem = MapTTPostcardItem.Create((int)postCard.Uid, (MapTTType)postCard.Theme, eventItem.Postcard.plotIdx, postCard.Friend.ToFriendType());
                        Singleton<TimeLineEvent>.Instance.EvtGainPostcard(mapTTPostCardItem);
                        Debug.Log("Postcarddata : " + UnityEngine.JsonUtility.ToJson(mapTTPostCardItem));
                    }
                    break;

                case Proto_EventType.MeetFriend:
                    // Without MeetFriend data, an error is logged and no event is raised.
                    if (eventItem.MeetFriend != null)
                    {
                        Singleton<TimeLineEvent>.Instance.EvtMeetFriend(eventItem.MeetFriend.type.ToFriendType(), eventItem.MeetFriend.IncreaseFavor, eventItem.MeetFriend.CurrentFavor,eventItem.MeetFriend.Luck);
                        UnityEngine.Debug.LogFormat("碰到朋友消息：{0}", UnityEngine.JsonUtility.ToJson(eventItem.MeetFriend));
                    }
                    else
                    {
                        Debug.LogError("收到消息Proto_EventType.MeetFriend 但数据为null");
                    }

                    break;
                case Proto_EventType.AchievementUpgrade:
                    if (eventItem.Proto_AchievementUpgradeInfo != null)
                    {
                        Singleton<TimeLineEvent>.Instance.EvtAchievementUpgrade(eventItem.Proto_AchievementUpgradeInfo.Gid, eventItem.Proto_AchievementUpgradeInfo.AchievementFinishType, eventItem.Proto_AchievementUpgradeInfo.AfterStar);
                    }
                    else
                    {
                        Debug.LogError("收到消息Proto_EventType.Proto_AchievementUpgradeInfo 但数据为null");
                    }
                    break;
                case Proto_EventType.GetLetter:
                    // Letters and mail share EvtGainLetter, with true for a letter and false for
                    // mail.
                    Singleton<TimeLineEvent>.Instance.EvtGainLetter(true);
                    break;
                case Proto_EventType.GetMail:
                    Singleton<TimeLineEvent>.Instance.EvtGainLetter(false);
                    break;
                // Event types not listed above are ignored apart from the log line at the top.
                default:
                    break;
            }
        }
        catch (Exception err)
        {
            // The log includes the message, the stack trace and the event serialized to JSON, or
            // "null" when the event itself is null.
            Debug.LogErrorFormat("[S2CDataStructSW]ToTimeLineEvent Exception : {0}  data : {1}", err.Message + err.StackTrace, eventItem != null ? UnityEngine.JsonUtility.ToJson(eventItem) : "null");
        }

    }

    public static SignData ToSignData(this Proto_SignData data)
    {
        return new SignData()
        {
            signCount = data.SignCount,
            luckColor = data.Color,
            luckNum = data.Number,
            luckSpriteGid = data.SpriteId,
            luckConstellation = data.Constellation,
            state = data.SignState.ToSignState(),
            hasGainGift = data.bGainSignGift
        };
    }

    /// <summary>
    /// Only Signed maps to Signed; every other proto state becomes ToSign.
    /// </summary>
    public static SignState ToSignState(this Proto_SignState state)
    {
        switch (state)
        {
            case Proto_SignState.Signed:
                return SignState.Signed;
        }
        return SignState.ToSign;
    }

    /// <summary>
    /// Builds a mail with its attachments in a fixed order: money, ticket, VIP, auto-harvest, then
    /// goods. Title and content are copied only for Custom mails.
    /// </summary>
    public static MailItem ToMailItem(this CSProto.Proto_MailItem protoMail)
    {
        var item = MailItem.Create((MailType)protoMail.Type);
        item.uid = (int)protoMail.Uid;
        if (item.type == MailType.Custom)
        {
            item.title = protoMail.Title;
            item.content = protoMail.Msg;
        }
        if(protoMail.Money > 0)
        {
            var itemMoney = SmallItem.Create(SmallItemType.Money, protoMail.Money);
            item.itemList.Add(itemMoney);
        }
        if (protoMail.Ticket > 0)
        {
            var itemTicket = SmallItem.Create(SmallItemType.Ticket, protoMail.Ticket);
            item.itemList.Add(itemTicket);
        }
        // A VIP attachment is added for a positive day count, and also for a value that
        // UserModel.IsVipCountForever treats as permanent, even if it is not positive.
        if (protoMail.VipAddDay > 0 || UserModel.IsVipCountForever(protoMail.VipAddDay))
        {
            var itemVip = SmallItem.Create(SmallItemType.Vip, protoMail.VipAddDay);
            item.itemList.Add(itemVip);
        }
        if (protoMail.AutoHavestDay)
        {
            // The auto-harvest flag becomes a single attachment with count 1.
            var itemVip = SmallItem.Create(SmallItemType.AutoHaveMoney, 1);
            item.itemList.Add(itemVip);
        }
        if (protoMail.goods != null)
        {
            for (int i = 0; i < protoMail.goods.Count; i++)
            {
                var goods = protoMail.goods[i];
                // Goods entries with zero or negative count are skipped.
                if (goods.Count <= 0) continue;
                var itemRes = new Item(goods.Gid, goods.Count);
                item.itemList.Add(itemRes);
            }
        }
        return item;
    }


    public static SpriteCompoundItem ToSpriteCompoundItem(this Proto_SpriteItem item)
    {
        // Total and remaining times are passed on as milliseconds.
        var data = SpriteCompoundItem.Create(item.UID, item.Gid, item.Lv, (SpriteSceneStatus)item.Status, item.TotalTime.ExToMilliseconds(), item.LeftTime.ExToMilliseconds());
        return data;
    }

    public static MapTTEventItem ToMapTTItem(this Proto_MapTravelEvent item, MapTTType type, int theme)
    {
        // The proto time is converted into a timestamp before the item is created, and the stored
        // answer is kept as the selection.
        var time = TimeUtil.DateTime2Timestamp(item.Time);
        var itemData = MapTTEventItem.Create(type, theme, item.Event.ToMapTTEventType(), time, item.EventIndex, item.bPostcard, item.FriendType.ToFriendType());
        itemData.select = item.answer;

        // Money and ticket become prize items with gid 1 and 2, but only when positive; for
        // example, Money 10, Ticket 0 and empty Goods give [(1, 10)].
        if (item.Money > 0)
        {
            var itemMoney = ItemModel.CreateItem(1, item.Money);
            itemData.prizeList.Add( itemMoney);
        }
        if (item.Ticket > 0)
        {
            var itemTicket = ItemModel.CreateItem(2, item.Ticket);
            itemData.prizeList.Add(itemTicket);
        }
        if (item.Goods != null && item.Goods.Count > 0)
        {
            // When Goods has entries it replaces the money and ticket prizes added above, so they
            // appear only if they are also listed in Goods.
            itemData.prizeList.Clear();
            // Each Goods entry's key is used as the gid and its value as the count.
            foreach (var prize in item.Goods)
            {
                Item itemDataPrize = ItemModel.CreateItem(prize.Key, prize.Value);
                itemData.prizeList.Add(itemDataPrize);
            }
        }
        return itemData;
    }
    

    public static MapTTEventType ToMapTTEventType(this Proto_MapTravelEventType type)
    {
        // Any proto type not matched here maps to MapTTEventType.None.
        if (type == Proto_MapTravelEventType.Text)
            return MapTTEventType.Text;
        else if (type == Proto_MapTravelEventType.Option)
            return MapTTEventType.Select;
        else if (type == Proto_MapTravelEventType.Gift)
            return MapTTEventType.Prize;
        else if (type == Proto_MapTravelEventType.EndEvent)
            return MapTTEventType.End;
        else
            return MapTTEventType.None;
    }

    public static FriendType ToFriendType(this Proto_FriendType type)
    {
        // A direct numeric cast, so it relies on both enums using the same values.
        return (FriendType)type;
    }

    public static SpecialtyItem ToSpecaltyItem(this Proto_SpecialtyHandbookItem item)
    {
        return new SpecialtyItem(item.Gid) { bLike = item.bLike };
    }

    public static LetterItem ToLetterItem(this Proto_LetterDetail item)
    {
        LetterItem obj = null;
        // Type 0 means the sender is a friend; any other type treats Sender as an NPC letter
        // sender. A letter is unread when Status is 1.
        if (item.Type == 0)
        {
            obj = LetterItem.Create((FriendType)item.Sender, item.Index);
        }
        else
        {
            obj = LetterItem.Create((LetterNPCType)item.Sender, item.Index);
        }
        obj.time = item.ReceiveTime;
        obj.unread = item.Status == 1;
        return obj;
    }

    public static FetterDetailItem ToFetterDetailItem(this Proto_FriendsMail mail)
    {
        var detail = new FetterDetailItem();
        detail.mailId = mail.MailId;
        detail.content = mail.Content;
        // When the mail has no receive time, the current local time is used instead.
        detail.time = (mail.ReceiveDateTime != null) ? mail.ReceiveDateTime.Value : DateTime.Now;
        detail.letterStyle = mail.EnvelopeId;
        detail.unread = mail.Status == 1;
        return detail;
    }
}
