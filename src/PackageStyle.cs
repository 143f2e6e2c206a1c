/// <summary>
/// OnlyView is 0, so an unset style gives the display-only bag.
/// </summary>
public enum PackageStyle
{
    OnlyView,   //玩法显示界面需要的行李包
    CanSelect,  //精灵选择界面需要的行李包
}
