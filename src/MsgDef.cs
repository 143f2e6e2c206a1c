/// <summary>
/// Message IDs are implicit, running from LoginSucc 0 to ChangeToDay 15 in declaration order. Add
/// new ones at the end so existing numbers stay the same.
/// </summary>
public enum MsgDef
{
    LoginSucc,                  //登陆成功
    LoginFailed,                //登陆失败
    SceneChangeStart,               //场景切换开始
    SceneChangeOver,                //场景切换结束

    RefreshMenuNotice,      //刷新菜单中的提示信息

    CurrencyChange,     //货币变化

    GainGiftEvt,            //获得礼物事件

    DragStartSprite,        //精灵拖动开始
    DragEndSprite,              //精灵拖动结束
    LongPressSprite,            //长按精灵
    CompoundSprite,         //合成精灵
    DragShowSprite,             //拖拽显示精灵
    ClickShowSprite,            //点击显示精灵
    ClickSceneSprite,           //点击场景精灵

    ChangeToNight,              //变成黑夜
    ChangeToDay,                //变成白天
}
