/// <summary>
/// None is 0, so it is the value an unset field holds.
/// </summary>
public enum EventAniamtionType
{
    None = 0,
    OnClick = 1,    //点击动画
    OnPress = 2,    //按下动画
}
