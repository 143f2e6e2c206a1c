/// <summary>
/// Drag axis; MHorizontal is 0 and therefore the default value.
/// </summary>
public enum DragMoveType
{
    MHorizontal, 
    MVertical,
    // DragPanel and MDragScrollView name the same two axes so.
    horizontal = MHorizontal,
    vertical = MVertical,
    Horizontal = MHorizontal,
}
