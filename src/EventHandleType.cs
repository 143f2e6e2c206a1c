/// <summary>
/// Each value is a distinct power of two, so values combine bitwise without overlapping.
/// </summary>
public enum EventHandleType
{
    OnClick     =   1,
    OnPress     =   2,
    OnDrag      =   4,    
    OnDragOver  =   8,
    OnDragOut   =   16,
    
    
    OnDragStart =   32,
    OnHover     =   64,
}
