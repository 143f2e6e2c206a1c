/// <summary>
/// Values are implicit, from Phtot 0 to GainLetter 16. GainGift is 5 here but 10 in
/// TimeLineEventType, so do not cast between them.
/// </summary>
public enum TipsType
{
    Phtot,//拍照 
    GoOut,//要出门了 
    ComeBack,//回来了 
    FriendCome,//朋友来了 
    FriendLeave,//朋友走了 
    GainGift,//获得礼物 
    GainLuckFlower,//获得幸运花朵 
    GainMonetyTicket,//获得金币钞票 
    GainSound,//获得音效 
    GainDairy,//获得记录 
    GainTitle,//获得称号 

    MysteryShopCome,//神秘商店来了 
    MysteryShopLeave,//神秘商店离开了 

    MapTTOut,   //地图探险出门了
    MapTTComeBack,  //地图回来了

    MeetFriend,//遇见朋友了

    GainLetter,//获得朋友书信
}
