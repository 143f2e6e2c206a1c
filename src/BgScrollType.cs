/// <summary>
/// Both modes move the background opposite to the scroll, each on its own axis.
/// </summary>
public enum BgScrollType
{
    Horizon,    //水平反方向滚动
    Vertical,   //垂直反方向滚动
}
