/// <summary>
/// Drag axis; MHorizontal is 0 and therefore the default value.
/// </summary>
public enum DragMoveType
{
    MHorizontal, 
    MVertical
}
