/*
 * Defines the protobuf-net message contracts exchanged between client and server: C2S request
 * types go one way, and S2C result and notify types go the other. Each field carries a wire tag
 * that both sides must agree on. Every class has the same constructor shape: it reads its own
 * static DelegateBridge once and, when that bridge holds a delegate, hands the new instance to it,
 * so replacement construction logic can run without changing these types. Most requests carry no
 * fields, so the type alone conveys them, while most results open with a bSucc and ErrorMsg pair
 * at tags 1 and 2. Only C2S_Msg_BlastballPass_Req exposes a property instead of public fields, and
 * its accessors also route through bridges.
 */
namespace CSProto
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using XLua;

    /// <summary>
    /// With no ProtoMember fields, an instance serializes to an empty payload, so this request is
    /// told apart only by the message type the two sides agree on; the same holds for every
    /// field-less contract in this namespace.
    /// </summary>
    [ProtoContract]
    public class C2S_Msg_AddBlastBallAtk_Req
    {
        /// <summary>
        /// This static hook is shared by all instances of the class. It stays null unless something
        /// assigns it, and while it is null the constructor leaves every field at its default
        /// value.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_AddBlastBallAtk_Req()
        {
            // Copying the static into a local means the null test and the call use the same
            // delegate, even if the field is reassigned between them on another thread.
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_AddBlastBallAtk_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                // Passes the newly built object to the installed delegate, which may set fields on
                // it. protobuf-net also calls the parameterless constructor when it deserializes,
                // so the hook runs for received messages too.
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_AddBlastBallAtkSp_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_AddBlastBallAtkSp_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_AddBlastBallAtkSp_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_AddBlastBallMoveSp_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_AddBlastBallMoveSp_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_AddBlastBallMoveSp_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_AddEnergyBonus_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_AddEnergyBonus_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_AddEnergyBonus_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_BlastballFailed_Req
    {
        /// <summary>
        /// Tag numbers, not field names, identify values on the wire. Renumbering or reusing a tag
        /// breaks decoding against a peer built with the old numbers.
        /// </summary>
        [ProtoMember(1)]
        public int BlastMoney;
        [ProtoMember(2)]
        public int BestScore;
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_BlastballFailed_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_BlastballFailed_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    /// <summary>
    /// Unlike its neighbours, this request keeps its one value behind a property, so reads and
    /// writes of BlastMoney can be redirected independently of construction.
    /// </summary>
    [ProtoContract]
    public class C2S_Msg_BlastballPass_Req
    {
        /// <summary>
        /// This backing field is read by the getter only while the getter bridge is null, and
        /// written by the setter only while the setter bridge is null.
        /// </summary>
        private int blastMoney;
        private static DelegateBridge _c__Hotfix0_ctor;
        /// <summary>
        /// The getter and setter have separate bridges, so either can be installed without the
        /// other and without the constructor bridge.
        /// </summary>
        private static DelegateBridge __Hotfix0_get_BlastMoney;
        private static DelegateBridge __Hotfix0_set_BlastMoney;

        public C2S_Msg_BlastballPass_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_BlastballPass_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }

        /// <summary>
        /// Because the ProtoMember attribute sits on the property, protobuf-net serializes and
        /// deserializes BlastMoney through these accessors. An installed bridge therefore also
        /// decides what goes on the wire and what a received message stores.
        /// </summary>
        [ProtoMember(1)]
        public int BlastMoney
        {
            get
            {
                DelegateBridge _c__Hotfix0_get_BlastMoney = __Hotfix0_get_BlastMoney;
                if (_c__Hotfix0_get_BlastMoney != null)
                {
                    // With a getter bridge installed, the backing field is bypassed: if blastMoney
                    // holds 50, the serialized value is still whatever the delegate returns.
                    return _c__Hotfix0_get_BlastMoney.__Gen_Delegate_Imp165(this);
                }
                return this.blastMoney;
            }
            set
            {
                DelegateBridge _c__Hotfix0_set_BlastMoney = __Hotfix0_set_BlastMoney;
                // With a setter bridge installed, the assigned value goes only to the delegate and
                // blastMoney is left untouched. A later get with no getter bridge then returns the
                // old value, not the one just set.
                if (_c__Hotfix0_set_BlastMoney != null)
                {
                    _c__Hotfix0_set_BlastMoney.__Gen_Delegate_Imp175(this, value);
                }
                else
                {
                    this.blastMoney = value;
                }
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_CollectAllFlower_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_CollectAllFlower_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_CollectAllFlower_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    /// <summary>
    /// All four members are strings with no initializer. A null string is left off the wire and
    /// arrives as null, so each may be absent on the receiving side.
    /// </summary>
    [ProtoContract]
    public class C2S_Msg_Feedback_Req
    {
        [ProtoMember(1)]
        public string title;
        [ProtoMember(2)]
        public string content;
        [ProtoMember(3)]
        public string contactType;
        [ProtoMember(4)]
        public string contact;
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_Feedback_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_Feedback_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_FeedSprite_Req
    {
        /// <summary>
        /// These are the same two int fields at the same tags as in C2S_Msg_SpeedUpSprite_Req.
        /// S2C_Msg_FeedSprite_Ret carries a FlowerGid at tag 4.
        /// </summary>
        [ProtoMember(1)]
        public int TargetSpUid;
        [ProtoMember(2)]
        public int FlowerGid;
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_FeedSprite_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_FeedSprite_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_FinishFlowerReaserch_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_FinishFlowerReaserch_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_FinishFlowerReaserch_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_GatherPlant_Req
    {
        /// <summary>
        /// S2C_Msg_GatherPlant_Ret has its own PlantIndex field at tag 5, beside the Event, Goods,
        /// Lv and CurrentExp results.
        /// </summary>
        [ProtoMember(1)]
        public int PlantIndex;
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_GatherPlant_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_GatherPlant_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_GetAllFlower_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_GetAllFlower_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_GetAllFlower_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_GetAllSpriteEnegy_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_GetAllSpriteEnegy_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_GetAllSpriteEnegy_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_GetBlastballBaseInfo_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_GetBlastballBaseInfo_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_GetBlastballBaseInfo_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_GetIndoorInfo_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_GetIndoorInfo_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_GetIndoorInfo_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_GetResearchFlowerInfo_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_GetResearchFlowerInfo_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_GetResearchFlowerInfo_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_ReapSprite_Req
    {
        /// <summary>
        /// This is a single int, so a SpUid of 0 is not written and still decodes as 0.
        /// S2C_Msg_ReapSprite_Ret holds a SpUid at tag 5.
        /// </summary>
        [ProtoMember(1)]
        public int SpUid;
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_ReapSprite_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_ReapSprite_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_SpeedUpFr_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_SpeedUpFr_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_SpeedUpFr_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_SpeedUpSprite_Req
    {
        [ProtoMember(1)]
        public int TargetSpUid;
        [ProtoMember(2)]
        public int FlowerGid;
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_SpeedUpSprite_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_SpeedUpSprite_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_StartResearchFlower_Req
    {
        /// <summary>
        /// The list has no initializer, so a new instance holds null until it is assigned.
        /// protobuf-net writes nothing for a null or empty list, and on receipt the field stays
        /// null when no items arrive.
        /// </summary>
        [ProtoMember(1)]
        public List<Proto_GoodsItem> Flowers;
        [ProtoMember(2)]
        public Proto_PlantComputeType ResearchTools;
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_StartResearchFlower_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_StartResearchFlower_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_StartResearchSpriteEnegy_Req
    {
        /// <summary>
        /// This list follows the same null rule as Flowers in C2S_Msg_StartResearchFlower_Req. The
        /// matching result lists its ids as ints in RequstSpEnergyGids, not as Proto_GoodsItem
        /// entries.
        /// </summary>
        [ProtoMember(1)]
        public List<Proto_GoodsItem> SpEnegy;
        [ProtoMember(2)]
        public Proto_SpriteComputeType ReaSearchTool;
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_StartResearchSpriteEnegy_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_StartResearchSpriteEnegy_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class C2S_Msg_UpgradSpriteScene_Req
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public C2S_Msg_UpgradSpriteScene_Req()
        {
            DelegateBridge _c__Hotfix0_ctor = C2S_Msg_UpgradSpriteScene_Req._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    /// <summary>
    /// This is the first of the results that open with bSucc at tag 1 and ErrorMsg at tag 2; the
    /// rest of the fields follow from tag 3 on.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_AddBlastBallAtk_Ret
    {
        /// <summary>
        /// bSucc defaults to false, and protobuf-net does not write a false bool by default. A
        /// result with bSucc false therefore omits tag 1, and the receiver reads false from the
        /// missing field.
        /// </summary>
        [ProtoMember(1)]
        public bool bSucc;
        /// <summary>
        /// ErrorMsg is null unless assigned, and a null string is omitted, so the receiver can get
        /// null as well as text.
        /// </summary>
        [ProtoMember(2)]
        public string ErrorMsg;
        /// <summary>
        /// Float fields equal to 0 are also omitted by default, so an Atk of 0.0 decodes as 0.0
        /// from its absence.
        /// </summary>
        [ProtoMember(3)]
        public float Atk;
        [ProtoMember(4)]
        public float AtkAddCost;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_AddBlastBallAtk_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_AddBlastBallAtk_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_AddBlastBallAtkSp_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public float AtkSp;
        [ProtoMember(4)]
        public int AtkSpAddCost;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_AddBlastBallAtkSp_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_AddBlastBallAtkSp_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_AddBlastBallMoveSp_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public float MoveSp;
        [ProtoMember(4)]
        public int MoveSpAddCost;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_AddBlastBallMoveSp_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_AddBlastBallMoveSp_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_AddEnergyBonus_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public float EnergyBonus;
        [ProtoMember(4)]
        public int EnergyBonusAddCost;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_AddEnergyBonus_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_AddEnergyBonus_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_BlastballFailed_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_BlastballFailed_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_BlastballFailed_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_BlastballPass_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int CurentPassLevel;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_BlastballPass_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_BlastballPass_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_CollectAllFlower_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        /// <summary>
        /// Event, PtGoods and RemovePlantIndex each arrive as null, not as an empty list, when the
        /// sender puts no items in them, so code reading this result must check for null before
        /// iterating.
        /// </summary>
        [ProtoMember(3)]
        public List<Proto_EventItem> Event;
        [ProtoMember(4)]
        public List<Proto_GoodsItem> PtGoods;
        [ProtoMember(5)]
        public List<int> RemovePlantIndex;
        /// <summary>
        /// Lv and CurrentExp sit at tags 6 and 7 here and in S2C_Msg_GatherPlant_Ret.
        /// S2C_Msg_ReapSprite_Ret puts TrainerLv and CurrentExp at those same tag numbers.
        /// </summary>
        [ProtoMember(6)]
        public int Lv;
        [ProtoMember(7)]
        public int CurrentExp;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_CollectAllFlower_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_CollectAllFlower_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    /// <summary>
    /// This notify type has no bSucc or ErrorMsg; its only content is Msg at tag 1, which is null
    /// when the sender sets no text.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_Disconnected_Notify
    {
        [ProtoMember(1)]
        public string Msg;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_Disconnected_Notify()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_Disconnected_Notify._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_Feedback_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_Feedback_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_Feedback_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_FeedSprite_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        /// <summary>
        /// Sprite is a nested contract. When it is null, nothing is written for tag 3 and the
        /// receiver's field stays null.
        /// </summary>
        [ProtoMember(3)]
        public Proto_SpriteItem Sprite;
        [ProtoMember(4)]
        public int FlowerGid;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_FeedSprite_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_FeedSprite_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_GatherPlant_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_EventItem> Event;
        [ProtoMember(4)]
        public Proto_GoodsItem Goods;
        [ProtoMember(5)]
        public int PlantIndex;
        [ProtoMember(6)]
        public int Lv;
        [ProtoMember(7)]
        public int CurrentExp;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_GatherPlant_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_GatherPlant_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    /// <summary>
    /// This has the same shape and tags as S2C_Msg_GetAllSpriteEnegy_Ret. Only the class differs,
    /// so the message type the receiver expects decides how the payload is read.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_GetAllFlower_Ret
    {
        /// <summary>
        /// Both result types leave GoodsList null when no goods are sent.
        /// </summary>
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_GoodsItem> GoodsList;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_GetAllFlower_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_GetAllFlower_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_GetAllSpriteEnegy_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_GoodsItem> GoodsList;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_GetAllSpriteEnegy_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_GetAllSpriteEnegy_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    /// <summary>
    /// This result carries thirteen fields in one message, and each numeric one follows the
    /// zero-omission rule. For example, a PassLevel of 0 and an Atk of 0.0 take no bytes, while a
    /// BestScore of 120 is written at tag 13.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_GetBlastballBaseInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int PassLevel;
        [ProtoMember(4)]
        public float Atk;
        [ProtoMember(5)]
        public float AtkSp;
        [ProtoMember(6)]
        public float MoveSp;
        [ProtoMember(7)]
        public float EnergyBonus;
        [ProtoMember(8)]
        public int AtkAddCost;
        [ProtoMember(9)]
        public int AtkSpAddCost;
        [ProtoMember(10)]
        public int MoveSpAddCost;
        [ProtoMember(11)]
        public int EnergyBonusAddCost;
        [ProtoMember(12)]
        public int BlastMoney;
        [ProtoMember(13)]
        public int BestScore;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_GetBlastballBaseInfo_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_GetBlastballBaseInfo_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_GetIndoorInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        /// <summary>
        /// bCanGetOut is false both when the sender sets false and when it omits the field, since
        /// false is not written by default.
        /// </summary>
        [ProtoMember(3)]
        public bool bCanGetOut;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_GetIndoorInfo_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_GetIndoorInfo_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_GetResearchFlowerInfo_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<Proto_GoodsItem> Flowers;
        [ProtoMember(4)]
        public bool bResearching;
        /// <summary>
        /// Nullable TimeSpan fields let the sender leave a time out; when a value is null nothing
        /// is written for its tag, and the receiver sees null rather than TimeSpan.Zero.
        /// </summary>
        [ProtoMember(5)]
        public TimeSpan? LeftTime;
        [ProtoMember(6)]
        public TimeSpan? TotalTime;
        /// <summary>
        /// RequstFlowerGids, like Flowers, is null after decoding when no entries were sent.
        /// </summary>
        [ProtoMember(7)]
        public List<int> RequstFlowerGids;
        [ProtoMember(8)]
        public Proto_PlantComputeType Tools;
        [ProtoMember(9)]
        public TimeSpan? NextRequstLeftTime;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_GetResearchFlowerInfo_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_GetResearchFlowerInfo_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_ReapSprite_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public int BlastMoney;
        [ProtoMember(4)]
        public Proto_GoodsItem SpEnegy;
        [ProtoMember(5)]
        public int SpUid;
        [ProtoMember(6)]
        public int TrainerLv;
        [ProtoMember(7)]
        public int CurrentExp;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_ReapSprite_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_ReapSprite_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_RemovePlant_Ret
    {
        /// <summary>
        /// This result has no fields at all, not even bSucc, so an instance conveys only its type.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_RemovePlant_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_RemovePlant_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_SpeedUpFr_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public List<int> FlowerGids;
        /// <summary>
        /// These TimeSpan fields are not nullable, so they start as TimeSpan.Zero and cannot
        /// express absence. A missing tag and a zero duration decode the same way, unlike the
        /// nullable times in S2C_Msg_GetResearchFlowerInfo_Ret.
        /// </summary>
        [ProtoMember(4)]
        public TimeSpan NextRequstLeftTime;
        [ProtoMember(5)]
        public TimeSpan LeftTime;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_SpeedUpFr_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_SpeedUpFr_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_SpeedUpSprite_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public Proto_SpriteItem Sprite;
        [ProtoMember(4)]
        public int FlowerGid;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_SpeedUpSprite_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_SpeedUpSprite_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_StartResearchFlower_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        /// <summary>
        /// LeftTime and TotalTime default to TimeSpan.Zero here too. A result sent without setting
        /// them reads as zero time left and zero total.
        /// </summary>
        [ProtoMember(3)]
        public TimeSpan LeftTime;
        [ProtoMember(4)]
        public TimeSpan TotalTime;
        [ProtoMember(5)]
        public List<int> RequstFlowerGids;
        [ProtoMember(6)]
        public Proto_PlantComputeType Tools;
        /// <summary>
        /// CostTicket is an int at tag 7, and S2C_Msg_StartResearchSpriteEnegy_Ret uses the same
        /// tag for its CostTicket.
        /// </summary>
        [ProtoMember(7)]
        public int CostTicket;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_StartResearchFlower_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_StartResearchFlower_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_StartResearchSpriteEnegy_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        [ProtoMember(3)]
        public TimeSpan LeftTime;
        [ProtoMember(4)]
        public TimeSpan TotalTime;
        /// <summary>
        /// This list is null on receipt when no ids are sent, in the same way as RequstFlowerGids
        /// in the flower research results.
        /// </summary>
        [ProtoMember(5)]
        public List<int> RequstSpEnergyGids;
        [ProtoMember(6)]
        public Proto_SpriteComputeType Tools;
        [ProtoMember(7)]
        public int CostTicket;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_StartResearchSpriteEnegy_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_StartResearchSpriteEnegy_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    [ProtoContract]
    public class S2C_Msg_UpgradSpriteScene_Ret
    {
        [ProtoMember(1)]
        public bool bSucc;
        [ProtoMember(2)]
        public string ErrorMsg;
        /// <summary>
        /// Caption and CostMoney are plain ints at tags 3 and 4; a value of 0 for either is omitted
        /// and reads back as 0.
        /// </summary>
        [ProtoMember(3)]
        public int Caption;
        [ProtoMember(4)]
        public int CostMoney;
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_UpgradSpriteScene_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_UpgradSpriteScene_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }

    /// <summary>
    /// This result has no fields, like S2C_Msg_RemovePlant_Ret, so it serializes to an empty
    /// payload and only its type carries meaning.
    /// </summary>
    [ProtoContract]
    public class S2C_Msg_UserInfo_Ret
    {
        private static DelegateBridge _c__Hotfix0_ctor;

        public S2C_Msg_UserInfo_Ret()
        {
            DelegateBridge _c__Hotfix0_ctor = S2C_Msg_UserInfo_Ret._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp4(this);
            }
        }
    }
}
