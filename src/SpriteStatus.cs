/// <summary>
/// None 0 is the default; the active states are 1 to 4.
/// </summary>
public enum SpriteStatus
{
    None = 0,            //空闲状态
    Idle = 1,            //等待
    Walk = 2,            //行走
    Draging = 3,         //拖动
    PutDwon = 4,         //放下
}
