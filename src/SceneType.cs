/// <summary>
/// Every scene has an explicit number from 0 to 26 with no gaps. A new scene takes 27, and moving
/// lines around changes no existing value.
/// </summary>
public enum SceneType
{
    None = 0,           //无场景
    LoadingScene = 1,   //加载场景
    DiaryScene = 2,     //日记场景
    IndoorScene = 3,    //室内场景
    LotteryScene = 4,   //实物抽奖场景
    OutdoorScene = 5,   //室外场景
    PhotoScene = 6,     //照片场景
    RecordScene = 7,    //唱片场景
    ShopScene = 8,      //商店场景
    SoundScene = 9,     //音效场景
    HealthGameScene = 10,   //健康游戏场景
    SpriteScene = 11,       //精灵主题场景
    PokedexScene = 12,      //图鉴场景
    IncubatorScene = 13,    //孵蛋器场景
    FriendDetailScene = 14, //朋友介绍场景
    FriendChatScene = 15,   //背景故事场景
    GuideScene = 16,        //引导场景
    SpriteCompoundScene = 17, //精灵合成场景

    LogoScene = 18,        //logo场景
    LoginScene = 19,       //登录场景

    BlastBallScene = 20,   //糖豆场景

    WebViewScene = 21,      //网页场景

    AchieveScene = 22,       //成就场景

    FriendLettersScene = 23,    //朋友书信玩法场景

    FetterScene = 24,           //羁绊场景
    FetterDetailScene = 25,     //羁绊详情场景
    FetterWriteScene = 26,      //羁绊填写场景

}
