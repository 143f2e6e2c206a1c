/// <summary>
/// A serializable pay-screen entry; the Lb fields hold label IDs as ints, and bRecommand is an int
/// flag rather than a bool.
/// </summary>
[System.Serializable]
public struct PayUIItem
{
    public int index;       //序号
    public int type;        //类型
    public int titleLb;     //标题
    public int introLb;     //详细介绍
    public int totalLb;     //总消耗
    public int duration;        //持续时间
    public int dayProfit;       //每日收益
    public int bRecommand;      //是否为推荐物品
    public int money;       //充值金额
    public int extraMoney;      //额外赠送的凤凰币
    public int extraTicket;     //额外赠送的金币
    public float price;     //价格
    public float realPrice; //价格
    public float discount;  //折扣
    public int discountLb;     //折扣文本
}

/// <summary>
/// PayFunction is 0 and PayMoney is 1.
/// </summary>
public enum PayUIType
{
    PayFunction = 0,    //支付功能的类型
    PayMoney,
    
}
