/// <summary>
/// Values are explicit and 2 is unused, so GuideSpriteEgg is 3 right after GuideToTravel 1.
/// </summary>
[System.Serializable]
public enum GuideType
{
    None = 0,
    Default = None,             // GuideModel sends nothing for it
    GuideToTravel = 1,          //引导去旅行
    GuideSpriteEgg = 3,         //引导精灵蛋
    GuideHaveFlower = 4,        //引导鲜花

    GuideShop = 5,              //引导商店

    GuidePlant = 6,           //引导种植

    GuideFriend = 7,            //引导朋友

    GuideLottery = 8,           //引导抽奖

    GuideSpCompound = 9,        //引导精灵合成

    GuideAllEntry = 10,         //引导开启所有入口
}
