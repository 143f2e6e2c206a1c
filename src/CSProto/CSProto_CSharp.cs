/*
 * Declares the protobuf-net message contracts that a client and server exchange. C2S_ types are
 * requests sent to the server, and S2C_ types are what comes back: replies named _Ret and one
 * _Notify. Nearly every reply opens with bSucc at tag 1 and ErrorMsg at tag 2, and its payload
 * starts at tag 3, so a receiver can read the outcome the same way for each reply. Only the
 * numbers in the ProtoMember attributes reach the wire. Field names, field order, casing and the
 * #region blocks do not, so renaming a field is harmless, but renumbering or reusing a tag breaks
 * decoding between peers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace CSProto
{
    /// <summary>
    /// Statistics reply. After the result pair come fourteen int counters, at tags 3 through 16.
    /// protobuf-net skips an int equal to its default of zero, so a counter of 0 costs no bytes and
    /// still reads back as 0.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_GetStatisticsInfo_Ret
    {
        /// <summary>
        /// The empty public constructor gives protobuf-net a parameterless way to create the object
        /// before it fills in fields during deserialization. The other message classes keep the
        /// same empty constructor for the same reason.
        /// </summary>
        public S2C_Msg_GetStatisticsInfo_Ret()
        {
        }

        /// <summary>
        /// Outcome flag. false is the default and is not written, so a reply whose flag was never
        /// set decodes as false on the other side.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        /// <summary>
        /// A null string is left off the wire and arrives as null, not as an empty string, so
        /// readers should check for null before using the text.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public int TravelCount;

        [ProtoBuf.ProtoMemberAttribute(4)]
        public int TotalTravelTime;

        [ProtoBuf.ProtoMemberAttribute(5)]
        public int AtHomeTime;

        [ProtoBuf.ProtoMemberAttribute(6)]
        public int SignCount;

        [ProtoBuf.ProtoMemberAttribute(7)]
        public int lotteryCount;

        [ProtoBuf.ProtoMemberAttribute(8)]
        public int FriendVisitCount;

        [ProtoBuf.ProtoMemberAttribute(9)]
        public int TitleCount;

        [ProtoBuf.ProtoMemberAttribute(10)]
        public int PostcardCount;

        [ProtoBuf.ProtoMemberAttribute(11)]
        public int FlowersCount;

        [ProtoBuf.ProtoMemberAttribute(12)]
        public int VoiceCount;

        [ProtoBuf.ProtoMemberAttribute(13)]
        public int EggHitCount;

        [ProtoBuf.ProtoMemberAttribute(14)]
        public int CostCount;

        [ProtoBuf.ProtoMemberAttribute(15)]
        public int PlayAdCount;

        [ProtoBuf.ProtoMemberAttribute(16)]
        public int UseHammerCount;

    }

    /// <summary>
    /// Mystery-shop listing. GoodsItems at tag 3 is written as one repeated entry per element. A
    /// null list and an empty list both produce no entries, so a receiver may get null and should
    /// check before iterating.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_GetMysteryShopInfo_Ret
    {
        public S2C_Msg_GetMysteryShopInfo_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_MysteryShopGoodsItem> GoodsItems;

    }

    /// <summary>
    /// Mystery-shop purchase reply. Event at tag 3 holds the resulting Proto_EventItem list, and
    /// Goods at tag 4 holds one Proto_GoodsItem. A null Goods is simply omitted.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_BuyMysteryShopGoods_Ret
    {
        public S2C_Msg_BuyMysteryShopGoods_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_EventItem> Event;

        [ProtoBuf.ProtoMemberAttribute(4)]
        public Proto_GoodsItem Goods;

    }

    /// <summary>
    /// Regular shop listing. Its tags match the mystery-shop listing, but the element type is
    /// Proto_ShopGoodsItem, so bytes from one cannot be decoded as the other.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_GetShopInfo_Ret
    {
        public S2C_Msg_GetShopInfo_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_ShopGoodsItem> GoodsItems;

    }

    /// <summary>
    /// Regular-shop purchase reply. Unlike the mystery-shop reply, it identifies the bought item by
    /// an int GoodsGid at tag 4, not by a nested goods object.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_BuyShopGoods_Ret
    {
        public S2C_Msg_BuyShopGoods_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_EventItem> Event;

        [ProtoBuf.ProtoMemberAttribute(4)]
        public int GoodsGid;

    }

    /// <summary>
    /// Package contents reply. It lists Proto_GoodsItem entries at tag 3, with the same
    /// null-versus-empty caveat as the other list replies.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_GetPackageInfo_Ret
    {
        public S2C_Msg_GetPackageInfo_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_GoodsItem> Goods;

    }

    /// <summary>
    /// Echoes an incubator slot number at tag 3. It is named Index here and index in the upgrade
    /// reply, which makes no difference to the serializer because only the tag number counts.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_UnLockIncubator_Ret
    {
        public S2C_Msg_UnLockIncubator_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public int Index;

    }

    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_UpgradIncubator_Ret
    {
        public S2C_Msg_UpgradIncubator_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public int index;

    }

    /// <summary>
    /// Egg-hit reply. It carries only the result pair and the Event list at tag 3.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_HitEgg_Ret
    {
        public S2C_Msg_HitEgg_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_EventItem> Event;

    }

    /// <summary>
    /// Hammer reply. Besides the events, it returns the int HammerGid at tag 4.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_UseHammerToEgg_Ret
    {
        public S2C_Msg_UseHammerToEgg_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_EventItem> Event;

        [ProtoBuf.ProtoMemberAttribute(4)]
        public int HammerGid;

    }

    /// <summary>
    /// Sprite scene snapshot: Capacity at tag 3, the sprite list at tag 4, and trainer level and
    /// experience at tags 5 and 6. The sprite-package reply puts its Proto_SpriteItem list at tag 3
    /// instead, so the two messages are not interchangeable.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_GetSpriteSceneBaseInfo_Ret
    {
        public S2C_Msg_GetSpriteSceneBaseInfo_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public int Capacity;

        [ProtoBuf.ProtoMemberAttribute(4)]
        public List<Proto_SpriteItem> SpList;

        [ProtoBuf.ProtoMemberAttribute(5)]
        public int SpriteTrainerLv;

        [ProtoBuf.ProtoMemberAttribute(6)]
        public int SpriteTrainerExp;

    }

    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_GetSpritePackageInfo_Ret
    {
        public S2C_Msg_GetSpritePackageInfo_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_SpriteItem> spList;

    }

    /// <summary>
    /// Lottery reply. Type is the LotteryType enum, which goes on the wire as its integer value.
    /// Count and Gid follow at tags 5 and 6.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_Dolottery_Ret
    {
        public S2C_Msg_Dolottery_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public List<Proto_EventItem> Event;

        [ProtoBuf.ProtoMemberAttribute(4)]
        public LotteryType Type;

        [ProtoBuf.ProtoMemberAttribute(5)]
        public int Count;

        [ProtoBuf.ProtoMemberAttribute(6)]
        public int Gid;

    }
    /// <summary>
    /// Shop purchase request. Index at tag 1 selects the entry. An index of 0 matches the default,
    /// so it is not written and decodes back as 0.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class C2S_Msg_BuyShopGoods_Req
    {
        public C2S_Msg_BuyShopGoods_Req()
        {
        }



        [ProtoBuf.ProtoMemberAttribute(1)]
        public int Index;

    }
    /// <summary>
    /// Incubator query. It sends the slot as index at tag 1, and S2C_Msg_GetIncubatorInfo_Ret
    /// echoes that slot at its own tag 3.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class C2S_Msg_GetIncubatorInfo_Req
    {
        public C2S_Msg_GetIncubatorInfo_Req()
        {
        }



        [ProtoBuf.ProtoMemberAttribute(1)]
        public int index;

    }

    /// <summary>
    /// Incubator state reply: slot, level, optional egg and click count.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_GetIncubatorInfo_Ret
    {
        public S2C_Msg_GetIncubatorInfo_Ret()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoBuf.ProtoMemberAttribute(3)]
        public int index;

        [ProtoBuf.ProtoMemberAttribute(4)]
        public int Lv;

        /// <summary>
        /// Because this field is nullable, protobuf-net writes it whenever it holds a value,
        /// including 0, and leaves it out when it is null. The receiver can therefore tell an
        /// absent value apart from 0.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5)]
        public int? EggGid;

        /// <summary>
        /// A float is encoded as a fixed four bytes, not as a varint, so fractional click counts
        /// survive the round trip.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6)]
        public float ClickCount;

    }

    /// <summary>
    /// Egg-break notice. Unlike the replies it has no bSucc or ErrorMsg: index is at tag 1 and
    /// SpriteItem at tag 2.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class S2C_Msg_SpriteEggBreak_Notify
    {
        public S2C_Msg_SpriteEggBreak_Notify()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        public int index;

        [ProtoBuf.ProtoMemberAttribute(2)]
        public Proto_SpriteItem SpriteItem;

    }

    /// <summary>
    /// Luggage move request. A single Proto_GoodsWithIndex goes at tag 1, and
    /// S2C_Msg_SetLuggageGoods_Ret returns the same type at its tag 3. The empty #region blocks
    /// only group the source and add nothing to the contract.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_SetLuggageGoods_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public Proto_GoodsWithIndex indexGoods;   //<魔法之屋收纳区-请求-物品冲指定位置移动>

        #endregion

        #region Constructor Method
        public C2S_Msg_SetLuggageGoods_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// Lock or unlock request. A value of false is not written, so an unlock request serializes to
    /// an empty payload and the server reads bLock as false.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_SetLockUnLockLuggage_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public bool bLock;

        #endregion

        #region Constructor Method
        public C2S_Msg_SetLockUnLockLuggage_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// Table request. Its layout matches the luggage request, a Proto_GoodsWithIndex at tag 1, so
    /// the encoded bytes alone do not say which of the two was sent.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_SetTableInfo_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public Proto_GoodsWithIndex indexGoods;

        #endregion

        #region Constructor Method
        public C2S_Msg_SetTableInfo_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// Has no members and therefore serializes to zero bytes. Which action is meant comes only from
    /// however the message is identified outside its payload, and the same holds for the other
    /// member-less requests below.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_ClearTabelInfo_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_ClearTabelInfo_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// An empty request. S2C_Msg_GetSoundInfo_Ret answers it with both an event list and a sound
    /// list.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_GetSoundInfo_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_GetSoundInfo_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// Names the sound by an int SoundID at tag 1. The reply returns a Proto_SoundItem at tag 3.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_RemoveSound_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public int SoundID;

        #endregion

        #region Constructor Method
        public C2S_Msg_RemoveSound_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// SoundsID goes at tag 1 and bLike at tag 2. A false bLike is omitted and decodes as false, so
    /// clearing the favorite sends only the id.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_MarkSoundFavoriteOrNot_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public int SoundsID;

        [ProtoMemberAttribute(2)]
        public bool bLike;

        #endregion

        #region Constructor Method
        public C2S_Msg_MarkSoundFavoriteOrNot_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// An empty diary request. The diary list comes back at tag 3 of S2C_Msg_GetDairyInfo_Ret.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_GetDairyInfo_Req
    {

        #region Member

        #endregion

        #region Constructor Method
        public C2S_Msg_GetDairyInfo_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// DiaryID goes at tag 1. The reply reports an int DairyGid at its tag 3.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_RemoveDairyInfo_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public int DiaryID;

        #endregion

        #region Constructor Method
        public C2S_Msg_RemoveDairyInfo_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// Same shape as the sound favorite request: an id at tag 1 and bLike at tag 2. The reply
    /// returns a whole Proto_DiaryItem.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_MarkDairyFavoriteOrNot_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public int DiaryID;

        [ProtoMemberAttribute(2)]
        public bool bLike;

        #endregion

        #region Constructor Method
        public C2S_Msg_MarkDairyFavoriteOrNot_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    [ProtoContractAttribute()]
    public class C2S_Msg_GetSpecialty_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_GetSpecialty_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// An empty request. S2C_Msg_GetPostcard_Ret answers it with a Proto_PostcardItem list.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_GetPostcard_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_GetPostcard_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// PostcardUID is a long written as a 64-bit varint. S2C_Msg_RemovePostcard_Ret echoes it as a
    /// long at tag 3, so ids outside int range survive the round trip.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_RemovePostcard_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public long PostcardUID;

        #endregion

        #region Constructor Method
        public C2S_Msg_RemovePostcard_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// Carries no fields, like the let-out request that follows. The two differ only in how each
    /// message is identified.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_TakeBackSprite_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_TakeBackSprite_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    [ProtoContractAttribute()]
    public class C2S_Msg_LetOutSprite_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_LetOutSprite_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    [ProtoContractAttribute()]
    public class C2S_Msg_GetSpriteHandBook_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_GetSpriteHandBook_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    [ProtoContractAttribute()]
    public class C2S_Msg_GetPlantSHandBook_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_GetPlantSHandBook_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// A sign-in request with no payload. It serializes to zero bytes.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_Sign_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_Sign_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    [ProtoContractAttribute()]
    public class C2S_Msg_GetAllTitle_Req
    {

        #region Member
        #endregion

        #region Constructor Method
        public C2S_Msg_GetAllTitle_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// Sends the chosen title as an int TitleGid at tag 1. A gid of 0 is not written and decodes as
    /// 0.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_ChangeCurrentTiltle_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public int TitleGid;

        #endregion

        #region Constructor Method
        public C2S_Msg_ChangeCurrentTiltle_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }
    /// <summary>
    /// Although this is a request, it carries bSucc at tag 1 and ErrorMsg at tag 2, the same layout
    /// the replies use.
    /// </summary>
    [ProtoContractAttribute()]
    public class C2S_Msg_GetFriendDetailInfo_Req
    {

        #region Member
        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        #endregion

        #region Constructor Method
        public C2S_Msg_GetFriendDetailInfo_Req()
        {
        }
        #endregion

        #region Static Method
        #endregion

        #region Public Method
        #endregion

        #region Private Method
        #endregion



    }



    /// <summary>
    /// Returns the luggage slot contents at tag 3, using the same Proto_GoodsWithIndex type as the
    /// request.
    /// </summary>
    [ProtoContractAttribute()]
    public class S2C_Msg_SetLuggageGoods_Ret
    {

        public S2C_Msg_SetLuggageGoods_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public Proto_GoodsWithIndex indexGoods;

    }
    /// <summary>
    /// Echoes the lock state at tag 3. A false value is omitted and reads back as false.
    /// </summary>
    [ProtoContractAttribute()]
    public class S2C_Msg_SetLockUnLockLuggage_Ret
    {

        public S2C_Msg_SetLockUnLockLuggage_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public bool bLock;

    }
    /// <summary>
    /// Table reply. It mirrors the luggage reply, with a Proto_GoodsWithIndex at tag 3.
    /// </summary>
    [ProtoContractAttribute()]
    public class S2C_Msg_SetTableInfo_Ret
    {

        public S2C_Msg_SetTableInfo_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public Proto_GoodsWithIndex indexGoods;

    }
    [ProtoContractAttribute()]
    public class S2C_Msg_ClearTabelInfo_Ret
    {

        public S2C_Msg_ClearTabelInfo_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

    }
    /// <summary>
    /// Sound listing. It carries two lists: events at tag 3 and Proto_SoundItem entries at tag 4.
    /// Either may decode as null when it has no elements.
    /// </summary>
    [ProtoContractAttribute()]
    public class S2C_Msg_GetSoundInfo_Ret
    {

        public S2C_Msg_GetSoundInfo_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public List<Proto_EventItem> Event;

        [ProtoMemberAttribute(4)]
        public List<Proto_SoundItem> Sounds;

    }
    [ProtoContractAttribute()]
    public class S2C_Msg_RemoveSound_Ret
    {

        public S2C_Msg_RemoveSound_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public Proto_SoundItem Sound;

    }
    /// <summary>
    /// The updated sound is at tag 3 under the lowercase name sound, while the removal reply names
    /// it Sound. Either name decodes the same way because only the tag number counts.
    /// </summary>
    [ProtoContractAttribute()]
    public class S2C_Msg_MarkSoundFavoriteOrNot_Ret
    {

        public S2C_Msg_MarkSoundFavoriteOrNot_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public Proto_SoundItem sound;

    }
    [ProtoContractAttribute()]
    public class S2C_Msg_GetDairyInfo_Ret
    {

        public S2C_Msg_GetDairyInfo_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public List<Proto_DiaryItem> DiaryList;

    }
    [ProtoContractAttribute()]
    public class S2C_Msg_RemoveDairyInfo_Ret
    {

        public S2C_Msg_RemoveDairyInfo_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public int DairyGid;

    }
    /// <summary>
    /// Returns the changed Proto_DiaryItem at tag 3, so the client can replace its copy.
    /// </summary>
    [ProtoContractAttribute()]
    public class S2C_Msg_MarkDairyFavoriteOrNot_Ret
    {

        public S2C_Msg_MarkDairyFavoriteOrNot_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public Proto_DiaryItem DiaryItem;

    }
    [ProtoContractAttribute()]
    public class S2C_Msg_GetPostcard_Ret
    {

        public S2C_Msg_GetPostcard_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public List<Proto_PostcardItem> Postcard;

    }
    /// <summary>
    /// Echoes the removed postcard's 64-bit id, matching the long type used in the request.
    /// </summary>
    [ProtoContractAttribute()]
    public class S2C_Msg_RemovePostcard_Ret
    {

        public S2C_Msg_RemovePostcard_Ret()
        {
        }

        [ProtoMemberAttribute(1)]
        public bool bSucc;

        [ProtoMemberAttribute(2)]
        public string ErrorMsg;

        [ProtoMemberAttribute(3)]
        public long PostcardUID;

    }
}
