    /// <summary>
    /// The members take implicit values from 0 in declaration order, so Lua scripts that cast
    /// numbers depend on this order. Add new moods at the end, or every stored or scripted number
    /// shifts.
    /// </summary>
    public enum SpriteMood
    {
        /// <summary> 吃东西 </summary>
        Eating,
        /// <summary>饥饿心情良</summary>
        SpeedUp,
        /// <summary>饥饿心情不好</summary>
        Hungry,
        /// <summary>采集心情</summary>
        Colleting,
        /// <summary>已经吃饱</summary>
        Full,
    }

    /// <summary>
    /// The values run 0 to 2 in declaration order. Reordering them changes what a numeric cast from
    /// Lua yields.
    /// </summary>
    public enum AnimationType
    {
        /// <summary>ngui图集播放 </summary>
        NGUI_ATLAS_FRAME,
        /// <summary>dotween插件播放</summary>
        DOTWEEN,
        /// <summary>spine骨骼动画</summary>
        SPINE,
    }

    /// <summary>
    /// The values run 0 to 7 in declaration order. Eat is 7, and any new act placed before it
    /// renumbers it.
    /// </summary>
    public enum SpriteAct
    {
        /// <summary> 待机状态 </summary>
        Idle,
        /// <summary> 行走状态 </summary>
        Walk,
        /// <summary> 被点击状态 </summary>
        Dragging,
        /// <summary> 放下状态 </summary>
        DragEnd,
        /// <summary> 无聊动画 </summary>
        Boring,
        /// <summary> 小家具触发的动画 </summary>
        Compound,
        /// <summary> 跟随宝宝的道具消失 </summary>
        ShowHide,
        /// <summary>吃食物</summary>
        Eat
    }

    /// <summary>
    /// None has no initializer, so it is 0, and Idle is also set to 0. The two members hold the
    /// same value and compare equal. After Idle the counting continues: Walk is 1, Draging is 2,
    /// PutDwon is 3.
    /// </summary>
    public enum SpriteStatus
    {
        /// <summary>
        /// A switch cannot list both None and Idle as cases, because their values are the same.
        /// </summary>
        None,
        /// <summary>待机</summary> 
        Idle = 0,
        /// <summary>walk</summary> 
        Walk,
        /// <summary>拖拽</summary> 
        Draging,
        /// <summary>放下</summary>
        PutDwon,
    }

    /// <summary>
    /// The values are implicit, from None at 0 to GainLetter at 21. Append new events after
    /// GainLetter so the existing numbers stay fixed.
    /// </summary>
    public enum TimeLineEventType
    {
        /// <summary> 没事件 </summary>
        None,
        /// <summary> 碧儿出门旅行 </summary>
        RoleToTravle,
        /// <summary> 碧儿旅行了回来 </summary>
        RoleToHome,
        /// <summary> 好友来访 </summary>
        FriendCome,
        /// <summary> 好友离开 </summary>
        FriendLeave,
        /// <summary> 获得别针券 </summary>
        GainMoneyTicket,
        /// <summary> 获得明信片 </summary>
        GainPostcard,
        /// <summary> 获得音效 </summary>
        GainSound,
        /// <summary> 获得日记 </summary>
        GainDairy,
        /// <summary> 获得头衔 </summary>
        GainTitle,
        /// <summary> 获得物品 </summary>
        GainGift,
        /// <summary> 获得植物礼物 </summary>
        GainPlantGift,
        /// <summary> 提示记录挫折值 </summary>
        GameNote,
        /// <summary>签到</summary>
        Sign,
        /// <summary>神秘商店来访</summary>
        MysteryShopCome,
        /// <summary>神秘商店离开</summary>
        MysteryShopLeave,
        /// <summary> 碧儿旅行地图事件 </summary>
        MapTTOut,
        /// <summary> 碧儿旅行返回 </summary>
        MapTTComeBack,
        /// <summary> messagebox的事件 </summary>
        MessageBox,
        /// <summary> 遇见好友 </summary>
        MeetFriend,
        /// <summary> 成就升级 </summary>
        AchievementUpgrade,
        /// <summary> 获得纸条 </summary>
        GainLetter,
    }

    /// <summary>
    /// 小家具主界面打开界面顺序定义
    /// 目前主界面仅做日夜切换与第一次充值领取提示
    /// 未来如有需要可扩展
    /// </summary>
    public enum CommonUIDef
    {
        /// <summary>
        /// These values are explicit, so the members can be reordered without changing what Lua
        /// gets from a numeric cast.
        /// </summary>
        None = 0,                //空
        DayNightUICM = 1,        //日夜切换界面
        FirstChUICM = 2,         //第一次充值提示
        MenuUICM = 3,
        MoneyUICM = 4,
        OutdoorInhomeUICM = 5,
        OutdootSpComUICM = 6,
        SpriteMenuUICM = 7,
        SpritePackageUICM = 8,
        TicketUICM = 9,
        VipUICM = 10,

    }
