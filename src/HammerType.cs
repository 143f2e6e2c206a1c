/// <summary>
/// Index of a hammer kind in IncubatorData.hammerCount.
/// </summary>
public enum HammerType
{
    Plain = 0,      //普通
    Silver = 1,     //中级
    Gold = 2,       //高级
}
