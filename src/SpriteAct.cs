/// <summary>
/// Values are implicit 0 to 7 from Idle to Eat; this differs from SpriteStatus, where Idle is 1.
/// </summary>
public enum SpriteAct
{
    Idle,							//静止状态
    Walk,							//移动走路
    Dragging,				//拖动状态
    DragEnd,				//拖动结束
    Boring,               //无聊生气
    Compound,             //准备开始合成
    ShowHide,               //准备开始隐藏显示
    Eat,                  //静止状态吃东西
}
