/// <summary>
/// Values group by hundreds: currencies 1-2, seed 100, manure 150s, hammers 200s, egg 300, maps
/// 400s and 2000s for perks.
/// </summary>
public enum SmallItemType
{
    Money = 1, //金币 
    Ticket = 2,//钻石 
    Seed = 100,//种子 
    Manure1 = 150,//肥料1 
    Manure2 = 151,//肥料2 
    Manure3 = 152,//肥料3 

    Hammer0 = 200,//锤子0（普通） 
    Hammer1 = 201,//锤子1（中级） 
    Hammer2 = 202,//锤子2（高级） 

    RandomEgg = 300,//随机精灵 
    
    ForestMap = 400,
    CityMap = 401,
    GrassMap = 402,

    Vip = 2000, //VIP
    AutoHaveMoney = 2001,   //自动拿钱
}
