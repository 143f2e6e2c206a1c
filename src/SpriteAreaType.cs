/// <summary>
/// BigCenter 1 is the only area; None 0 means no area.
/// </summary>
public enum SpriteAreaType
{
    None = 0,           //没有区域类型
    BigCenter = 1,      //大中心区
}
