/// <summary>
/// Values are implicit, counting from 0, and the Lua side can cast them by number, so inserting a
/// member mid-list shifts the numbers scripts send.
/// </summary>
public enum PromptType {
    FriendPrompt,       //好友力
    PlantPrompt,        //植物力
    SpritePrompt,       //精灵力
    GardenerPrompt,     //园丁力
    NotePrompt          //手帐
}
/// <summary>
/// Numbers are explicit, so a script passing a number keeps hitting the same step after members are
/// added or reordered.
/// </summary>
public enum GuideType
{
	None = 0,
    GuideToTravel = 1,
    GuideSpriteEgg = 2,
    GuideHaveFlower = 3,
    GuideShop = 4,
    GuidePlant = 5,
    GuideFriend = 6,
    GuideLottery = 7,
    GuideSpCompound = 8,
    GuideAllEntry = 9,
}
public enum RoleStatus
{
	Travel = 0,     //外出旅行
	Eat = 1,        //用餐
	Read = 2,       //看书
	Nap = 3,        //小憩
	Write = 4,      //写字
	Backpack = 5,   //打理背包
	Paint = 6,      //画画
    Sleep = 7,      //睡觉
    Atheistic = 8,      //发呆
    Daze = 9,      //卡住
    /// <summary>
    /// Explicit numbers fix each activity to a value; MapTravel follows the outing state rather
    /// than replacing it.
    /// </summary>
    MapTravel = 10,     //地图游历，从外出变成红点提示需要手动打开，状态接着外出状态

}
public enum MapTTType
{
    None = 0, //无
    Forest = 1,       //森林
    City = 2,
    Grassland = 3,
}
public enum PlantStudyState
{
    ToStart, //等待学习
    Processing, //进行中
}
/// <summary>
/// 奖励类型
/// </summary>
public enum TipRewardType
{
    None = 0, //无
    Goods = 1, //物品
    Travel = 2, //旅行
}
public enum CoinType
{
	Money,    //金币
    Ticket   //门票
}
public enum DayNightStatus
{
	Day,    //白天
	Night   //夜晚
}
/// <summary>
/// Implicit numbering: adding a member anywhere but the end renumbers the ones after it for any
/// script that casts by number.
/// </summary>
public enum TipsType
{
	Phtot,  //拍照 (一拍一呢呢)
	GoOut,  //随机探寻  （探寻离开时的呢呢）
	ComeBack,   //回忆  (回忆带回来的呢呢)
	FriendCome, //好友到访 （好友到访时的呢呢）
	FriendLeave,    //好友离去 （好友离开时的呢呢）
	GainGift,   //赠送未认领数量变化字样
	GainLuckFlower, //获得幸运花字样
	GainMonetyTicket,   //获得门票（金币）字样
	GainSound,   //获得声音字样
	GainDairy,   //获得日记字样
	GainTitle,   //获得称号字样
    MysteryShopCome, //神秘店铺 到访 （到访时的呢呢）
    MysteryShopLeave, //神秘店铺 离去（离开时的呢呢）
    MapTTOut,  //通过地图进入外出
    MapTTComeBack,   //通过地图回忆进入
    MeetFriend,  //蹭饭
    GainLetter,  //获得信件
}
