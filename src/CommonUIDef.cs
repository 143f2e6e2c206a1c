/// <summary>
/// After None 0 the members count up implicitly, so DayNightUICM is 1 and VipUICM is 10.
/// </summary>
public enum CommonUIDef
{
    None = 0,
    DayNightUICM,   //日夜转换公共ui
    FirstChUICM,    //角色升级后提示的公共界面
    MenuUICM,       //主菜单切换的公共ui
    MoneyUICM,      //探险币充值的公共ui
    OutdoorInhomeUICM,  //切换室内室外的公共ui
    OutdootSpComUICM,   //室外合成界面需要加载的共同组件
    SpriteMenuUICM,     //精灵菜单需要的公共组件
    SpritePackageUICM,  //精灵图鉴相关的共同组件
    TicketUICM,         //凤凰币充值的公共ui
    VipUICM,            //VIP充值的公共ui
}
