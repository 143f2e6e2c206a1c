/// <summary>
/// Values are explicit 1 to 11, so adding a member never shifts the existing numbers; None 0 means
/// unset.
/// </summary>
[System.Serializable]
public enum MailType
{
    None = 0, 
    Custom = 1, //类型：自定义类型的邮件；奖励：自定义奖励
    FinishGuide = 2,    //类型：新手引导过关奖励；奖励：100个精灵种子
    Friend = 3, //类型：朋友送给的邮件；奖励：没有奖励，显示送礼物机器货币
    Share = 4,  //类型：分享奖励邮件；奖励：
    Ads = 5,    //类型：广告奖励邮件；奖励：自定义
    Comments = 6,   //类型：本地定义；
    FirstCharge = 7,    //类型：首充礼包；
    VipProfit = 8,  //类型：VIP折扣奖励；
    Cdkey = 9,  //类型：兑换码奖励；
    PayGift = 10, //购买界面赠品
    TestPrize = 11,  //测试奖励
}
