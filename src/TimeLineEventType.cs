/// <summary>
/// Values are implicit, from None 0 to GainLetter 21. Names overlap TipsType but the numbers do
/// not: GainGift is 10 here and 5 there.
/// </summary>
public enum TimeLineEventType
{
    None, 
    RoleToTravle,       //角色开始旅行事件
    RoleToHome,         //角色回家事件
    FriendCome,         //朋友到达事件
    FriendLeave,        //朋友离开事件
    GainMoneyTicket,    //获得金币钞票事件
    GainPostcard,        //获得明信片事件
    GainSound,      //获得音效事件
    GainDairy,      //获得记录事件
    GainTitle,      //获得称号事件
    GainGift,       //获得礼物事件
    GainPlantGift,       //浇花获得礼物
    GameNote,       //养花笔记事件（干脆先统一用这个事件，然后再一个一个拆分）
    Sign,           //签到事件
    MysteryShopCome,    //神秘商店到达事件
    MysteryShopLeave,       //神秘商店离开事件
    MapTTOut,       //地图探险事件
    MapTTComeBack,      //地图探险结束返回

    MessageBox,     //统一的message事件

    MeetFriend,    //遇见朋友事件

    AchievementUpgrade, //成就升级事件

    GainLetter,      //获得朋友书信事件
}
