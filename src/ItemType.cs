/// <summary>
/// Values are explicit (a gid's kind is gid / 100000), and 12 to 14 are unassigned, so PlantFlower is 15.
/// </summary>
[System.Serializable]
public enum ItemType
{
    None = 0,
    Food = 1,        //食物 只做道具 auto free领取
    Luck = 2,
    Tools = 3,      //工具 抽奖礼物 礼品领取 values
    Treasure = 4,      //珍宝 values 概率加成增加

    Specialty = 5,      //特产 道具 post-card
    Diary = 6,   //日记
    Fish = 7,    //sign-in goods that are not reported as the reward (SignModel)
    Sprite = 8,   //精灵 
    Plant = 9,      //种子
    Sound = 10,      //音效

    Title = 11,      //称号

    PlantFlower = 15,   //赠花
    SpriteEnegy = 16,   //精灵能量
}
