/// <summary>
/// Direction of a button's flip animation; Up is 0 and therefore the default.
/// </summary>
public enum BtnUpDownType
{
    Up,     //按钮上翻动画
    Down,   //按钮下翻动画
}
