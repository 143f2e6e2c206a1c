/*
 * Declares the protobuf-net message classes for the outdoor scene, gardening, friends, mail,
 * shops, handbooks, sign-in and map travel. Each class is a plain field bag marked
 * [ProtoContract], and each field is bound to a [ProtoMember] tag, which is what goes on the wire.
 * Classes nest by reference: the outdoor snapshot and update messages hold lists of grass and
 * plant items, and event items hold postcard, sound, diary, goods and friend-meeting parts. No
 * class here has behaviour beyond its constructors.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace CSProto
{
  /// <summary>
  /// Tags, not field names, identify each value on the wire, so a field can be renamed freely, but
  /// changing or reusing a tag number breaks decoding against the other side.
  /// </summary>
  [ProtoContract]
  public class Proto_OutDoorFullData
  {
    [ProtoMember(1)]
    public List<Proto_GrassItem> GrassData;
    [ProtoMember(2)]
    public List<Proto_PlantItem> PlantData;
    [ProtoMember(3)]
    public bool bMail;
    [ProtoMember(4)]
    public int GardernLv;
    [ProtoMember(5)]
    public int GardExp;
    [ProtoMember(6)]
    public bool bDaytime;
    [ProtoMember(7)]
    public bool HaveMysteryShop;
    /// <summary>
    /// Enum fields such as this one travel as their integer values, so renumbering an enum member
    /// changes what both ends read.
    /// </summary>
    [ProtoMember(8)]
    public Proto_FriendType Friend;
    [ProtoMember(9)]
    public Proto_FriendMood FriendMood;
    [ProtoMember(10)]
    public int FriendPosIndex;
    [ProtoMember(11)]
    public int WangCount;
    [ProtoMember(12)]
    public Proto_SignState SignOption;
    /// <summary>
    /// Being int?, this field is omitted when null and written when it has a value, even 0, so a
    /// receiver can tell "no gift sprite" from id 0; plain int fields give no such signal.
    /// </summary>
    [ProtoMember(13)]
    public int? GiftSpriteGid;
  }
  /// <summary>
  /// Carries grass, plant and event lists together with the day flag, the auto-harvest count and an
  /// optional sprite id in one message, using its own tag numbering that is separate from
  /// Proto_OutDoorFullData.
  /// </summary>
  [ProtoContract]
  public class Proto_OutDoorUpdateData
  {
    [ProtoMember(1)]
    public List<Proto_GrassItem> AddGrass;
    [ProtoMember(2)]
    public int AutoHarvestCount;
    [ProtoMember(3)]
    public List<Proto_PlantItem> ChangedPlant;
    [ProtoMember(4)]
    public List<Proto_EventItem> EventList;
    [ProtoMember(5)]
    public bool bDayTime;
    [ProtoMember(6)]
    public int? SpGid;
  }
  /// <summary>
  /// One type covers many kinds of event: alongside type, most of the other fields are independent
  /// optional parts, and any that are left null or at default add nothing to the payload.
  /// </summary>
  [ProtoContract]
  public class Proto_EventItem
  {
    [ProtoMember(1)]
    public Proto_EventType type;
    [ProtoMember(2)]
    public int Money;
    [ProtoMember(3)]
    public int Ticket;
    [ProtoMember(4)]
    public Proto_PostcardItem Postcard;
    [ProtoMember(5)]
    public Proto_SoundItem Sound;
    [ProtoMember(6)]
    public int TitleId;
    [ProtoMember(7)]
    public Proto_DiaryItem Diary;
    [ProtoMember(8)]
    public Proto_FriendType VisitFriend;
    [ProtoMember(9)]
    public List<Proto_SpecialtyItem> Splist;
    [ProtoMember(10)]
    public int? SeedNum;
    [ProtoMember(11)]
    public List<Proto_GoodsItem> GoodsList;
    [ProtoMember(12)]
    public Proto_MeetFriend MeetFriend;
    [ProtoMember(13)]
    public Proto_AchievementUpgradeInfo Proto_AchievementUpgradeInfo;
  }
  [ProtoContract]
  public class Proto_GoodsItem
  {
    [ProtoMember(1)]
    public int Gid;
    [ProtoMember(2)]
    public int Count;
  }
  [ProtoContract]
  public class Proto_Achievement
  {
    [ProtoMember(1)]
    public int Gid;
    [ProtoMember(2)]
    public int NameId;
    [ProtoMember(3)]
    public string Des;
    [ProtoMember(4)]
    public int Level;
    [ProtoMember(5)]
    public int Star;
    [ProtoMember(6)]
    public double Progress;
    [ProtoMember(7)]
    public double Done;
    [ProtoMember(8)]
    public int Aim;
  }
  [ProtoContract]
  public class Proto_SpriteItem
  {
    [ProtoMember(1)]
    public long UID;
    [ProtoMember(2)]
    public int Gid;
    [ProtoMember(3)]
    public int Lv;
    [ProtoMember(4)]
    public Proto_SpriteStatus Status;
    /// <summary>
    /// Both times are nullable here, unlike Proto_PlantItem, so a sprite can be sent with no timer
    /// at all.
    /// </summary>
    [ProtoMember(5)]
    public TimeSpan? TotalTime;
    [ProtoMember(6)]
    public TimeSpan? LeftTime;
  }
  [ProtoContract]
  public class Proto_SpecialtyItem
  {
    [ProtoMember(1)]
    public int Gid;
    [ProtoMember(2)]
    public int Count;
  }
  [ProtoContract]
  public class Proto_SpecialtyHandbookItem
  {
    [ProtoMember(1)]
    public int Gid;
    [ProtoMember(2)]
    public bool bLike;
  }
  [ProtoContract]
  public class Proto_DiaryItem
  {
    [ProtoMember(1)]
    public int DiaryId;
    [ProtoMember(2)]
    public bool bLike;
  }
  [ProtoContract]
  public class Proto_PostcardItem
  {
    [ProtoMember(1)]
    public long Uid;
    [ProtoMember(2)]
    public Proto_PostcardType Type;
    [ProtoMember(3)]
    public Proto_FriendType Friend;
    [ProtoMember(4)]
    public int Theme;
    [ProtoMember(5)]
    public int plotIdx;
    /// <summary>
    /// protobuf-net writes a list as repeated entries, so an empty list and a null list both
    /// produce no bytes, and the reader may get null rather than an empty list.
    /// </summary>
    [ProtoMember(6)]
    public List<int> layers;
  }
  [ProtoContract]
  public class Proto_SoundItem
  {
    [ProtoMember(1)]
    public int gid;
    [ProtoMember(2)]
    public bool bLike;
  }
  [ProtoContract]
  public class Proto_GrassItem
  {
    [ProtoMember(1)]
    public int Index;
    [ProtoMember(2)]
    public bool bLuck;

    /// <summary>
    /// protobuf-net needs this parameterless constructor to build instances while decoding, because
    /// the class also declares the two-argument one, which would otherwise leave it without a
    /// default constructor.
    /// </summary>
    public Proto_GrassItem()
    {
    }

    public Proto_GrassItem(int index, bool luck)
    {
      this.Index = index;
      this.bLuck = luck;
    }
  }
  [ProtoContract]
  public class Proto_PlantItem
  {
    [ProtoMember(1)]
    public int gid;
    [ProtoMember(2)]
    public Proto_PlantStatus Status;
    [ProtoMember(3)]
    public Proto_PlantLevel Lv;
    [ProtoMember(4)]
    public int Index;
    /// <summary>
    /// These TimeSpan fields are not nullable, so a plant always carries both times, with zero
    /// standing in when unset.
    /// </summary>
    [ProtoMember(5)]
    public TimeSpan TotalTime;
    [ProtoMember(6)]
    public TimeSpan LeftTime;
    [ProtoMember(7)]
    public List<int> DivList;
  }
  [ProtoContract]
  public class Proto_FriendItem
  {
    [ProtoMember(1)]
    public Proto_FriendType type;
    [ProtoMember(2)]
    public int Favorability;
    [ProtoMember(3)]
    public int PlotLevel;
    [ProtoMember(4)]
    public int ReadPlotLevel;
    [ProtoMember(5)]
    public bool bReadLetter;
  }
  [ProtoContract]
  public class Proto_MeetFriend
  {
    [ProtoMember(1)]
    public Proto_FriendType type;
    [ProtoMember(2)]
    public int IncreaseFavor;
    [ProtoMember(3)]
    public bool Luck;
    [ProtoMember(4)]
    public int CurrentFavor;
  }
  [ProtoContract]
  public class Proto_MailItem
  {
    [ProtoMember(1)]
    public long Uid;
    [ProtoMember(2)]
    public Proto_MailType Type;
    [ProtoMember(3)]
    public string Title;
    [ProtoMember(4)]
    public string Msg;
    [ProtoMember(5)]
    public int Money;
    [ProtoMember(6)]
    public int Ticket;
    [ProtoMember(7)]
    public int VipAddDay;
    [ProtoMember(8)]
    public bool AutoHavestDay;
    [ProtoMember(9)]
    public List<Proto_GoodsItem> goods;
  }
  [ProtoContract]
  public class Proto_ShopGoodsItem
  {
    [ProtoMember(1)]
    public int Index;
    [ProtoMember(2)]
    public int gid;
    [ProtoMember(3)]
    public bool bCanBuy;
    [ProtoMember(4)]
    public int Price;
  }
  [ProtoContract]
  public class Proto_MysteryShopGoodsItem
  {
    [ProtoMember(1)]
    public int Index;
    [ProtoMember(2)]
    public int gid;
    [ProtoMember(3)]
    public int Count;
    [ProtoMember(4)]
    public int Price;
    [ProtoMember(5)]
    public int TicketPrice;
  }
  [ProtoContract]
  public class Proto_GoodsWithIndex
  {
    [ProtoMember(1)]
    public int Index;
    /// <summary>
    /// A null Gid lets an index be sent with no goods id attached.
    /// </summary>
    [ProtoMember(2)]
    public int? Gid;
  }
  [ProtoContract]
  public class Proto_SpriteHandbookItem
  {
    [ProtoMember(1)]
    public int Gid;
    [ProtoMember(2)]
    public int MaxLv;
  }
  [ProtoContract]
  public class Proto_PlantHandbookItem
  {
    [ProtoMember(1)]
    public int Gid;
    [ProtoMember(2)]
    public List<Proto_PlantKindItem> ptList;
  }
  [ProtoContract]
  public class Proto_PlantKindItem
  {
    [ProtoMember(1)]
    public Proto_PlantLevel Lv;
    [ProtoMember(2)]
    public Proto_PlantStatus Status;
  }
  [ProtoContract]
  public class Proto_SignData
  {
    [ProtoMember(1)]
    public Proto_SignState SignState;
    [ProtoMember(2)]
    public int SignCount;
    [ProtoMember(3)]
    public bool bGainSignGift;
    [ProtoMember(4)]
    public int Color;
    [ProtoMember(5)]
    public int Constellation;
    [ProtoMember(6)]
    public int SpriteId;
    [ProtoMember(7)]
    public int Number;
  }
  [ProtoContract]
  public class Proto_AdGiftBox
  {
    [ProtoMember(1)]
    public bool bCanBuy;
    [ProtoMember(2)]
    public int Ticket;
    [ProtoMember(3)]
    public List<Proto_GoodsItem> GoodsList;
  }
  [ProtoContract]
  public class Proto_MapTravelEvent
  {
    [ProtoMember(1)]
    public int Index;
    [ProtoMember(2)]
    public Proto_MapTravelEventType Event;
    [ProtoMember(3)]
    public int EventIndex;
    [ProtoMember(4)]
    public short answer;
    [ProtoMember(5)]
    public int Money;
    [ProtoMember(6)]
    public int Ticket;
    /// <summary>
    /// The dictionary is sent as repeated key/value pairs, with keys and values as plain ints.
    /// </summary>
    [ProtoMember(7)]
    public Dictionary<int, int> Goods;
    /// <summary>
    /// DateTime is written in protobuf-net's own time format, so the other side needs a compatible
    /// reader for this field.
    /// </summary>
    [ProtoMember(8)]
    public DateTime Time;
    [ProtoMember(9)]
    public bool bPostcard;
    [ProtoMember(10)]
    public Proto_FriendType FriendType;
  }
  [ProtoContract]
  public class Proto_MapTravelGift
  {
    [ProtoMember(1)]
    public int Money;
    [ProtoMember(2)]
    public int Ticket;
    [ProtoMember(3)]
    public List<Proto_GoodsItem> Goods;
  }
}
