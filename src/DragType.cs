/// <summary>
/// Both is 0, so an unset DragType allows movement on both axes.
/// </summary>
public enum DragType
{
    Both,       //可以相互移动
    Horizon,    //水平移动
    Vertical,   //垂直移动
}
