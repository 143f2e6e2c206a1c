/// <summary>
/// Values start at 1, so a zero-initialized field is neither Normal nor Like.
/// </summary>
public enum ShowType
{
    Normal = 1,         //通常不选中状态
    Like = 2,           //精灵被喜欢的时候显示的精灵
}
