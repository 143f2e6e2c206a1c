/// <summary>
/// The tiers are explicit 1 to 5, with None 0 as the unset value.
/// </summary>
[System.Serializable]
public enum LotteryType
{
    None = 0,
    ShagnShang = 1,   //赏
    ShangJi = 2,      //上奖
    DaJi = 3,         //大奖
    ZhongJi = 4,      //中奖
    ZhongPing = 5,    //中评
}
